using System.Collections.ObjectModel;
using System.Windows.Input;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Jobs
{
    /// <summary>
    /// The status history of one job (SelectedJobGuid) as the company CompanyIdForHistory holds it;
    /// a tapped entry is handed to the page, which opens its details.
    /// </summary>
    public class JobStatusHistoryModel : BaseView
    {
        private string selectedJobGuid;
        private int companyIdForHistory;
        private ObservableCollection<JobStatusHistory> jobStatusHistoryCollection = new ObservableCollection<JobStatusHistory>();
        private JobStatusHistory jobStatusHistory;
        private DelegateCommand<object> jobStatusSelected;
        private DelegateCommand<string> navigate;

        public JobStatusHistoryModel()
        {
            // Subscribed once per instance, in the constructor, so repeated Initialize or Fetch
            // calls add no further handlers.
            client.FetchJobStatusHistoryCollectionCompleted += client_FetchJobStatusHistoryCollectionCompleted;
        }

        public string SelectedJobGuid
        {
            get { return selectedJobGuid; }
            set
            {
                selectedJobGuid = value;
                OnPropertyChanged("SelectedJobGuid");
            }
        }

        public int CompanyIdForHistory
        {
            get { return companyIdForHistory; }
            set
            {
                companyIdForHistory = value;
                OnPropertyChanged("CompanyIdForHistory");
            }
        }

        public ObservableCollection<JobStatusHistory> JobStatusHistoryCollection
        {
            get { return jobStatusHistoryCollection; }
        }

        /// <summary>
        /// The entry last tapped.
        /// </summary>
        public JobStatusHistory JobStatusHistory
        {
            get { return jobStatusHistory; }
            set
            {
                jobStatusHistory = value;
                OnPropertyChanged("JobStatusHistory");
            }
        }

        /// <summary>
        /// Takes the tapped list row, whose Tag is the history entry.
        /// </summary>
        public ICommand JobStatusSelected
        {
            get
            {
                if (jobStatusSelected == null)
                {
                    jobStatusSelected = new DelegateCommand<object>(executeJobStatusSelected);
                }
                return jobStatusSelected;
            }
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

        public override void Initialize()
        {
            // Only requests a refresh; the download itself starts in Fetch.
            OnRequestRefresh();
        }

        public override void Fetch()
        {
            // Uses CompanyIdForHistory and SelectedJobGuid as they are at call time, so both must
            // be set before Initialize.
            client.FetchJobStatusHistoryCollectionAsync(companyIdForHistory, selectedJobGuid);
        }

        private void client_FetchJobStatusHistoryCollectionCompleted(object sender, FetchJobStatusHistoryCollectionCompletedEventArgs e)
        {
            // On error the previous entries stay listed and the error is reported. IsRefreshing is
            // cleared either way.
            if (e.Error == null)
            {
                jobStatusHistoryCollection.Clear();
                // The result is compressed XML, decoded into entries that replace the whole list.
                jobStatusHistoryCollection.AddRange(CompressionManager.ObservableCollectionFromCompressedXml<JobStatusHistory>(e.Result));
                OnActionCompleted(ViewActionType.Refresh, "SourceCollection");
            }
            else
            {
                NotifyError(e.Error, "FetchJobStatusHistoryCollection");
            }
            IsRefreshing = false;
        }

        private void executeJobStatusSelected(object arg)
        {
            var item = arg as ListItem;
            // Rows whose Tag is not a history entry are ignored.
            if (item != null && item.Tag is JobStatusHistory)
            {
                JobStatusHistory = (JobStatusHistory)item.Tag;
                // Uses the Refresh action, so the page tells a selection apart by the
                // "JobStatusHistorySelected" key.
                OnActionCompleted(ViewActionType.Refresh, "JobStatusHistorySelected");
            }
        }

        private void executeNavigate(string arg)
        {
            // The command argument is passed on unchanged as the action key.
            OnActionCompleted(ViewActionType.NavigateAction, arg);
        }
    }
}
