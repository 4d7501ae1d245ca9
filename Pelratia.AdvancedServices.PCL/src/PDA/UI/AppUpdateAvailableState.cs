/*
 * Plain holder for one display entry: an id, a description, an allocation state and a data-portal
 * flag. Its properties write straight to their fields, with no change notification or validation.
 */
namespace Pelratia.AdvancedServices.PDA.UI {
    public class AppUpdateAvailableState {

      
        private int id;
        public int Id {
            get { return id; }
            set { id = value; }
        }

        private string description;
        public string Description {
            get { return description; }
            set { description = value; }
        }

        private AppUpdateVehicleAllocationState state;
        public AppUpdateVehicleAllocationState State {
            get { return state; }
            set { state = value; }
        }

        private bool isDataPortalState;
        public bool IsDataPortalState {
            get { return isDataPortalState; }
            set { isDataPortalState = value; }
        }
    }
}
