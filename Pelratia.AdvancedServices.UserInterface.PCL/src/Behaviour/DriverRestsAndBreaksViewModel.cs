/*
 * Holds a selected Driver and a list of TachoRestAndBreakCompliance records for a view to bind to.
 * Each setter stores the new value and then raises a change notification carrying the property's
 * name.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public class DriverRestsAndBreaksViewModel : BaseView
    {
        private Driver selectedDriver;
        /// <summary>
        /// Starts as an empty collection rather than null, so bindings have a list before any
        /// assignment.
        /// </summary>
        SuspendableObservableCollection<TachoRestAndBreakCompliance> restAndBreaksComplianceCollection = 
            new SuspendableObservableCollection<TachoRestAndBreakCompliance>();

        public override bool IsDirty
        {
            get
            {
                // Reports no unsaved changes, whatever the selection or collection holds.
                return false;
            }
        }

        public Driver SelectedDriver
        {
            get
            {
                return selectedDriver;
            }
            set
            {
                selectedDriver = value;
                // The string must match the property name exactly, or bound views will not
                // refresh.
                OnPropertyChanged("SelectedDriver");
            }
        }

        public SuspendableObservableCollection<TachoRestAndBreakCompliance> RestAndBreaksComplianceCollection
        {
            get
            {
                return restAndBreaksComplianceCollection;
            }
            set
            {
                restAndBreaksComplianceCollection = value;
                OnPropertyChanged("RestAndBreaksComplianceCollection");
            }
        }
    }
}
