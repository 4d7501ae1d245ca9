/*
 * Stores and reads manifest confirmation rows for a load in the ManifestConfirmations table. Rows
 * are looked up and cleared by LoadID, and LatestConfirmation and
 * LatestConfirmationExcludingCompleted return the row with the newest ActualDateTime. Save adds a
 * new row stamped with the current clock, split into a message date and a message time by
 * Manpack3Functions, plus a full ActualDateTime. LoadFromReader joins the two message parts back
 * into MessageDateTime. The static command builders give the table definition, its LoadID index
 * and a statement that empties the table.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
    public class ManifestConfirmation : CompanyDataObject
    {
        #region Fields and Constants
        private string loadId;

        private string traceId;

        /// <summary>
        /// Built from the separate MessageDate and MessageTime columns when a row is loaded.
        /// </summary>
        private DateTime? messageDateTime;

        private DateTime? actualDateTime;

        private string username;

        internal new const string InsertSql =
            "INSERT INTO ManifestConfirmations " +
            "(CompanyID, " +
            "LoadID, " +
            "TraceID, " +
            "MessageDate, " +
            "MessageTime, " +
            "ActualDateTime) " +
            "VALUES ";

        #endregion

        #region Properties
        public string LoadId
        {
            get => loadId;
            set
            {
                if (OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }

        public string TraceId
        {
            get => traceId;
            set
            {
                if (OnPropertyChanging(traceId, value))
                {
                    traceId = value;
                    OnValidateProperty("TraceId");
                    OnPropertyChanged("TraceId");
                }
            }
        }

        public DateTime? MessageDateTime
        {
            get => messageDateTime;
            set
            {
                if (OnPropertyChanging(messageDateTime, value))
                {
                    messageDateTime = value;
                    OnValidateProperty("MessageDateTime");
                    OnPropertyChanged("MessageDateTime");
                }
            }
        }

        public DateTime? ActualDateTime
        {
            get => actualDateTime;
            set
            {
                if (OnPropertyChanging(actualDateTime, value))
                {
                    actualDateTime = value;
                    OnValidateProperty("ActualDateTime");
                    OnPropertyChanged("ActualDateTime");
                }
            }
        }

        public string Username
        {
            get => username;
            set
            {
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }
            }
        }
        #endregion
        /// <summary>
        /// String fields start empty rather than null; the two nullable times start null.
        /// </summary>
        public ManifestConfirmation()
        {
            loadId = "";
            traceId = "";
            username = "";
        }
        #region Methods
        /// <summary>
        /// Reads columns by name, so the order of columns in the result set does not matter. Id and
        /// CompanyId go through the base properties, but the other values are written straight into
        /// the fields, so the setters' change and validation calls do not run here.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<Int64>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            loadId = DataField.GetValue<string>(reader["LoadID"]);
            traceId = DataField.GetValue<string>(reader["TraceID"]);
            // Any exception while reading or combining the two message columns leaves
            // MessageDateTime null instead of failing the whole load.
            try
            {
                messageDateTime = Manpack3Functions.DateTimeFromManpack3Format(
                    DataField.GetValue<DateTime?>(reader["MessageDate"]),
                    DataField.GetValue<DateTime?>(reader["MessageTime"]));
            }
            catch { messageDateTime = null; }
            // A missing or unconvertible ActualDateTime likewise becomes null rather than stopping
            // the load.
            try
            {
                actualDateTime = DataField.GetValue<DateTime?>(reader["ActualDateTime"]);
            }
            catch { actualDateTime = null; }
        }

        /// <summary>
        /// Sorting by ActualDateTime descending with LIMIT 1 keeps only the newest confirmation for
        /// the load, which Fetch turns into an object within the given transaction.
        /// </summary>
        public static ManifestConfirmation LatestConfirmation(string loadId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM ManifestConfirmations WHERE LoadID = @LoadID ORDER BY ActualDateTime DESC LIMIT 1";
                DatabaseCommand.Add(command.Parameters, "@LoadID", SqlDbType.VarChar, 50).Value = loadId;
                return BaseObject.Fetch<ManifestConfirmation>(command, transaction);
            }
        }

        /// <summary>
        /// Same lookup as LatestConfirmation, except that rows whose TraceID compares equal to -1
        /// are skipped, so a confirmation saved with that trace value never comes back from this
        /// query.
        /// </summary>
        public static ManifestConfirmation LatestConfirmationExcludingCompleted(string loadId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM ManifestConfirmations WHERE LoadID = @LoadID AND TraceId != -1 ORDER BY ActualDateTime DESC LIMIT 1";
                DatabaseCommand.Add(command.Parameters, "@LoadID", SqlDbType.VarChar, 50).Value = loadId;
                return BaseObject.Fetch<ManifestConfirmation>(command, transaction);
            }
        }

        /// <summary>
        /// Deletes every confirmation row for the load inside the caller's transaction.
        /// </summary>
        public static void ClearForLoad(string loadId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM ManifestConfirmations WHERE LoadID = @LoadID";
                DatabaseCommand.Add(command.Parameters, "@LoadID", SqlDbType.VarChar, 50).Value = loadId;
                DatabaseCommand.ExecuteNonQuery(command, transaction);
            }
        }

        /// <summary>
        /// Always inserts a new row and never updates an existing one. ID is left out of the column
        /// list, so its value comes from the table. The stored times come from the clock at save
        /// time, not from the MessageDateTime or ActualDateTime properties.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText =
                        @"INSERT INTO ManifestConfirmations (CompanyID, LoadID, TraceID, MessageDate, MessageTime, ActualDateTime) VALUES (@CompanyID, @LoadID, @TraceID, @MessageDate, @MessageTime, @ActualDateTime);";
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@LoadID", SqlDbType.VarChar, 50).Value = loadId;
                    DatabaseCommand.Add(command.Parameters, "@TraceID", SqlDbType.VarChar, 50).Value =
                        traceId;
                    // Each message column takes one part of the current time after conversion:
                    // DatePart goes to MessageDate and TimePart to MessageTime.
                    DatabaseCommand.Add(command.Parameters, "@MessageDate", SqlDbType.DateTime).Value = Manpack3Functions.ToManpack3DateTimeFormat(DateTime.Now).DatePart;
                    DatabaseCommand.Add(command.Parameters, "@MessageTime", SqlDbType.DateTime).Value = Manpack3Functions.ToManpack3DateTimeFormat(DateTime.Now).TimePart;
                    // The Latest lookups sort by this column, so a row saved later gets a later
                    // value and comes first in those queries.
                    DatabaseCommand.Add(command.Parameters, "@ActualDateTime", SqlDbType.DateTime).Value =
                        DateTime.Now;
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception exception)
            {
                // The failure is logged and then thrown again, so the caller still sees that the
                // save failed.
                Core.Application.WriteLog(exception);
                throw exception;
            }
        }

        /// <summary>
        /// LoadFromReader reads by name, so it does not depend on this column order. MessageDate,
        /// MessageTime and ActualDateTime are NOT NULL, and Save meets that by always filling all
        /// three.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE ManifestConfirmations" +
            "(ID INTEGER PRIMARY KEY NOT NULL, " +
            "CompanyID INTEGER NOT NULL," +
            "LoadID VARCHAR(50)," +
            "TraceID VARCHAR(50)," +
            "MessageDate DATETIME NOT NULL, " +
            "MessageTime DATETIME NOT NULL, " +
            "ActualDateTime DATETIME NOT NULL)";
        }

        public static string CreateTableIndexesCommand()
        {
            // LatestConfirmation, LatestConfirmationExcludingCompleted and ClearForLoad all filter
            // on LoadID, which this index covers.
            return "CREATE INDEX [IX_ManifestConfirmations_LoadId] ON [ManifestConfirmations] ([LoadID] ASC);";
        }

        public static string ClearTableCommand()
        {
            // Removes every row for every company and load.
            return "DELETE FROM ManifestConfirmations";
        }
        #endregion
    }
}
