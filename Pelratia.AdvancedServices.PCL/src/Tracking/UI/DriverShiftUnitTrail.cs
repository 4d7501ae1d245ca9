/*
 * Ties one unit and one driver to a TachoAnalysisPeriodTotals value and to that unit's trail of
 * LocationHistorySensorItem points, notifying bindings when any scalar link changes.
 */
using System;
using System.Collections.ObjectModel;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class DriverShiftUnitTrail : BaseObject
    {
        private Int64 unitId;
        private Int64 driverId;
        private TachoAnalysisPeriodTotals driverShift;
        /// <summary>
        /// The trail collection exists from construction and its property has no setter, so callers
        /// fill or clear this same ObservableCollection and bound views follow its
        /// collection-changed events; the UnitTrail property itself never raises a change.
        /// </summary>
        private ObservableCollection<LocationHistorySensorItem> unitTrail = new ObservableCollection<LocationHistorySensorItem>();

        public Int64 UnitId
        {
            get
            {
                return this.unitId;
            }
            set
            {
                // These setters assign and notify without comparing old and new values, so every
                // assignment raises PropertyChanged.
                this.unitId = value;
                this.OnPropertyChanged("UnitId");
            }
        }
        public Int64 DriverId
        {
            get
            {
                return this.driverId;
            }
            set
            {
                this.driverId = value;
                this.OnPropertyChanged("DriverId");
            }
        }
        public TachoAnalysisPeriodTotals DriverShift
        {
            get
            {
                return this.driverShift;
            }
            set
            {
                this.driverShift = value;
                this.OnPropertyChanged("DriverShift");
            }
        }
        public ObservableCollection<LocationHistorySensorItem> UnitTrail
        {
            get { return this.unitTrail; }
        }

        public DriverShiftUnitTrail() : base() { }
    }
}
