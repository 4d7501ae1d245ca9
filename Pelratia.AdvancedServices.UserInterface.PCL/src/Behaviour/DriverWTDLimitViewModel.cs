/*
 * Holds the state a view binds to for a driver's working-time limits: a selected driver and a
 * collection of tacho limit entries, with both setters raising a property-change notification by
 * name.
 */
namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public class DriverWTDLimitViewModel : Pelratia.AdvancedServices.DataClient.ViewModel.BaseView
    {
        /// <summary>
        /// Returns false regardless of changes to SelectedDriver or the collection.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return false;
            }
        }

        private Pelratia.AdvancedServices.Vehicles.Driver selectedDriver;

        public Pelratia.AdvancedServices.Vehicles.Driver SelectedDriver
        {
            get { return selectedDriver; }
            set { selectedDriver = value; OnPropertyChanged("SelectedDriver"); }
        }

        /// <summary>
        /// Starts as an empty collection, so bindings see a non-null list before any assignment.
        /// </summary>
        private Pelratia.Base.ObjectModel.SuspendableObservableCollection<Pelratia.AdvancedServices.Tracking.TachoWTDLimits> tachoWTDLimitCollection = new Pelratia.Base.ObjectModel.SuspendableObservableCollection<Pelratia.AdvancedServices.Tracking.TachoWTDLimits>();

        public Pelratia.Base.ObjectModel.SuspendableObservableCollection<Pelratia.AdvancedServices.Tracking.TachoWTDLimits> TachoWTDLimitCollection
        {
            get { return tachoWTDLimitCollection; }
            set { tachoWTDLimitCollection = value; OnPropertyChanged("TachoWTDLimitCollection"); }
        }

    }
}
