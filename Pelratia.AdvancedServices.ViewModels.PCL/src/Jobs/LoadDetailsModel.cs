/*
 * Lists the manifests for a load, showing either all of ManifestCollection or only the manifests
 * in the selected map cluster. Callers fill ManifestCollection, and optionally
 * SelectedClusterPoint, before calling Initialize. Initialize and ToggleClusterPointFilter both
 * reload the base list through LoadFromExistingManifestCollection, which also refreshes the
 * completion count and the progress label. The count and label are computed from the full
 * ManifestCollection, not from the filtered list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.ViewModels.Tracking;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    public class LoadDetailsModel : BaseListView<Manifest>
    {
        #region Fields

        private ClusterPoint selectedClusterPoint;
        private DelegateCommand<string> navigate;
        private SuspendableObservableCollection<Manifest> manifestCollection = new SuspendableObservableCollection<Manifest>();
        /// <summary>
        /// Starts on, so a selected cluster point narrows the list from the first load.
        /// </summary>
        private bool applyClusterFilter = true;

        #endregion

        #region Constructors

        public LoadDetailsModel()
        {
        }

        #endregion

        #region Public properties

        public override int RequestedItemHeight
        {
            // Fixed row height reported to the list base class.
            get { return 340; }
        }

        public SuspendableObservableCollection<Manifest> ManifestCollection {
            get { return manifestCollection; }
            set { manifestCollection = value; }
        }

        public ClusterPoint SelectedClusterPoint {
            get { return selectedClusterPoint; }
            set {
                selectedClusterPoint = value;
                OnPropertyChanged("SelectedClusterPoint");
            }
        }

        public bool ApplyClusterFilter {
            get { return applyClusterFilter; }
            set {
                applyClusterFilter = value;
                OnPropertyChanged("ApplyClusterFilter");
            }
        }

        /// <summary>
        /// Counts over the full collection, regardless of the cluster filter, using each manifest's
        /// JobStatusDetails.IsCompleteStatus.
        /// </summary>
        public int CompletedManifests
        {
            get
            {
                int count = 0;

                foreach (var manifest in ManifestCollection)
                {
                    if (manifest.JobStatusDetails.IsCompleteStatus)
                    {
                        count++;
                    }
                }

                return count;
            }
        }

        public string ProgressLabel {
            // Example: 3 completed out of 5 manifests gives "3/5".
            get { return string.Format("{0}/{1}", CompletedManifests, ManifestCollection.Count); }
        }

        public ICommand Navigate
        {
            get
            {
                if (navigate == null)
                {
                    navigate = new DelegateCommand<string>(executeNavigate);
                }
                return navigate;
            }
        }

        private void executeNavigate(string arg)
        {
            OnActionCompleted(ViewActionType.Open, arg);
        }

        #endregion

        #region Public methods

        public override void Initialize()
        {
            // With no manifests, an ObjectNotFound action is raised and nothing is loaded.
            if (manifestCollection.Count == 0)
            {
                OnActionCompleted(ViewActionType.ObjectNotFound, "No manifests available");
                return;
            }

            LoadFromExistingManifestCollection();

            // A Cancel action is raised to the view once the list has loaded.
            OnActionCompleted(ViewActionType.Cancel);
        }

        /// <summary>
        /// Flips the flag and reloads straight away, so the list follows the new setting.
        /// </summary>
        public void ToggleClusterPointFilter()
        {
            ApplyClusterFilter = !ApplyClusterFilter;
            LoadFromExistingManifestCollection();
        }

        private void LoadFromExistingManifestCollection()
        {
            // Filters only when a cluster point is selected and the flag is on; otherwise the
            // whole collection goes to the base list's LoadSourceCollection.
            if (selectedClusterPoint != null && applyClusterFilter)
            {
                var filteredManifests = FilterBySelectedClusterPoint();
                LoadSourceCollection(filteredManifests);
            }
            else
            {
                ((BaseModelList<Manifest>)this).LoadSourceCollection(manifestCollection);
            }

            // Both getters are computed with no setter, so their changes are announced by hand
            // after every reload.
            OnPropertyChanged("CompletedManifests");
            OnPropertyChanged("ProgressLabel");
        }

        private List<Manifest> FilterBySelectedClusterPoint()
        {
            List<Manifest> filteredManifests = new List<Manifest>();
            foreach (Manifest manifest in ManifestCollection) {
                // Keeps a manifest when any point in the selected cluster holds a manifest with
                // the same StageId, in ManifestCollection order. Example: stages S1, S2, S3 with
                // cluster points for S3 and S1 give [S1, S3].
                ManifestMapPoint inClusterManifestMapPoint = selectedClusterPoint.Points.Where(o => o.Manifest.StageId == manifest.StageId).FirstOrDefault();
                if (inClusterManifestMapPoint != null) {
                    filteredManifests.Add(manifest);
                }
            }

            return filteredManifests;
        }
        #endregion
    }
}
