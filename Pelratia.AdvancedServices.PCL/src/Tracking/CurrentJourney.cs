/*
 * Keeps the vehicle's current journey as the single row of the VehicleJourney table: Fetch reads
 * it, Save replaces whatever is there inside a transaction, and Delete empties the table.
 * StartTime is stored as formatted text and parsed back on load, while EndTime is a real date
 * column that may be null. CreateTableCommand and ClearTableCommand supply the SQL used to set up
 * and clear the table.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Tracking
{
    public class CurrentJourney : DataObject 
    {
        #region Fields
        private string journeyId;
        private DateTime startTime;
        private DateTime? endTime;
        private JourneyState serviceState;
        #endregion

        #region Properties
        public string JourneyId
        {
            get { return journeyId; }
            set
            {
                if (OnPropertyChanging(journeyId, value))
                {
                    journeyId = value;
                    OnValidateProperty("JourneyId");
                    OnPropertyChanged("JourneyId");
                }
            }
        }
        public DateTime StartTime
        {
            get { return startTime; }
            set
            {
                if (OnPropertyChanging(startTime, value))
                {
                    startTime = value;
                    OnValidateProperty("StartTime");
                    OnPropertyChanged("StartTime");
                }
            }
        }
        public DateTime? EndTime
        {
            get { return endTime; }
            set
            {
                if (OnPropertyChanging(endTime, value))
                {
                    endTime = value;
                    OnValidateProperty("EndTime");
                    OnPropertyChanged("EndTime");
                }
            }
        }
        public JourneyState ServiceState
        {
            get { return serviceState; }
            set
            {
                if (OnPropertyChanging(serviceState, value))
                {
                    serviceState = value;
                    OnValidateProperty("ServiceState");
                    OnPropertyChanged("ServiceState");
                }
            }
        }
        #endregion

        #region Methods      
        public static CurrentJourney Fetch()
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM VehicleJourney";
                // Reads all rows with SELECT *; which row becomes the result is left to
                // BaseObject.Fetch, and Save keeps the table to one row.
                return BaseObject.Fetch<CurrentJourney>(cmd);
            }
        }

        public override void Save()
        {
            try
            {
                using (var tc = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        tc.BeginTransaction();
                        // The command below executes on Transaction, so AddToTransaction must come
                        // before it.
                        AddToTransaction(tc.Transaction);

                        using (var cmd = DatabaseCommand.Create())
                        {
                            // The delete and the insert run in one command on the same
                            // transaction, so at most one journey row is kept and a failed insert
                            // rolls back the delete.
                            cmd.CommandText = "DELETE FROM VehicleJourney; INSERT INTO VehicleJourney (JourneyID, StartTime, EndTime, ServiceState)VALUES (@JourneyID, @StartTime, @EndTime, @ServiceState);";
                            DatabaseCommand.Add(cmd.Parameters, "@JourneyID", SqlDbType.VarChar, 255).Value = journeyId;
                            // StartTime goes into a VARCHAR column as text without fractional
                            // seconds, so a value read back loses them. In .NET custom formats '/'
                            // and ':' become the current culture's separators, and LoadFromReader
                            // parses with DateTime.Parse under the current culture, so writing and
                            // reading on the same culture round-trips.
                            DatabaseCommand.Add(cmd.Parameters, "@StartTime", SqlDbType.VarChar, 255).Value = startTime.ToString("yyyy/MM/dd HH:mm:ss");
                            DatabaseCommand.Add(cmd.Parameters, "@EndTime", SqlDbType.DateTime).Value = endTime;
                            DatabaseCommand.Add(cmd.Parameters, "@ServiceState", SqlDbType.Int).Value = serviceState;
                            DatabaseCommand.ExecuteScalar(cmd, Transaction);
                        }
                        tc.Commit();
                    }
                    catch (Exception)
                    {
                        // A failure inside the transaction is rolled back and rethrown, so the
                        // caller can tell that the save did not happen.
                        tc.Rollback();
                        throw;
                    }
                    finally
                    {
                        // Finish runs after either Commit or Rollback, whichever path was taken.
                        tc.Finish();
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void LoadFromReader(IDataReader reader)
        {
            this.JourneyId = DataField.GetValue<string>(reader["JourneyID"]);
            // Throws when the stored text cannot be parsed as a date.
            this.StartTime = DateTime.Parse(DataField.GetValue<string>(reader["StartTime"]));
            this.EndTime = DataField.GetValue<DateTime?>(reader["EndTime"]);
            this.ServiceState = DataField.GetValue<JourneyState>(reader["ServiceState"]);
        }

        /// <summary>
        /// Clears every row, not only this journey, using the SQL from ClearTableCommand.
        /// </summary>
        public void Delete()
        {
            try
            {
                using (var cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = ClearTableCommand();
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SQLite
        public static string CreateTableCommand()
        {
            // StartTime is VARCHAR to hold the formatted text written by Save, while EndTime is
            // DATETIME.
            return "CREATE TABLE VehicleJourney(JourneyID VARCHAR(50), ServiceState INT(1), StartTime VARCHAR(50), EndTime DATETIME)";
        }
        public static string ClearTableCommand()
        {
            return "DELETE FROM VehicleJourney";
        }
        #endregion
    }
}
