/*
 * Pairs one AppUpdate with a list of per-unit file state items, for display.
 */
using Pelratia.Base.ObjectModel;
using System.Collections.ObjectModel;

namespace Pelratia.AdvancedServices.PDA.UI {
    public class AppUpdateWithUnitFileStateItems : BaseObject {
        private AppUpdate update;
        public AppUpdate Update {
            get { return update; }
            set { update = value; }
        }

        /// <summary>
        /// Created once and exposed without a setter, so callers change its contents instead of
        /// replacing the list.
        /// </summary>
        private ObservableCollection<AppUpdateFileStateViewItem> unitFileStates = new ObservableCollection<AppUpdateFileStateViewItem>();
        public ObservableCollection<AppUpdateFileStateViewItem> UnitFileStates {
            get { return unitFileStates; }
        }
    }
}
