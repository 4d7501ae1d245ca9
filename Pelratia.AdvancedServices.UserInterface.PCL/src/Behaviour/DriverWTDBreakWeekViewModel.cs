/*
 * Holds a selected driver and a collection of TachoRestAndBreaksInWeek records for a view that has
 * nothing to save.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public class DriverWTDBreakWeekViewModel : BaseView
    {
        #region Properties
        /// <summary>
        /// Always false, so this view never reports unsaved changes.
        /// </summary>
        public override bool IsDirty { get { return false; } }

        Driver selectedDriver;
        public Driver SelectedDriver
        {
            get => this.selectedDriver;
            // Notifies on every assignment, even an unchanged value.
            set { this.selectedDriver = value; OnPropertyChanged(); }
        }

        public SuspendableObservableCollection<TachoRestAndBreaksInWeek> RestAndBreaksInWeekCollection
        {
            get => this.restAndBreaksInWeekCollection;
            set { this.restAndBreaksInWeekCollection = value; OnPropertyChanged(); }
        }
        /// <summary>
        /// Starts empty, not null, so readers get a usable instance before any assignment.
        /// </summary>
        private SuspendableObservableCollection<TachoRestAndBreaksInWeek> restAndBreaksInWeekCollection = new SuspendableObservableCollection<TachoRestAndBreaksInWeek>();
        #endregion
    }
}
