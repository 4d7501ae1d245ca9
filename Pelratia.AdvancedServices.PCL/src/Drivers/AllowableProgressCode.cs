/*
 * Persists allowable progress codes: one row per record ties a status ID to a comma-separated list
 * of allowed IDs plus a description, stored in the MANIFEST_AllowableProgressCodes table. Rows are
 * read by status through FetchByStatusId, which relies on LoadFromReader to fill fields, and
 * written through Save or removed by Delete, both on the base object's transaction. Static helpers
 * build the table, its CompanyID index, the clear statement and INSERT text from XML, so the
 * column list appears in several places and must stay aligned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Drivers
{
    public class AllowableProgressCode : CompanyDataObject
    {
        #region Sql

        /// <summary>
        /// Only the statement prefix up to VALUES; a caller must append the parenthesised value
        /// lists itself.
        /// </summary>
        public const string InsertSql = "INSERT INTO [MANIFEST_AllowableProgressCodes] (ID, CompanyID, StatusID, AllowableIdCSV, Description) VALUES ";

        #endregion

        #region Properties

        long statusId;
        public long StatusId
        {
            get { return statusId; }
            set
            {
                // The field changes only when OnPropertyChanging agrees, and validation runs
                // before listeners hear of the change; the other two setters follow the same
                // order.
                if (OnPropertyChanging(statusId, value))
                {
                    statusId = value;
                    OnValidateProperty("StatusId");
                    OnPropertyChanged("StatusId");
                }
            }
        }

        string description;
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        string allowableIdCSV;
        public string AllowableIdCSV
        {
            get { return allowableIdCSV; }
            set
            {
                if (OnPropertyChanging(allowableIdCSV, value))
                {
                    allowableIdCSV = value;
                    OnValidateProperty("AllowableIdCSV");
                    OnPropertyChanged("AllowableIdCSV");
                }
            }
        }
        #endregion

        #region Construction

        public AllowableProgressCode()
        {
            // Starts the list empty rather than null, while Description stays null and StatusId
            // stays 0 until set or loaded.
            allowableIdCSV = "";
        }

        public static AllowableProgressCode FetchByStatusId(long statusId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The status is bound as a BigInt parameter, not concatenated, matching the bigint
                // StatusID column.
                command.CommandText = "SELECT * FROM MANIFEST_AllowableProgressCodes WHERE StatusID=@StatusID";
                DatabaseCommand.Add(command.Parameters, "@StatusID", SqlDbType.BigInt).Value = statusId;
                return Fetch<AllowableProgressCode>(command);
            }
        }

        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Always an INSERT, so Save adds a row with the current Id rather than
                    // updating an existing one.
                    command.CommandText = "INSERT INTO [MANIFEST_AllowableProgressCodes] " +
                                          "(ID, CompanyID, StatusID, AllowableIdCSV, Description) " +
                                          "VALUES (@ID, @CompanyID, @StatusID, @AllowableIdCSV, @Description);";
                    DatabaseCommand
                        .Add(command.Parameters, "@ID", SqlDbType.BigInt)
                        .Value = base.Id;
                    DatabaseCommand
                        .Add(command.Parameters, "@CompanyID", SqlDbType.Int)
                        .Value = base.CompanyId;
                    DatabaseCommand
                        .Add(command.Parameters, "@StatusID", SqlDbType.BigInt)
                        .Value = statusId;
                    // The 255 length matches the nvarchar(255) columns in CreateTableCommand;
                    // change both together.
                    DatabaseCommand
                        .Add(command.Parameters, "@AllowableIdCSV", SqlDbType.NVarChar, 255)
                        .Value = allowableIdCSV;
                    DatabaseCommand
                        .Add(command.Parameters, "@Description", SqlDbType.NVarChar, 255)
                        .Value = description;
                    DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then rethrown, so callers still see the failure.
                Application.WriteLog(ex);
                throw ex;
            }
        }

        public static string GenerateInsert(XElement allowableProgressCode)
        {
            // Keys are property names, not column names, and give the CLR type used to interpret
            // each value from the XML element; for example Id is read as long and CompanyId as
            // int.
            Dictionary<object, Type> propertyTypeCollection = new Dictionary<object, Type>
            {
                {"Id", typeof (long) },
                {"CompanyId", typeof (int) },
                {"StatusId", typeof (long) },
                {"AllowableIdCSV", typeof (string) },
                {"Description", typeof (string) }
            };
            return SqlHelper.GenerateInsert(allowableProgressCode, propertyTypeCollection);
        }

        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Matches on ID alone, with no CompanyID filter.
                command.CommandText = "DELETE FROM [MANIFEST_AllowableProgressCodes] WHERE ID = @ID";
                DatabaseCommand
                    .Add(command.Parameters, "@ID", SqlDbType.BigInt)
                    .Value = base.Id;
                DatabaseCommand.ExecuteNonQuery(command, base.Transaction);
            }
        }
        #endregion

        #region Data Access

        public override void LoadFromReader(IDataReader reader)
        {
            // Writes the fields directly instead of through the property setters, so loading
            // raises no change or validation events. Column names must match those in
            // CreateTableCommand.
            base.Id = (DataField.GetValue<long>(reader["ID"]));
            base.CompanyId = (DataField.GetValue<int>(reader["CompanyID"]));
            statusId = DataField.GetValue<long>(reader["StatusID"]);
            allowableIdCSV = DataField.GetValue<string>(reader["AllowableIdCSV"]);
            description = DataField.GetValue<string>(reader["Description"]);
        }

        public static string CreateTableCommand()
        {
            // ID is the only NOT NULL column besides CompanyID and is the primary key, so two
            // inserts with the same Id cannot both succeed.
            return "CREATE TABLE [MANIFEST_AllowableProgressCodes](" +
                   "[ID] [bigint] NOT NULL," +
                   "[CompanyID] [int] NOT NULL," +
                   "[StatusID] [bigint] NULL," +
                   "[AllowableIdCSV] [nvarchar](255) NULL," +
                   "[Description] [nvarchar](255) NULL," +
                   "PRIMARY KEY (Id))";
        }

        public static string CreateTableIndexesCommand()
        {
            // Indexes CompanyID for per-company lookups; StatusID, used by FetchByStatusId, has no
            // index here.
            return "CREATE INDEX [IX_MANIFEST_AllowableProgressCodes_CompanyId] ON [MANIFEST_AllowableProgressCodes] ([CompanyID] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row for every company, not only the current one.
            return "DELETE FROM [MANIFEST_AllowableProgressCodes];";
        }
        #endregion
    }
}
