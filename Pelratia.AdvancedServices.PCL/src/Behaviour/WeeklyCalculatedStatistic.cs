/*
 * Stores one calculated statistic value per unit, statistic and week in the
 * TR_WeeklyCalculatedStatistics table. It follows the same pattern as the other weekly entities: a
 * change-tracked week number on top of the base type, and an insert-only Save run inside the
 * object's transaction. It also provides SQL text for creating, indexing and clearing the table,
 * and a collection whose Fill selects by unit and week.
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
    public class WeeklyCalculatedStatistic : CalculatedStatistic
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
                // Stores the new week only when OnPropertyChanging allows it, then requests
                // validation and raises the change notification in that order.
                if (OnPropertyChanging(this.weekNumber, value))
                {
                    this.weekNumber = value;
                    OnValidateProperty("WeekNumber");
                    OnPropertyChanged("WeekNumber");
                }
            }
        }

        public WeeklyCalculatedStatistic()
            : base()
        {
        }

        /// <summary>
        /// Each call inserts a new row, with no update path, and the Id is left for the database to
        /// assign.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "INSERT INTO TR_WeeklyCalculatedStatistics " +
                                                             "(CompanyID, UnitID, WeekNumber, StatisticID, StatisticValue)" +
                                                             "VALUES " +
                                                             "(@CompanyID, @UnitID, @WeekNumber, @StatisticID, @StatisticValue);";

                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.Int).Value = this.UnitId;
                    DatabaseCommand.Add(cmd.Parameters, "@WeekNumber", SqlDbType.Int).Value = this.WeekNumber;
                    DatabaseCommand.Add(cmd.Parameters, "@StatisticID", SqlDbType.Int).Value = this.StatisticId;
                    // The statistic value is the only parameter sent as a float, and its column is
                    // the only one here that allows NULL.
                    DatabaseCommand.Add(cmd.Parameters, "@StatisticValue", SqlDbType.Float).Value = this.StatisticValue;

                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);

                    // The flag changes only after ExecuteNonQuery returned without throwing.
                    this.IsNew = false;
                }

            }
            catch (Exception ex)
            {
                // Logs, then rethrows so the caller still sees the failure.
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Column order here differs from the insert's column list; this does not matter because
        /// the INSERT names its columns.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TR_WeeklyCalculatedStatistics ("+
                                        "[ID] INTEGER PRIMARY KEY NOT NULL, "+
                                        "[CompanyID] [int] NOT NULL, "+
                                        "[UnitID] [int] NOT NULL, "+
                                        "[StatisticID] [int] NOT NULL, "+
                                        "[WeekNumber] [int] NOT NULL, "+
                                        "[StatisticValue] [float] NULL" +
                    "  )";

        }
        public static string CreateTableIndexesCommand()
        {
            return new StringBuilder()
                .Append("CREATE INDEX [IX_TR_WeeklyCalculatedStatistics_UnitId_WeekNumber] ON [TR_WeeklyCalculatedStatistics] ")
                .Append("([UnitID] ASC, [WeekNumber] ASC);")
               .ToString();
        }
        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_WeeklyCalculatedStatistics";
        }

        /// <summary>
        /// Sets the week field directly after the base values, so loading raises no property-change
        /// calls.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.LoadBaseValuesFromReader(reader);
            this.weekNumber = DataField.GetValue<int>(reader["WeekNumber"]);
        }
    }

    public class WeeklyCalculatedStatisticCollection : BaseObjectCollection<WeeklyCalculatedStatistic>
    {
        /// <summary>
        /// Selects every statistic row for the given unit and week; both values are bound as
        /// parameters rather than spliced into the SQL.
        /// </summary>
        public static WeeklyCalculatedStatisticCollection Fill(long unitId, int weekNumber)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM TR_WeeklyCalculatedStatistics WHERE UnitId = @UnitId AND WeekNumber = @WeekNumber";

                DatabaseCommand.Add(cmd.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(cmd.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;

                return WeeklyCalculatedStatisticCollection.Fill<WeeklyCalculatedStatisticCollection>(cmd);
            }
        }
        /// <summary>
        /// Returns a fresh list typed as the base class, separate from this collection.
        /// </summary>
        public IEnumerable<CalculatedStatistic> ToBaseTypeCollection()
        {
            List<CalculatedStatistic> retValue = new List<CalculatedStatistic>();

            foreach (WeeklyCalculatedStatistic weeklyCalculatedStatistic in this)
            {
                retValue.Add(weeklyCalculatedStatistic);
            }

            return retValue;
        }
    }
}
