/*
 * Holds a report time value and the number of units reporting at it, as a data object with a typed
 * collection. The setters follow the guarded pattern: OnPropertyChanging, then store, validate and
 * notify. LoadFromReader fills both fields straight from one data reader row.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    public class QueclinkReportInterval : DataObject
    {
        private int queclinkReportTime;
        private int totalReportingUnits;

        public int QueclinkReportTime
        {
            get
            {
                return this.queclinkReportTime;
            }

            set
            {

                if (this.OnPropertyChanging(this.queclinkReportTime, value))
                {
                    this.queclinkReportTime = value;
                    this.OnValidateProperty("QueclinkReportTime");
                    this.OnPropertyChanged("QueclinkReportTime");
                }
            }
        }

        public int TotalReportingUnits
        {
            get
            {
                return this.totalReportingUnits;
            }

            set
            {

                if (this.OnPropertyChanging(this.totalReportingUnits, value))
                {
                    this.totalReportingUnits = value;
                    this.OnValidateProperty("TotalReportingUnits");
                    this.OnPropertyChanged("TotalReportingUnits");
                }
            }
        }

        /// <summary>
        /// Reads the QueclinkReportTime and TotalReportingUnits columns by name, converts each
        /// through DataField.GetValue&lt;int&gt; and writes the fields directly. No
        /// OnPropertyChanging check, validation or changed notification runs during loading. The
        /// reader must expose both column names.
        /// </summary>
        public override void LoadFromReader(System.Data.IDataReader reader)
        {
            queclinkReportTime = DataField.GetValue<int>(reader["QueclinkReportTime"]);
            totalReportingUnits = DataField.GetValue<int>(reader["TotalReportingUnits"]);
        }

    }
    /// <summary>
    /// Typed collection of report intervals with no members of its own.
    /// </summary>
    public class QueclinkReportIntervalCollection : BaseObjectCollection<QueclinkReportInterval>
    {

    }
}
