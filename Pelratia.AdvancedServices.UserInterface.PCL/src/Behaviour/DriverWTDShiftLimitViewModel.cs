using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    /// <seealso cref="Pelratia.AdvancedServices.DataClient.ViewModel.BaseView" />
    public class DriverWTDShiftLimitViewModel : BaseView
    {
        /// <summary>
        /// Gets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            // Always false, so this screen model never reports unsaved edits, whatever the
            // selected driver or the shift collection hold.
            get { return false; }
        }

        /// <summary>
        /// The selected driver.
        /// </summary>
        private Driver selectedDriver;
        /// <summary>
        /// Gets or sets the selected driver.
        /// </summary>
        /// <value>
        /// The selected driver.
        /// </value>
        public Driver SelectedDriver
        {
            get { return selectedDriver; }

            set
            {
                // The value is stored and change is raised every time, even when the same driver
                // is set again; null is accepted as is.
                selectedDriver = value;
                OnPropertyChanged(nameof(SelectedDriver));
            }
        }

        /// <summary>
        /// The tacho WTD limits shift collection.
        /// </summary>
        private SuspendableObservableCollection<TachoWTDLimitsShifts> tachoWTDLimitsShiftCollection = new SuspendableObservableCollection<TachoWTDLimitsShifts>();
        /// <summary>
        /// Gets or sets the tacho WTD limits shift collection.
        /// </summary>
        /// <value>
        /// The tacho WTD limits shift collection.
        /// </value>
        public SuspendableObservableCollection<TachoWTDLimitsShifts> TachoWTDLimitsShiftCollection
        {
            get { return tachoWTDLimitsShiftCollection; }

            set
            {
                // Replacing the collection raises change for the property, so the screen rebinds
                // to the new instance; edits inside the collection are reported by the collection
                // itself, not here. Null is accepted as is.
                tachoWTDLimitsShiftCollection = value;
                OnPropertyChanged(nameof(TachoWTDLimitsShiftCollection));
            }
        }
    }
}
