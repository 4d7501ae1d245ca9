/*
 * Represents one row of the TMS_ChargeUnitDescriptions table: a description, a sort order and two
 * waste-container flags, alongside the inherited Id, CompanyId and timestamps. Besides the
 * change-tracked properties it carries its own SQL. Save inserts the row, Delete removes it by Id,
 * and LoadFromReader fills the fields from a query result. Static helpers return the statements
 * that create, index and empty the table, or build an INSERT from XML. Save and Delete pass the
 * object's Transaction to DatabaseCommand.ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class ChargeUnitDescription : CompanyDataObject
    {
        #region Const

        /// <summary>
        /// InsertSql holds only the column list and the VALUES keyword, so it is a prefix. A caller
        /// must append value tuples in this column order, which matches the key order of
        /// GenerateInsert's type map.
        /// </summary>
        public const string InsertSql = "INSERT INTO [TMS_ChargeUnitDescriptions] (ID, CompanyID, Description, [Order], DateTimeCreated, DateTimeUpdated, WasteContainer, DefaultWasteContainer) VALUES ";

        #endregion

        #region Constructors

        /// <summary>
        /// Only description is initialised, so ToString returns an empty string rather than null
        /// for a new object. Order starts at 0 and both flags start at false.
        /// </summary>
        public ChargeUnitDescription() : base()
        {
            this.description = "";
        }

        #endregion

        #region Properties

        private string description;
        public string Description
        {
            get{return this.description;}
            set
            {
                if(OnPropertyChanging(this.description, value))
                {
                    this.description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        private int order;
        public int Order
        {
            get{return this.order;}
            set
            {
                if(OnPropertyChanging(this.order, value))
                {
                    this.order = value;
                    OnValidateProperty("Order");
                    OnPropertyChanged("Order");
                }
            }
        }

        private bool wasteContainer;
        public bool WasteContainer
        {
            get{return this.wasteContainer;}
            set
            {
                if(OnPropertyChanging(this.wasteContainer, value))
                {
                    this.wasteContainer = value;
                    OnValidateProperty("WasteContainer");
                    OnPropertyChanged("WasteContainer");
                }
            }
        }

        private bool defaultWasteContainer;
        public bool DefaultWasteContainer
        {
            get{return this.defaultWasteContainer;}
            set
            {
                if(OnPropertyChanging(this.defaultWasteContainer, value))
                {
                    this.defaultWasteContainer = value;
                    OnValidateProperty("DefaultWasteContainer");
                    OnPropertyChanged("DefaultWasteContainer");
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returning the description means any list that renders its items with ToString shows them
        /// by name.
        /// </summary>
        public override string ToString()
        {
            return this.description;
        }

        /// <summary>
        /// Save always issues an INSERT carrying the object's own Id and has no update branch. The
        /// row is written exactly as the object currently holds it.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "INSERT INTO [TMS_ChargeUnitDescriptions] (ID, CompanyID, Description, [Order], DateTimeCreated, DateTimeUpdated, WasteContainer, DefaultWasteContainer) VALUES (@ID, @CompanyID, @Description, @Order, @DateTimeCreated, @DateTimeUpdated, @WasteContainer, @DefaultWasteContainer);";

                    DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = this.Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@Description", SqlDbType.NVarChar, 255).Value = this.description;
                    DatabaseCommand.Add(cmd.Parameters, "@Order", SqlDbType.Int).Value = this.order;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = this.DateTimeCreated;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = this.DateTimeUpdated;
                    DatabaseCommand.Add(cmd.Parameters, "@WasteContainer", SqlDbType.Bit).Value = this.wasteContainer;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultWasteContainer", SqlDbType.Bit).Value = this.defaultWasteContainer;

                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged through Application.WriteLog before being rethrown, so
                // callers still receive the exception.
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// The dictionary gives SqlHelper each column name with the CLR type to render it as. The
        /// two timestamps are typed as nullable DateTime, while Id, CompanyId, Order and both flags
        /// are non-nullable.
        /// </summary>
        public static string GenerateInsert(XElement chargeUnitDescription)
        {
            return SqlHelper.GenerateInsert(chargeUnitDescription, new Dictionary<object, Type>() { { "Id", typeof(long) }, { "CompanyId", typeof(int) }, { "Description", typeof(string) }, { "Order", typeof(int) }, { "DateTimeCreated", typeof(DateTime?) }, { "DateTimeUpdated", typeof(DateTime?) }, { "WasteContainer", typeof(bool) }, { "DefaultWasteContainer", typeof(bool) } });
        }

        /// <summary>
        /// The row is matched by Id alone, with no CompanyID condition. The in-memory object is
        /// left unchanged.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM [TMS_ChargeUnitDescriptions] WHERE Id = @Id";

                DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = this.Id;

                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }

        /// <summary>
        /// Fields are written directly rather than through the setters, so loading makes no
        /// PropertyChanging, validation or PropertyChanged calls. Each column is read by name, so
        /// the query feeding the reader must return all eight columns, as SELECT * over this table
        /// does.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<long>(reader["Id"]);
            this.CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            this.description = DataField.GetValue<string>(reader["Description"]);
            this.order = DataField.GetValue<int>(reader["Order"]);
            this.DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            this.DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
            this.wasteContainer = DataField.GetValue<bool>(reader["WasteContainer"]);
            this.defaultWasteContainer = DataField.GetValue<bool>(reader["DefaultWasteContainer"]);
        }

        /// <summary>
        /// Id is an IDENTITY column starting at 1 and stepping by 1. The two waste-container
        /// columns allow NULL, while every other column is NOT NULL.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE [TMS_ChargeUnitDescriptions]( [Id] [BIGINT] IDENTITY(1, 1) NOT NULL, [CompanyId] [INT] NOT NULL, [Description] [NVARCHAR](10) NOT NULL, [Order] [INT] NOT NULL, [DateTimeCreated] [DATETIME] NOT NULL, [DateTimeUpdated] [DATETIME] NOT NULL, [WasteContainer] [BIT] NULL, [DefaultWasteContainer] [BIT] NULL);";
        }

        /// <summary>
        /// The index is not UNIQUE, so duplicate descriptions remain allowed.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_TMS_ChargeUnitDescriptions_Description] ON [TMS_ChargeUnitDescriptions] ([Description] ASC);";
        }

        /// <summary>
        /// Removes the rows of every company but keeps the table and its index.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM [TMS_ChargeUnitDescriptions];";
        }

        #endregion
    }
}
