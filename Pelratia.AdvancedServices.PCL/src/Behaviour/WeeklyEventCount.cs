/*
 * Stores how many times each event type occurred for one unit in a given week, in the
 * TR_WeeklyEventCounts table. The class adds a change-tracked week number to the base event count.
 * It inserts one row per Save inside the object's transaction and reads rows back through
 * LoadFromReader. Static methods return the SQL to create, index and clear the table, and the
 * collection loads and upcasts the rows for one unit and week.
 */
using Pelratia.AdvancedServices.Behaviour.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class WeeklyEventCount : EventCount
    {
        private int weekNumber;

        public int WeekNumber
        {
            get
            {
                return weekNumber;
            }
            set
            {
                // Only an accepted change is stored, followed by validation and then notification.
                if (OnPropertyChanging(this.weekNumber, value))
                {
                    this.weekNumber = value;
                    OnValidateProperty("WeekNumber");
                    OnPropertyChanged("WeekNumber");
                }
            }
        }
        /// <summary>
        /// Inserts unconditionally, so calling it again for the same object adds another row.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "INSERT INTO TR_WeeklyEventCounts " +
                                                             "(CompanyID, UnitID, WeekNumber, EventNumber, EventCount)" +
                                                             "VALUES " +
                                                             "(@CompanyID, @UnitID, @WeekNumber, @EventNumber, @EventCount);";

                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(cmd.Parameters, "@WeekNumber", SqlDbType.Int).Value = this.WeekNumber;
                    // The event type is stored as its underlying integer in EventNumber, so the
                    // enum's numeric values must stay stable for existing rows to keep their
                    // meaning.
                    DatabaseCommand.Add(cmd.Parameters, "@EventNumber", SqlDbType.Int).Value = (int) this.EventType;
                    DatabaseCommand.Add(cmd.Parameters, "@EventCount", SqlDbType.Int).Value = this.Count;

                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);

                    // Set only after the insert completed.
                    this.IsNew = false;
                }

            }
            catch (Exception ex)
            {
                // Failures are logged and then rethrown to the caller.
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// WeekNumber and EventCount are nullable in this table, while Save always supplies both.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_WeeklyEventCounts ("+
                                        "[ID] INTEGER PRIMARY KEY NOT NULL, "+
                                        "[CompanyID] [int] NOT NULL, "+
                                        "[UnitID] [int] NOT NULL, "+
                                        "[EventNumber] [int] NOT NULL, "+
                                        "[WeekNumber] [int] NULL, "+
                                        "[EventCount] [int] NULL" +
                    "  )";

        }
        public static string CreateTableIndexesCommand()
        {
            return new StringBuilder()
                .Append("CREATE INDEX [IX_TR_WeeklyEventCounts_UnitId_WeekNumber] ON [TR_WeeklyEventCounts] ")
                .Append("([UnitID] ASC, [WeekNumber] ASC);")
               .ToString();
        }
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_WeeklyEventCounts";
        }

        /// <summary>
        /// Base values first, then the week is assigned to the field directly so loading triggers
        /// no change calls.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.LoadBaseValuesFromReader(reader);
            this.weekNumber = DataField.GetValue<int>(reader["WeekNumber"]);
        }
    }
    public class WeeklyEventCountCollection : BaseObjectCollection<WeeklyEventCount>
    {
        /// <summary>
        /// Both filters are bound parameters; the prepared command goes to the base class's generic
        /// Fill and is disposed on return.
        /// </summary>
        public static WeeklyEventCountCollection Fill( long unitId, int weekNumber)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM TR_WeeklyEventCounts WHERE UnitId = @UnitId AND WeekNumber = @WeekNumber";

                DatabaseCommand.Add(cmd.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(cmd.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;

                return WeeklyEventCountCollection.Fill<WeeklyEventCountCollection>(cmd);
            }
        }

        /// <summary>
        /// Copies the items into a new list typed as EventCount, separate from this collection.
        /// </summary>
        public IEnumerable<EventCount> ToBaseTypeCollection()
        {
            List<EventCount> retValue = new List<EventCount>();

            foreach(WeeklyEventCount weeklyEventCount in this)
            {
                retValue.Add(weeklyEventCount);
            }

            return retValue;
        }
    }
}
