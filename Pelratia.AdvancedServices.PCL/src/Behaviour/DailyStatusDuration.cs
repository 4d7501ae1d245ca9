/*
 * Stores one unit's duration in a status for a single day as a row of TR_DailyStatusDurations,
 * adding a day stamp to the shared StatusDuration fields. Save replaces the row by ID inside the
 * object's transaction, and LoadFromReader fills the object back from a query row. The three
 * static methods only return SQL text, for creating, indexing and emptying the table, and run
 * nothing themselves. A caller has to run CreateTableCommand before CreateTableIndexesCommand,
 * because the index names the table.
 */
using System.Data;
using System.Text;
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class DailyStatusDuration : StatusDuration
    {
        private System.DateTime dayStamp;
        /// <summary>
        /// The setter runs change-checking, validation and notification in that order, and leaves
        /// the value alone when OnPropertyChanging returns false.
        /// </summary>
        public System.DateTime DayStamp
        {
            get { return this.dayStamp; }
            set { if (OnPropertyChanging(this.dayStamp, value)) { this.dayStamp = value; this.OnValidateProperty("DayStamp"); this.OnPropertyChanged("DayStamp"); }
            }
        }
        public DailyStatusDuration()
        {
// An object that is never set or loaded keeps MinValue, and Save writes that value as it is.
this.dayStamp =  System.DateTime.MinValue;
        }
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "";
                    // Deleting by ID before inserting lets Save run again on the same object and
                    // replace its row instead of adding a second one; both statements go to the
                    // database as one command.
                    command.CommandText += "DELETE FROM TR_DailyStatusDurations WHERE ID = @ID;";
                    command.CommandText += "INSERT INTO TR_DailyStatusDurations (ID, CompanyID, UnitID, DayStamp, StatusNumber, Duration, FirstLocationHistoryID, LastLocationHistoryID) VALUES (@ID, @CompanyID, @UnitID, @DayStamp, @StatusNumber, @Duration, @FirstLocationHistoryID, @LastLocationHistoryID);";
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.Int).Value = this.Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(command.Parameters, "@DayStamp", SqlDbType.DateTime).Value = this.DayStamp;
                    DatabaseCommand.Add(command.Parameters, "@StatusNumber", SqlDbType.Int).Value = this.StatusNumber;
                    DatabaseCommand.Add(command.Parameters, "@Duration", SqlDbType.Int).Value = this.Duration;
                    DatabaseCommand.Add(command.Parameters, "@FirstLocationHistoryID", SqlDbType.BigInt).Value = this.FirstLocationHistoryId;
                    DatabaseCommand.Add(command.Parameters, "@LastLocationHistoryID", SqlDbType.BigInt).Value = this.LastLocationHistoryId;
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                    // This is reached only after ExecuteNonQuery returns, so a failed write leaves
                    // IsNew as it was and sends the exception to the catch, which logs it and
                    // throws it again.
                    this.IsNew = false;
                    
                }
            }
            catch (System.Exception ex)
            {
                Application.WriteLog(ex);
                throw ex;
            }
        }
        public static string CreateTableCommand()
        {
            var sql = "CREATE TABLE TR_DailyStatusDurations ";
            sql += "(";
            sql += "[ID] [int] NOT NULL, [CompanyID] [int] NOT NULL, [UnitID] [int] NOT NULL, [StatusNumber] [int] NOT NULL, [DayStamp] [date] NOT NULL, [Duration] [int] NULL, [FirstLocationHistoryID] [bigint] NULL, [LastLocationHistoryID] [bigint] NULL";
            sql += " )";

            return sql;
        }
        public static string CreateTableIndexesCommand()
        {
            var sql = new StringBuilder();

            // The key order matches Fill's filter on UnitID and DayStamp.
            sql.Append("CREATE INDEX [IX_TR_DailyStatusDurations_UnitId_DayStamp] ON [TR_DailyStatusDurations] ([UnitID] ASC, [DayStamp] ASC);");

            return sql.ToString();
        }
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_DailyStatusDurations";
        }
        public override void LoadFromReader(IDataReader reader)
        {
            this.LoadBaseValuesFromReader(reader);
            // Assigning the field directly means loading raises no change, validation or
            // notification events.
            this.dayStamp = DataField.GetValue<System.DateTime>(reader["DayStamp"]);
        }
    }
}
