/*
 * Holds the state behind a driver's weekly rest-and-break view: a selected driver and a bindable
 * collection of weekly tachograph rest records, each setter raising a change notification.
 */
#region using

using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    #region DriverRestsAndBreaksWeekViewModel

    public class DriverRestsAndBreaksWeekViewModel : BaseView
    {
        /// <summary>
        /// Fixed at false, so this view model never reports unsaved changes.
        /// </summary>
        public override bool IsDirty => false;

        private Driver selectedDriver;

        public Driver SelectedDriver
        {
            get { return selectedDriver; }
            set
            {
                // Notifies on every assignment, even when the same driver is set again.
                selectedDriver = value;
                OnPropertyChanged(nameof(SelectedDriver));
            }
        }

        /// <summary>
        /// Starts as an empty collection so bindings have a non-null list before anything is
        /// assigned.
        /// </summary>
        private SuspendableObservableCollection<TachoRestAndBreaksInWeek>
            restAndBreaksInWeekCollection = new SuspendableObservableCollection<TachoRestAndBreaksInWeek>();

        public SuspendableObservableCollection<TachoRestAndBreaksInWeek> RestAndBreaksInWeekCollection
        {
            get => restAndBreaksInWeekCollection;
            set
            {
                // Replacing the instance re-notifies bindings; items in the old collection are not
                // carried over.
                restAndBreaksInWeekCollection = value;
                OnPropertyChanged(nameof(RestAndBreaksInWeekCollection));
            }
        }
    }

    #endregion
}
