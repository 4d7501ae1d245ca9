using System;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Settings.UI
{
    /// <summary>
    /// Business Object representing ETAToleranceBands table
    /// </summary>
    // This file was originally generated from table ETAToleranceBands by CodeGen.
    public class ETAToleranceBand : BaseObject
    {
        #region Private Variables
        /// <summary>
        /// Ids are supplied by the caller; nothing here generates them, and Save inserts the value
        /// as the primary key.
        /// </summary>
        private Int64 id;
        private Int32 companyId;
        private String formName;
        private Int32 order;
        private Int32 bandMinimum;
        private Int32 bandMaximum;
        private String targetField;
        private String comparatorField;
        private String inBandColor;
        private String aboveBandColor;
        private String belowBandColor;
        private String defaultStyle;
        private String storedProcedure;
        #endregion Private Variables
        #region Public SQL Commands
        /// <summary>
        /// Prefix for a multi-row insert; callers append the VALUES tuples, so the column order
        /// here must match the tuples they build.
        /// </summary>
        public const String InsertSql = @"INSERT INTO UI_ETA_ToleranceBands (Id, CompanyId, FormName, [Order], BandMinimum, BandMaximum, TargetField, InbandColor, AboveBandColor, BelowBandColor, DefaultStyle, StoredProcedure, ComparatorField) VALUES ";
        #endregion Public SQL Commands
        #region Public Properties
        /// <summary>
        /// This property automatically tracks changes to the Id member and raises a member changed event when it is modified.
        /// </summary>
        public Int64 Id
        {
            get { return id; }
            set
            {
                // The field is assigned only when OnPropertyChanging returns true, so validation
                // and the change event fire only for an accepted change.
                if (this.OnPropertyChanging(id, value))
                {
                    id = value;
                    this.OnValidateProperty("Id");
                    this.OnPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the CompanyId member and raises a member changed event when it is modified.
        /// </summary>
        public Int32 CompanyId
        {
            get { return companyId; }
            set
            {
                if (this.OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    this.OnValidateProperty("CompanyId");
                    this.OnPropertyChanged("CompanyId");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the FormName member and raises a member changed event when it is modified.
        /// </summary>
        public String FormName
        {
            get { return formName; }
            set
            {
                if (this.OnPropertyChanging(formName, value))
                {
                    formName = value;
                    this.OnValidateProperty("FormName");
                    this.OnPropertyChanged("FormName");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the Order member and raises a member changed event when it is modified.
        /// </summary>
        public Int32 Order
        {
            get { return order; }
            set
            {
                if (this.OnPropertyChanging(order, value))
                {
                    order = value;
                    this.OnValidateProperty("Order");
                    this.OnPropertyChanged("Order");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the BandMinimum member and raises a member changed event when it is modified.
        /// </summary>
        public Int32 BandMinimum
        {
            get { return bandMinimum; }
            set
            {
                if (this.OnPropertyChanging(bandMinimum, value))
                {
                    bandMinimum = value;
                    this.OnValidateProperty("BandMinimum");
                    this.OnPropertyChanged("BandMinimum");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the BandMaximum member and raises a member changed event when it is modified.
        /// </summary>
        public Int32 BandMaximum
        {
            get { return bandMaximum; }
            set
            {
                if (this.OnPropertyChanging(bandMaximum, value))
                {
                    bandMaximum = value;
                    this.OnValidateProperty("BandMaximum");
                    this.OnPropertyChanged("BandMaximum");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the TargetField member and raises a member changed event when it is modified.
        /// </summary>
        public String TargetField
        {
            get { return targetField; }
            set
            {
                if (this.OnPropertyChanging(targetField, value))
                {
                    targetField = value;
                    this.OnValidateProperty("TargetField");
                    this.OnPropertyChanged("TargetField");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the ComparatorField member and raises a member changed event when it is modified.
        /// </summary>
        public String ComparatorField
        {
            get { return comparatorField; }
            set
            {
                if (this.OnPropertyChanging(comparatorField, value))
                {
                    comparatorField = value;
                    this.OnValidateProperty("ComparatorField");
                    this.OnPropertyChanged("ComparatorField");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the InBandColor member and raises a member changed event when it is modified.
        /// </summary>
        public String InBandColor
        {
            get { return inBandColor; }
            set
            {
                if (this.OnPropertyChanging(inBandColor, value))
                {
                    inBandColor = value;
                    this.OnValidateProperty("InBandColor");
                    this.OnPropertyChanged("InBandColor");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the AbovebandColor member and raises a member changed event when it is modified.
        /// </summary>
        public String AbovebandColor
        {
            get { return aboveBandColor; }
            set
            {
                if (this.OnPropertyChanging(aboveBandColor, value))
                {
                    aboveBandColor = value;
                    // The property name is spelled AbovebandColor, and GenerateInsert uses that
                    // same key, so renaming it means changing both.
                    this.OnValidateProperty("AbovebandColor");
                    this.OnPropertyChanged("AbovebandColor");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the BelowBandColor member and raises a member changed event when it is modified.
        /// </summary>
        public String BelowBandColor
        {
            get { return belowBandColor; }
            set
            {
                if (this.OnPropertyChanging(belowBandColor, value))
                {
                    belowBandColor = value;
                    this.OnValidateProperty("BelowBandColor");
                    this.OnPropertyChanged("BelowBandColor");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the DefaultStyle member and raises a member changed event when it is modified.
        /// </summary>
        public String DefaultStyle
        {
            get { return defaultStyle; }
            set
            {
                if (this.OnPropertyChanging(defaultStyle, value))
                {
                    defaultStyle = value;
                    this.OnValidateProperty("DefaultStyle");
                    this.OnPropertyChanged("DefaultStyle");
                }
            }
        }
        /// <summary>
        /// This property automatically tracks changes to the StoredProcedure member and raises a member changed event when it is modified.
        /// </summary>
        public String StoredProcedure
        {
            get { return storedProcedure; }
            set
            {
                if (this.OnPropertyChanging(storedProcedure, value))
                {
                    storedProcedure = value;
                    this.OnValidateProperty("StoredProcedure");
                    this.OnPropertyChanged("StoredProcedure");
                }
            }
        }
        #endregion

        /// <summary>
        /// A new band has white for all three colours and empty strings for the text fields, and
        /// starts as new and unmodified.
        /// </summary>
        public ETAToleranceBand()
        {
            this.targetField = "";
            this.comparatorField = "";
            this.inBandColor = "#ffffff";
            this.aboveBandColor = "#ffffff";
            this.belowBandColor = "#ffffff";
            this.defaultStyle = "";
            this.storedProcedure = "";
            this.IsNew = true;
            // MarkClean runs after the defaults are set, so those defaults do not count as edits.
            this.MarkClean();
        }
        #region Public Methods
        /// <summary>
        /// Assigns the fields directly, bypassing the property setters, so loading raises no change
        /// events and does not mark the object dirty.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.id = DataField.GetValue<Int64>(reader["Id"]);
            this.companyId = DataField.GetValue<Int32>(reader["CompanyId"]);
            this.formName = DataField.GetValue<String>(reader["FormName"]);
            // Reads the column "Order" by name; the SQL statements bracket it because ORDER is a
            // reserved word.
            this.order = DataField.GetValue<Int32>(reader["Order"]);
            this.bandMinimum = DataField.GetValue<Int32>(reader["BandMinimum"]);
            this.bandMaximum = DataField.GetValue<Int32>(reader["BandMaximum"]);
            this.targetField = DataField.GetValue<String>(reader["TargetField"]);
            this.comparatorField = DataField.GetValue<String>(reader["ComparatorField"]);
            this.inBandColor = DataField.GetValue<String>(reader["InBandColor"]);
            this.aboveBandColor = DataField.GetValue<String>(reader["AboveBandColor"]);
            this.belowBandColor = DataField.GetValue<String>(reader["BelowBandColor"]);
            this.defaultStyle = DataField.GetValue<String>(reader["DefaultStyle"]);
            this.storedProcedure = DataField.GetValue<String>(reader["StoredProcedure"]);
        }

        public static String CreateTableCommand()
        {
            // Only Id, CompanyID, FormName, Order and both band limits are NOT NULL; the colour,
            // style and field columns may hold nulls.
            return @"CREATE TABLE [UI_ETA_ToleranceBands]([Id] [bigint] NOT NULL,[CompanyID] [int] NOT NULL,[FormName] [nvarchar](255) NOT NULL,[Order] [int] NOT NULL,[BandMinimum] [int] NOT NULL,[BandMaximum] [int] NOT NULL,[TargetField] [nvarchar](255),[InBandColor] [nvarchar](10),[AboveBandColor] [nvarchar](10),[BelowBandColor] [nvarchar](10),[DefaultStyle] [nvarchar](50),[StoredProcedure] [nvarchar](50),[ComparatorField] [nvarchar](255),PRIMARY KEY (Id))";
        }

        /// <summary>
        /// Deletes every row for all companies and forms, not just one set of bands.
        /// </summary>
        public static String ClearTableCommand()
        {
            return @"DELETE FROM UI_ETA_ToleranceBands;"; 
        }

        public static String GenerateInsert(XElement etaTolleranceBand)
        {
            // The dictionary maps each XML element name to the type used to format its value;
            // these keys must match the element names in the input XML.
            return SqlHelper.GenerateInsert(etaTolleranceBand, new System.Collections.Generic.Dictionary<object, Type>
            {
                {"Id", typeof(Int64) }, 
                {"CompanyId", typeof(Int32) }, 
                {"FormName", typeof(String) }, 
                {"Order", typeof(Int32) }, 
                {"BandMinimum", typeof(String) }, 
                {"BandMaximum", typeof(String) }, 
                {"TargetField", typeof(String) }, 
                {"InBandColor", typeof(String) }, 
                {"AbovebandColor", typeof(String) }, 
                {"BelowBandColor", typeof(String) }, 
                {"DefaultStyle", typeof(String) }, 
                {"StoredProcedure", typeof(String) }, 
                {"ComparatorField", typeof(String) } 
            });
        }
        /// <summary>
        /// Saves object to database
        /// </summary>
        public override void Save()
        {
            // Any failure is logged and then rethrown, so IsNew stays true when the insert fails.
            try
            {
                using (IDbCommand saveCommand = DatabaseCommand.Create())
                {
                    // Save always inserts, so saving a row that already exists breaks the primary
                    // key on Id.
                    saveCommand.CommandText = @"INSERT INTO UI_ETA_ToleranceBands (Id, CompanyId, FormName, [Order], BandMinimum, BandMaximum, TargetField, InbandColor, AboveBandColor, BelowBandColor, DefaultStyle, StoredProcedure, ComparatorField) VALUES (@ID, @CompanyId, @FormName, @Order, @BandMinimum, @BandMaximum, @TargetField, @InbandColor, @AboveBandColor, @BelowBandColor, @DefaultStyle, @StoredProcedure, @ComparatorField);";
                    DatabaseCommand.Add(saveCommand.Parameters, "@ID", System.Data.SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(saveCommand.Parameters, "@CompanyID", System.Data.SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(saveCommand.Parameters, "@FormName", System.Data.SqlDbType.NVarChar, 255).Value = this.formName;
                    DatabaseCommand.Add(saveCommand.Parameters, "@Order", System.Data.SqlDbType.Int).Value = this.order;
                    DatabaseCommand.Add(saveCommand.Parameters, "@BandMinimum", System.Data.SqlDbType.Int).Value = this.bandMinimum;
                    DatabaseCommand.Add(saveCommand.Parameters, "@BandMaximum", System.Data.SqlDbType.Int).Value = this.bandMaximum;
                    DatabaseCommand.Add(saveCommand.Parameters, "@TargetField", System.Data.SqlDbType.NVarChar, 255).Value = this.targetField;
                    DatabaseCommand.Add(saveCommand.Parameters, "@InbandColor", System.Data.SqlDbType.NVarChar, 10).Value = this.InBandColor;
                    DatabaseCommand.Add(saveCommand.Parameters, "@AboveBandColor", System.Data.SqlDbType.NVarChar, 10).Value = this.aboveBandColor;
                    DatabaseCommand.Add(saveCommand.Parameters, "@BelowBandColor", System.Data.SqlDbType.NVarChar, 10).Value = this.belowBandColor;
                    DatabaseCommand.Add(saveCommand.Parameters, "@DefaultStyle", System.Data.SqlDbType.NVarChar, 50).Value = this.defaultStyle;
                    DatabaseCommand.Add(saveCommand.Parameters, "@StoredProcedure", System.Data.SqlDbType.NVarChar, 50).Value = this.storedProcedure;
                    DatabaseCommand.Add(saveCommand.Parameters, "@ComparatorField", System.Data.SqlDbType.NVarChar, 255).Value = this.comparatorField;
                    // Runs in this object's Transaction, so the row is committed or rolled back
                    // together with that transaction.
                    DatabaseCommand.ExecuteNonQuery(saveCommand, this.Transaction);
                    // Set only after the insert succeeds.
                    this.IsNew = false;
                }
            }
            catch (Exception ex)
            {
                Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        #endregion
    }
}
