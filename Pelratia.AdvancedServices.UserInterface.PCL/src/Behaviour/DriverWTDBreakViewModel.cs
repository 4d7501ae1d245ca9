/*
 * Holds a selected driver and a collection of break compliance records for a view to bind to, and
 * reports nothing to save. Each setter stores the value, then passes the property's own name to
 * OnPropertyChanged.
 */
namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    using Pelratia.AdvancedServices.Vehicles;
    using Pelratia.Base.ObjectModel;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Pelratia.AdvancedServices.Tracking;

    public class DriverWTDBreakViewModel : BaseView
    {
        private Driver selectedDriver;

        /// <summary>
        /// Starts as an empty collection, so readers never get null unless a caller assigns null
        /// through the setter.
        /// </summary>
        private SuspendableObservableCollection<TachoWTDBreakCompliance> tachoWTDBreakComplianceCollection =
            new SuspendableObservableCollection<TachoWTDBreakCompliance>();

        public override bool IsDirty
        {
            get
            {
                // Always false, whatever the driver or collection holds.
                return false; 
            }
        }

        public Driver SelectedDriver
        {
            get
            {
                return this.selectedDriver;
            }

            set
            {
                this.selectedDriver = value;
                // This string must stay equal to the property name if the property is renamed.
                this.OnPropertyChanged("SelectedDriver");
            }
        }

        public SuspendableObservableCollection<TachoWTDBreakCompliance> TachoWTDBreakComplianceCollection
        {
            get
            {
                return this.tachoWTDBreakComplianceCollection;
            }

            set
            {
                this.tachoWTDBreakComplianceCollection = value;
                this.OnPropertyChanged("TachoWTDBreakComplianceCollection");
            }
        }
    }
}
