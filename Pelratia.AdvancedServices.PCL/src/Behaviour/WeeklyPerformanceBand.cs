/*
 * Stores performance bands for one unit and week. WeeklyPerformanceBand adds a week number to the
 * inherited Base.PerformaceBand and writes six band values for one performance indicator as a
 * single table row. InitializeOriginalValues keeps a separate copy of the current Bands.
 * WeeklyPerformanceBandCollection loads all rows for a unit and week through the inherited Fill,
 * and ToBaseTypeCollection exposes them as the base type.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Collections.Generic;
using System.Data;

namespace Pelratia.AdvancedServices.Behaviour
{
    public class WeeklyPerformanceBand : Base.PerformaceBand
    {
        private int weekNumber;

        /// <summary>
        /// Nothing changes, and no validation or notification runs, unless OnPropertyChanging
        /// returns true.
        /// </summary>
        public int WeekNumber
        {
            get
            {
                return weekNumber;
            }
            set
            {
                if (OnPropertyChanging(weekNumber, value))
                {
                    weekNumber = value;
                    OnValidateProperty(nameof(WeekNumber));
                    OnPropertyChanged(nameof(WeekNumber));
                }
            }
        }
        /// <summary>
        /// Null until InitializeOriginalValues runs.
        /// </summary>
        private List<double> originalBand;

        /// <summary>
        /// XmlIgnore keeps the snapshot out of XML serialization; the getter returns the list
        /// itself, not a copy.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<double> OriginalBands { get { return originalBand; } }

        /// <summary>
        /// Replaces any earlier snapshot with a new list holding the current Bands values in order.
        /// Later changes to Bands do not reach it, and calling again captures them afresh.
        /// </summary>
        public void InitializeOriginalValues()
        {
            originalBand = new List<double>();
            foreach (double band in Bands)
            {
                originalBand.Add(band);
            }
        }

        /// <summary>
        /// Writes one new row in the inherited Transaction. Bands needs at least six values, and
        /// only the first six are stored, as Band0 to Band5. Failures are logged and thrown again.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "INSERT INTO TR_WeeklyPerformanceBands (CompanyID, UnitID, WeekNumber, PerformanceIndicatorNumber, Band0, Band1, Band2, Band3, Band4, Band5)" +
                        "VALUES (@CompanyID, @UnitID, @WeekNumber, @PerformanceIndicatorNumber, @Band0, @Band1, @Band2, @Band3, @Band4, @Band5);";

                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
                    DatabaseCommand.Add(command.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;
                    DatabaseCommand.Add(command.Parameters, "@PerformanceIndicatorNumber", SqlDbType.Int).Value = PerformanceIndicatorNumber;
                    DatabaseCommand.Add(command.Parameters, "@Band0", SqlDbType.Float).Value = Bands[0];
                    DatabaseCommand.Add(command.Parameters, "@Band1", SqlDbType.Float).Value = Bands[1];
                    DatabaseCommand.Add(command.Parameters, "@Band2", SqlDbType.Float).Value = Bands[2];
                    DatabaseCommand.Add(command.Parameters, "@Band3", SqlDbType.Float).Value = Bands[3];
                    DatabaseCommand.Add(command.Parameters, "@Band4", SqlDbType.Float).Value = Bands[4];
                    DatabaseCommand.Add(command.Parameters, "@Band5", SqlDbType.Float).Value = Bands[5];

                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                    // Set only after the insert succeeds.
                    IsNew = false;
                }
            }
            catch (System.Exception exception)
            {
                Core.Application.WriteLog(exception);
                throw exception;
            }
        }

        public static string CreateTableCommand()
        {
            // Unlike the max/min table, WeekNumber and every band column are NOT NULL here, so
            // each row must carry all six bands.
            return "CREATE TABLE TR_WeeklyPerformanceBands ([ID] INTEGER PRIMARY KEY NOT NULL, [CompanyID] [int] NOT NULL, [UnitID] [int] NOT NULL, [WeekNumber] [int] NOT NULL, [PerformanceIndicatorNumber] [int] NOT NULL, [Band0] [float] NOT NULL, [Band1] [float] NOT NULL, [Band2] [float] NOT NULL, [Band3] [float] NOT NULL, [Band4] [float] NOT NULL, [Band5] [float] NOT NULL  )";
        }

        public static string CreateTableIndexesCommand()
        {
            // The index matches the UnitId and WeekNumber filter used in Fill.
            return "CREATE INDEX [IX_TR_WeeklyPerformanceBands_UnitId_WeekNumber] ON [TR_WeeklyPerformanceBands] ([UnitID] ASC, [WeekNumber] ASC);";
        }

        public static string ClearTableCommand()
        {
            return "DELETE FROM TR_WeeklyPerformanceBands";
        }

        public override void LoadFromReader(IDataReader reader)
        {
            LoadBaseValuesFromReader(reader);

            // Assigned to the field directly, so the setter's checks and notifications are skipped
            // while loading.
            weekNumber = DataField.GetValue<int>(reader["WeekNumber"]);
        }
    }

    public class WeeklyPerformanceBandCollection : BaseObjectCollection<WeeklyPerformanceBand>
    {
        /// <summary>
        /// Returns every stored band row for the unit and week, built by the inherited generic
        /// Fill; the command is disposed after Fill returns.
        /// </summary>
        public static WeeklyPerformanceBandCollection Fill(long unitId, int weekNumber)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_WeeklyPerformanceBands WHERE UnitId = @UnitId AND WeekNumber = @WeekNumber";

                DatabaseCommand.Add(command.Parameters, "@UnitId", SqlDbType.BigInt).Value = unitId;
                DatabaseCommand.Add(command.Parameters, "@WeekNumber", SqlDbType.Int).Value = weekNumber;
                return Fill<WeeklyPerformanceBandCollection>(command);
            }
        }

        /// <summary>
        /// Copies the items into a new List of the base type. The items are the same objects, but
        /// adding to or removing from the result does not change this collection.
        /// </summary>
        public IEnumerable<Pelratia.AdvancedServices.Behaviour.Base.PerformaceBand> ToBaseTypeCollection()
        {
            var collection = new List<Pelratia.AdvancedServices.Behaviour.Base.PerformaceBand>();
            foreach (var item in this)
            {
                collection.Add(item);
            }
            return collection;
        }
    }
}
