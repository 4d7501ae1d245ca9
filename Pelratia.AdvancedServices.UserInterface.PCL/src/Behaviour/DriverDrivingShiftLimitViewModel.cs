/*
 * Holds a selected Driver and a replaceable collection of TachoDrivingLimitsShifts entries, and
 * reports each property replacement through OnPropertyChanged.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Tracking;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public class DriverDrivingShiftLimitViewModel : BaseView
    {
        /// <summary>
        /// Always reports no unsaved changes, whatever the driver or collection holds.
        /// </summary>
        public override bool IsDirty => false;
        private Driver selectedDriver;
        public Driver SelectedDriver
        {
            get
            {
                return selectedDriver;
            }
            set
            {
                selectedDriver = value;
                // The name is a literal string, so it must be updated if the property is renamed.
                OnPropertyChanged("SelectedDriver");
            }
        }
        /// <summary>
        /// Starts empty, so readers get a non-null collection until the setter replaces it.
        /// </summary>
        private SuspendableObservableCollection<TachoDrivingLimitsShifts> tachoDrivingLimitsShiftCollection = new SuspendableObservableCollection<TachoDrivingLimitsShifts>();
        public SuspendableObservableCollection<TachoDrivingLimitsShifts> TachoDrivingLimitsShiftCollection
        {
            get
            {
                return tachoDrivingLimitsShiftCollection;
            }
            set
            {
                // Only replacing the whole collection notifies here; edits to its items do not
                // pass through this setter.
                tachoDrivingLimitsShiftCollection = value;
                OnPropertyChanged("TachoDrivingLimitsShiftCollection");
            }
        }
    }
}
