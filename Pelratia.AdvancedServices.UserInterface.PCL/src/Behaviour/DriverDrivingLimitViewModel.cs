/*
 * Holds the state behind a driver driving-limit view: a selected driver and a list of tachograph
 * driving limits, each raising a property-change notification when replaced so listeners can
 * refresh.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public class DriverDrivingLimitViewModel : BaseView
    {
        private SuspendableObservableCollection<Pelratia.AdvancedServices.Tracking.TachoDrivingLimits> tachoDrivingLimitCollection = new SuspendableObservableCollection<Pelratia.AdvancedServices.Tracking.TachoDrivingLimits>();

        /// <summary>
        /// Always reports no unsaved changes, whatever the selected driver or limit list hold.
        /// </summary>
        public override bool IsDirty => false;

        private Driver selectedDriver;
        public Driver SelectedDriver
        {
            get => selectedDriver;
            set
            {
                selectedDriver = value;
                OnPropertyChanged(nameof(SelectedDriver));
            }
        }

        public SuspendableObservableCollection<Pelratia.AdvancedServices.Tracking.TachoDrivingLimits> TachoDrivingLimitCollection
        {
            get { return tachoDrivingLimitCollection; }
            // Replacing the whole collection notifies listeners, but changes made inside the
            // existing collection do not pass through this setter.
            set
            {
                tachoDrivingLimitCollection = value;
                OnPropertyChanged(nameof(TachoDrivingLimitCollection));
            }
        }

    }
}
