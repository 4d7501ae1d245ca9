using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Traffic
{
    #region ConformanceCode

    /// <summary>
    /// A conformance code, held in TMS_ConformanceCodes, with the progress codes it disallows held
    /// as child rows.
    /// </summary>
    [DataContract(Name = "ConformanceCode", IsReference = true)]
    public class ConformanceCode : CompanyDataObject
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of ConformanceCode
        /// </summary>
        public ConformanceCode() :
            base()
        {
            code = "";
            description = "";
            // The disallowed list is created here so Clone, CheckForChanges, Save and
            // LoadChildObjects can use it without a null check.
            disallowedProgressCollection = new List<ConformanceCodeDisallowedProgress>();
            translationImportCodeDetailCollection = new SuspendableObservableCollection<TranslationImportCodeDetail>();
        }
        #endregion

        #region Fields

        
        private string code;
        private string description;
        private List<ConformanceCodeDisallowedProgress> disallowedProgressCollection;
        [IgnoreDataMember]
        private SuspendableObservableCollection<TranslationImportCodeDetail> translationImportCodeDetailCollection;
        
        private bool hasChanges;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Code property value
        /// </summary>
        [DataMember(Name= "Code",IsRequired = false)]
        public string Code
        {
            get { return this.code; }
            set
            {
                if (OnPropertyChanging(this.code, value))
                {
                    this.code = value;
                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

        /// <summary>
        /// Gets or sets the Description property value
        /// </summary>
        [DataMember(Name="Description",IsRequired = false)]
        public string Description
        {
            get { return this.description; }
            set
            {
                if (OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }


        /// <summary>
        /// Gets or sets the DisallowedProgressCollection property value
        /// </summary>
        [DataMember(Name="DisallowedProgressCollection",IsRequired = false)]
        public List<ConformanceCodeDisallowedProgress> DisallowedProgressCollection
        {
            get { return this.disallowedProgressCollection; }
            set
            {
                // This setter does no change checking and raises no notification, and a null
                // assigned here makes Clone, CheckForChanges and Save throw.
                this.disallowedProgressCollection = value;
            }
        }

        /// <summary>
        /// Gets or sets the TranslationImportCodeDetailCollection property value
        /// </summary>
        [IgnoreDataMember]
        public SuspendableObservableCollection<TranslationImportCodeDetail> TranslationImportCodeDetailCollection
        {
            get { return this.translationImportCodeDetailCollection; }
            set
            {
                if (OnPropertyChanging(this.translationImportCodeDetailCollection, value))
                {
                    this.translationImportCodeDetailCollection = value;
                    OnValidateProperty("TranslationImportCodeDetailCollection");
                    OnPropertyChanged("TranslationImportCodeDetailCollection");
                }
            }
        }



        #endregion

        #region Methods

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // A null description displays as an empty string rather than null.
            if (description != null)
            {
                return description;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns a DisplayMenu version of this ConformanceCode with the specified display order.
        /// </summary>
        /// <param name="displayOrder">The menu order to be used for the DisplayMenu.</param>
        /// <returns>A DisplayMenu instance that represents this ConformanceCode.</returns>
        public DisplayMenu ToDisplayMenu(int displayOrder = 0)
        {
            // Menus built through this overload are always named DriverConformance.
            return this.ToDisplayMenu("DriverConformance", displayOrder);
        }


        /// <summary>
        /// Returns a DisplayMenu version of this ConformanceCode with the specified display order.
        /// </summary>
        /// <param name="menuName">The menu name that this DisplayMenu will have.</param>
        /// <param name="displayOrder">The menu order to be used for the DisplayMenu.</param>
        /// <returns>A DisplayMenu instance that represents this ConformanceCode.</returns>
        public DisplayMenu ToDisplayMenu(string menuName, int displayOrder)
        {
            // Label and Val come from Description and Code, so the menu shows the description and
            // yields the code when picked.
            return new DisplayMenu
            {
                Id = this.Id,
                CompanyId = this.CompanyId,
                MenuName = menuName,
                Label = this.Description,
                Val = this.Code,
                MenuOrder = displayOrder,
                DtDeliveryTime = new DateTime(1900, 1, 1, 0, 0, 0)
            };
        }


        /// <summary>
        /// Gets or sets whether this table has changes
        /// </summary>
        [IgnoreDataMember]
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set
            {
                if (OnPropertyChanging(this.hasChanges, value))
                {
                    this.hasChanges = value;
                    OnValidateProperty("HasChanges");
                    OnPropertyChanged("HasChanges");
                }
            }
        }

        /// <summary>
        /// Gets the object as a new object instance.
        /// </summary>
        public ConformanceCode Clone()
        {
            // The clone gets its own list of cloned disallowed entries; the translation collection
            // is not copied and starts empty.
            ConformanceCode temp = new ConformanceCode
            {
                Active = this.Active,
                Code = this.code,
                CompanyId = this.CompanyId,
                DateTimeCreated = this.DateTimeCreated,
                DateTimeUpdated = this.DateTimeUpdated,
                Description = this.Description,
                Id = this.Id,
                IsNew = this.IsNew
            };
            foreach (ConformanceCodeDisallowedProgress conformanceCodeDisallowedProgress in this.disallowedProgressCollection)
            {
                temp.disallowedProgressCollection.Add(conformanceCodeDisallowedProgress.Clone());
            }
            return temp;
        }


        /// <summary>
        /// Checks whether conformanceCode has changes to this ConformanceCode.
        /// </summary>
        /// <param name="conformanceCode">The ConformanceCode to use for change checking.</param>
        public void CheckForChanges(ConformanceCode conformanceCode)
        {
            // The flag is reset first so the result reflects only this comparison, not an earlier
            // one.
            HasChanges = false;

            if (Active != conformanceCode.Active)
                HasChanges = true;
            if (Code != conformanceCode.Code)
                HasChanges = true;
            if (CompanyId != conformanceCode.CompanyId)
                HasChanges = true;
            if (DateTimeCreated != conformanceCode.DateTimeCreated)
                HasChanges = true;
            if (DateTimeUpdated != conformanceCode.DateTimeUpdated)
                HasChanges = true;
            if (Description != conformanceCode.Description)
                HasChanges = true;
            if (Id != conformanceCode.Id)
                HasChanges = true;
            if (IsNew != conformanceCode.IsNew)
                HasChanges = true;


            // A different number of disallowed entries counts as a change, and the element
            // comparison is skipped because positions would not line up.
            if (disallowedProgressCollection.Count != conformanceCode.DisallowedProgressCollection.Count)
            {
                HasChanges = true;
                return;
            }

            if (disallowedProgressCollection.Count > 0)
            {
                // Entries are paired by index, so the same entries in a different order are
                // reported as changes.
                for (int i = 0; i < disallowedProgressCollection.Count; i++)
                {
                    try
                    {
                        disallowedProgressCollection[i].CheckForChanges(conformanceCode.DisallowedProgressCollection[i]);
                        if (disallowedProgressCollection[i].HasChanges) HasChanges = true;
                    }
                    catch
                    {
                        // Any failure while comparing a pair, such as a null entry, is treated as
                        // a change rather than passed on.
                        HasChanges = true;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the object by replacing the row with the same code in the local table,
        /// then saves its disallowed progress entries.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand comm = DatabaseCommand.Create())
                {
                    // Rows are replaced by Code, not by Id, so at most one row per code remains
                    // however the Id has changed; the SELECT-free batch returns no result, so it
                    // is run as a non-query below.
                    comm.CommandText = "DELETE FROM TMS_ConformanceCodes WHERE Code = @Code; " + ConformanceCode.InsertSql + "(@Id, @CompanyId, @Code, @Active, @Description, @DateTimeCreated, @DateTimeUpdated);";

                    DatabaseCommand.Add(comm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(comm.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    // Lengths 10 and 255 match the NVARCHAR sizes in CreateTableCommand, so longer
                    // values do not fit the column.
                    DatabaseCommand.Add(comm.Parameters, "@Code", SqlDbType.NVarChar, 10).Value = Code;
                    DatabaseCommand.Add(comm.Parameters, "@Active", SqlDbType.Bit).Value = Active;
                    DatabaseCommand.Add(comm.Parameters, "@Description", SqlDbType.NVarChar, 255).Value = Description;
                    DatabaseCommand.Add(comm.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                    DatabaseCommand.Add(comm.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;

                    // Child entries are saved before the parent statement runs, all on this
                    // object's transaction.
                    foreach (ConformanceCodeDisallowedProgress temp in this.DisallowedProgressCollection)
                    {
                        temp.AddToTransaction(this.Transaction);
                        temp.Save();
                    }

                    // The batch is run as a non-query, so Id keeps the value that was written.
                    DatabaseCommand.ExecuteNonQuery(comm, this.Transaction);
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so callers cannot tell from this method
                // whether the save succeeded.
                Application.WriteLog(ex);
            }

        }

        public static string GenerateInsert(XElement conformanceCode)
        {
            // Column names and types match the table created in CreateTableCommand; dates are
            // nullable here so missing values are allowed in the input element.
            Dictionary<object, Type> providedFields = new Dictionary<object, Type>
            {
                { "Id", typeof(Int64) },
                { "CompanyId", typeof(Int32) },
                { "Code", typeof(String) },
                { "Active", typeof(Boolean) },
                { "Description", typeof(String) },
                { "DateTimeCreated", typeof(DateTime?) },
                { "DateTimeUpdated", typeof(DateTime?) }
            };


            return SqlHelper.GenerateInsert(conformanceCode, providedFields);
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<Int64>(reader["Id"]);
            this.CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
            this.Code = DataField.GetValue<String>(reader["Code"]);
            this.Active = DataField.GetValue<Boolean>(reader["Active"]);
            this.Description = DataField.GetValue<String>(reader["Description"]);
            this.DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            this.DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
        }

        public override void LoadChildObjects()
        {
            // Children are appended, not replaced, so a second call adds the same entries again.
            this.DisallowedProgressCollection.AddRange(ConformanceCodeDisallowedProgressCollection.Fill(this.Id, this.Transaction));
            
        }

        public const string InsertSql = "INSERT INTO TMS_ConformanceCodes (Id, CompanyId, Code, Active, Description, DateTimeCreated, DateTimeUpdated) VALUES ";

        public static string CreateTableCommand() { return "CREATE TABLE TMS_ConformanceCodes([Id] BIGINT NOT NULL, [CompanyId] INT NOT NULL, [Code] NVARCHAR(10) NOT NULL, [Active] BIT NOT NULL, [Description] NVARCHAR(255) NOT NULL,[DateTimeCreated] DATETIME NOT NULL, [DateTimeUpdated] DATETIME NOT NULL);"; }
        /// <summary>
        /// The index covers company then code, matching lookups by code within a company.
        /// </summary>
        public static string CreateTableIndexesCommand() { return "CREATE INDEX [IX_TMS_ConformanceCodes_CompanyId_Code] ON [TMS_ConformanceCodes] ([CompanyId] ASC, [Code] ASC);"; }
        public static string ClearTableCommand() { return "DELETE FROM TMS_ConformanceCodes;"; }
        #endregion
    }

    #endregion

    #region ConformanceCodeCollection

    /// <summary>
    /// Represents a collection of ConformanceCode
    /// </summary>
    public class ConformanceCodeCollection : BaseObjectCollection<ConformanceCode>
    {
        /// <summary>
        /// Creates and returns an instance of ConformanceCodeCollection that fills itself from 
        /// the TMS_ConformanceCodes table.
        /// </summary>
        /// <returns>An instance of ConformanceCodeCollection that is filled from a database call.</returns>
        public static ConformanceCodeCollection Fill()
        {
            return ConformanceCodeCollection.Fill(null);
        }

        /// <summary>
        /// Creates and returns an instance of ConformanceCodeCollection that fills itself from 
        /// the TMS_ConformanceCodes table.
        /// </summary>
        /// <param name="transaction">An IDbTransaction object to execute commands on.</param>
        /// <returns>An instance of ConformanceCodeCollection that is filled from a database call.</returns>
        public static ConformanceCodeCollection Fill(IDbTransaction transaction)
        {
            using (IDbCommand comm = DatabaseCommand.Create())
            {
                comm.CommandText = "SELECT * FROM [TMS_ConformanceCodes];";

                if (transaction == null)
                {
                    // Without a transaction the shorter base overload is used; with one, false is
                    // passed alongside it.
                    return BaseObjectCollection<ConformanceCode>.Fill<ConformanceCodeCollection>(comm);
                }
                else
                {
                    return BaseObjectCollection<ConformanceCode>.Fill<ConformanceCodeCollection>(comm, false, transaction);
                }
            }
        }

        /// <summary>
        /// Removes all objects from the cache.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand comm = DatabaseCommand.Create())
            {
                comm.CommandText = ConformanceCode.ClearTableCommand();
                // This deletes every row in the table, not just the codes held in this collection.
                DatabaseCommand.ExecuteNonQuery(comm, this.Transaction);
            }
        }
    }

    #endregion

    #region ConformanceCodeDisallowedProgress

    /// <summary>
    /// One row linking a conformance code to a progress code it disallows, stored in
    /// TMS_DisallowedProgressConformance.
    /// </summary>
    [DataContract(Name = "ConformanceCodeDisallowedProgress", IsReference = true)]
    public class ConformanceCodeDisallowedProgress : CompanyDataObject
    {
        #region Constructors

        /// <summary>
        /// Initialises a new instance of ConformanceCodeDisallowedProgress
        /// </summary>
        public ConformanceCodeDisallowedProgress() :
            base()
        {
        }
        #endregion

        

        #region Properties

        /// <summary>
        /// Gets or sets the ConformanceCodeId property value
        /// </summary>
        [DataMember(Name = "ConformanceCodeId", IsRequired = false)]
        public Int64 ConformanceCodeId
        {
            get { return conformanceCodeId; }
            set
            {
                if (OnPropertyChanging(conformanceCodeId, value))
                {
                    conformanceCodeId = value;
                    OnValidateProperty("ConformanceCodeId");
                    OnPropertyChanged("ConformanceCodeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the ProgressCodeId property value
        /// </summary>
        [DataMember(Name = "ProgressCodeId", IsRequired = false)]
        public Int64 ProgressCodeId
        {
            get { return progressCodeId; }
            set
            {
                if (OnPropertyChanging(progressCodeId, value))
                {
                    progressCodeId = value;
                    OnValidateProperty("ProgressCodeId");
                    OnPropertyChanged("ProgressCodeId");
                }
            }
        }






        #endregion
        #region Fields

        private Int64 conformanceCodeId;
        private Int64 progressCodeId;

        private bool hasChanges;

        #endregion
        #region Public Properties


        /// <summary>
        /// Gets or sets whether this table has changes
        /// </summary>
        public bool HasChanges
        {
            get { return this.hasChanges; }
            set
            {
                if (OnPropertyChanging(this.hasChanges, value))
                {
                    this.hasChanges = value;
                    OnValidateProperty("HasChanges");
                    OnPropertyChanged("HasChanges");
                }
            }
        }

        /// <summary>
        /// Gets the object as a new object instance.
        /// </summary>
        public ConformanceCodeDisallowedProgress Clone()
        {
            return new ConformanceCodeDisallowedProgress
            {
                CompanyId = this.CompanyId,
                ConformanceCodeId = this.conformanceCodeId,
                DateTimeCreated = this.DateTimeCreated,
                DateTimeUpdated = this.DateTimeUpdated,
                Id = this.Id,
                ProgressCodeId = this.progressCodeId
            };
        }

        /// <summary>
        /// Checks whether conformanceCodeDisallowedProgress has changes to this ConformanceCodeDisallowedProgress.
        /// </summary>
        public void CheckForChanges(ConformanceCodeDisallowedProgress conformanceCodeDisallowedProgress)
        {
            // Every stored field is compared, so even a differing timestamp counts as a change.
            if (CompanyId != conformanceCodeDisallowedProgress.CompanyId ||
                conformanceCodeId != conformanceCodeDisallowedProgress.conformanceCodeId ||
                DateTimeCreated != conformanceCodeDisallowedProgress.DateTimeCreated ||
                DateTimeUpdated != conformanceCodeDisallowedProgress.DateTimeUpdated ||
                Id != conformanceCodeDisallowedProgress.Id ||
                progressCodeId != conformanceCodeDisallowedProgress.progressCodeId)
            {
                HasChanges = true;
            }
            else
            {
                HasChanges = false;
            }
        }

        /// <summary>
        /// Saves the object by replacing the row with the same Id in the local table.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand comm = DatabaseCommand.Create())
                {
                    // Unlike the parent code, this row is replaced by Id.
                    comm.CommandText = "DELETE FROM TMS_DisallowedProgressConformance WHERE Id = @Id; " + ConformanceCodeDisallowedProgress.InsertSql +
                        "(@Id, @CompanyId, @ConformanceCodeId, @ProgressCodeId, @DateTimeCreated, @DateTimeUpdated);";



                    DatabaseCommand.Add(comm.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(comm.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(comm.Parameters, "@ConformanceCodeId", SqlDbType.BigInt).Value = conformanceCodeId;
                    DatabaseCommand.Add(comm.Parameters, "@ProgressCodeId", SqlDbType.BigInt).Value = progressCodeId;
                    DatabaseCommand.Add(comm.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                    DatabaseCommand.Add(comm.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
                    DatabaseCommand.ExecuteNonQuery(comm, Transaction);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so the parent save carries on with its other
                // entries.
                Application.WriteLog(ex);
            }


        }


        public static string GenerateInsert(XElement conformanceCodeDisallowedProgress)
        {
            Dictionary<object, Type> providedFields = new Dictionary<object, Type>
            {
                { "Id", typeof(Int64) },
                { "CompanyId", typeof(Int32) },
                { "ConformanceCodeId", typeof(Int64) },
                { "ProgressCodeId", typeof(Int64) },
                { "DateTimeCreated", typeof(DateTime?) },
                { "DateTimeUpdated", typeof(DateTime?) }
            };


            return SqlHelper.GenerateInsert(conformanceCodeDisallowedProgress, providedFields);
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<Int64>(reader["Id"]);
            this.CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
            this.ConformanceCodeId = DataField.GetValue<Int64>(reader["ConformanceCodeId"]);
            this.ProgressCodeId = DataField.GetValue<Int64>(reader["ProgressCodeId"]);
            this.DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            this.DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
        }

        public static string CreateTableCommand() { return "CREATE TABLE TMS_DisallowedProgressConformance([Id] BIGINT NOT NULL, [CompanyId] INT NOT NULL, [ConformanceCodeId] BIGINT NOT NULL, [ProgressCodeId] BIGINT NOT NULL, [DateTimeCreated] DATETIME NOT NULL, [DateTimeUpdated] DATETIME NOT NULL);"; }
        /// <summary>
        /// The index leads with CompanyId, then ConformanceCodeId and ProgressCodeId.
        /// </summary>
        public static string CreateTableIndexesCommand() { return "CREATE INDEX [IX_TMS_DisallowedProgressConformance_ConformanceCodeId_ProgressCodeId] ON [TMS_DisallowedProgressConformance] ([CompanyId] ASC, [ConformanceCodeId] ASC, [ProgressCodeId] ASC);"; }
        public static string ClearTableCommand() { return "DELETE FROM TMS_DisallowedProgressConformance;"; }

        #endregion

        public const string InsertSql = "INSERT INTO TMS_DisallowedProgressConformance (Id, CompanyId, ConformanceCodeId, ProgressCodeId, DateTimeCreated, DateTimeUpdated) VALUES ";
    }

    #endregion

    #region ConformanceCodeDisallowedProgressCollection

    /// <summary>
    /// Represents a collection of ConformanceCodeDisallowedProgress
    /// </summary>
    public class ConformanceCodeDisallowedProgressCollection : BaseObjectCollection<ConformanceCodeDisallowedProgress>
    {
        /// <summary>
        /// Creates and returns an instance of ConformanceCodeDisallowedProgressCollection that fills itself from 
        /// the TMS_DisallowedProgressConformance table for the given conformance code.
        /// </summary>
        /// <returns>An instance of ConformanceCodeDisallowedProgressCollection that is filled from a database call.</returns>
        public static ConformanceCodeDisallowedProgressCollection Fill(Int64 progressCodeId)
        {
            // The value passed in is forwarded as the conformance code id, whatever this parameter
            // is named.
            return ConformanceCodeDisallowedProgressCollection.Fill(progressCodeId, null);
        }

        /// <summary>
        /// Creates and returns an instance of ConformanceCodeDisallowedProgressCollection that fills itself from 
        /// the TMS_DisallowedProgressConformance table for the given conformance code.
        /// </summary>
        /// <param name="transaction">An IDbTransaction object to execute commands on.</param>
        /// <returns>An instance of ConformanceCodeDisallowedProgressCollection that is filled from a database call.</returns>
        public static ConformanceCodeDisallowedProgressCollection Fill(Int64 conformanceCodeId, IDbTransaction transaction)
        {
            using (IDbCommand comm = DatabaseCommand.Create())
            {
                // Only rows for the given conformance code are returned; other companies are not
                // filtered out.
                comm.CommandText = "SELECT * FROM [TMS_DisallowedProgressConformance] WHERE ConformanceCodeId = @ConformanceCodeId;";

                DatabaseCommand.Add(comm.Parameters, "@ConformanceCodeId", SqlDbType.BigInt).Value = conformanceCodeId;

                if (transaction == null)
                {
                    return BaseObjectCollection<ConformanceCodeDisallowedProgress>.Fill<ConformanceCodeDisallowedProgressCollection>(comm);
                }
                else
                {
                    return BaseObjectCollection<ConformanceCodeDisallowedProgress>.Fill<ConformanceCodeDisallowedProgressCollection>(comm, false, transaction);
                }
            }
        }
    }

    #endregion
}
