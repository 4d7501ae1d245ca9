using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// The jobs on one exported load (set by the page's "ExportedLoad" parameter), with allocation
    /// of the ticked jobs to a mobile user and their de-allocation.
    /// </summary>
    public class ListJobsForLoadCollection : BaseListView<JobIndexItem>
    {
        private ExportedLoad exportedLoad;
        private ObservableCollection<MobileUser> userCollection;
        private DelegateCommand<object> allocateCommand;
        private DelegateCommand<object> deAllocateCommand;

        public string CompanyName { get; set; }

        public ExportedLoad ExportedLoad
        {
            get { return exportedLoad; }
            set
            {
                exportedLoad = value;
                OnPropertyChanged("ExportedLoad");
                OnPropertyChanged("LoadTitle");
            }
        }

        public string LoadTitle
        {
            get { return exportedLoad == null ? string.Empty : string.Format("Load {0}", exportedLoad.LoadReference); }
        }

        public ObservableCollection<MobileUser> UserCollection
        {
            get
            {
                if (userCollection == null)
                {
                    userCollection = new ObservableCollection<MobileUser>(MobileUserCollection.Fill());
                }
                return userCollection;
            }
        }

        public MobileUser SelectedUser { get; set; }

        public ICommand AllocateCommand
        {
            get
            {
                if (allocateCommand == null)
                {
                    allocateCommand = new DelegateCommand<object>(executeAllocate);
                }
                return allocateCommand;
            }
        }

        public ICommand DeAllocateCommand
        {
            get
            {
                if (deAllocateCommand == null)
                {
                    deAllocateCommand = new DelegateCommand<object>(executeDeAllocate);
                }
                return deAllocateCommand;
            }
        }

        public ListJobsForLoadCollection()
        {
            jobClient.FetchSubcontractorJobCollectionOnLoadCompleted += jobClient_FetchSubcontractorJobCollectionOnLoadCompleted;
            jobClient.AllocateJobsCompleted += jobClient_AllocateJobsCompleted;
            jobClient.DeAllocateJobsCompleted += jobClient_DeAllocateJobsCompleted;
        }

        public override void Initialize()
        {
            base.Initialize();
            OnRequestRefresh();
        }

        public override void Fetch()
        {
            if (exportedLoad == null)
            {
                IsRefreshing = false;
                return;
            }

            jobClient.FetchSubcontractorJobCollectionOnLoadAsync(Application.CompanyId, exportedLoad.LoadDate, exportedLoad.LoadReference);
        }

        private ObservableCollection<string> CheckedJobGuids()
        {
            return new ObservableCollection<string>(OriginalCollection.Where(o => o.CheckState == true).Select(o => o.JobGuid));
        }

        private void executeAllocate(object arg)
        {
            var jobs = CheckedJobGuids();
            if (jobs.Count == 0 || SelectedUser == null || exportedLoad == null)
                return;

            IsRefreshing = true;
            jobClient.AllocateJobsAsync(exportedLoad.LoadDate, jobs, Application.UserId, SelectedUser.Id);
        }

        private void executeDeAllocate(object arg)
        {
            var jobs = CheckedJobGuids();
            if (jobs.Count == 0)
                return;

            IsRefreshing = true;
            jobClient.DeAllocateJobsAsync(jobs, Application.UserId);
        }

        private void jobClient_FetchSubcontractorJobCollectionOnLoadCompleted(object sender, FetchSubcontractorJobCollectionOnLoadCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                var jobs = CompressionManager.ObjectCollectionFromCompressedXml<JobIndexItemCollection>(e.Result).ToList();

                CurrentDispatcher.BeginInvoke(() =>
                {
                    OriginalCollection.Clear();
                    OriginalCollection.AddRange(jobs);
                    SourceCollection.Clear();
                    SourceCollection.AddRange(jobs);
                    OnActionCompleted(ViewActionType.Refresh, "SourceCollection");
                });
            }
            else
            {
                NotifyError(e.Error, "FetchSubcontractorJobCollectionOnLoad");
            }

            IsRefreshing = false;
        }

        private void jobClient_AllocateJobsCompleted(object sender, AllocateJobsCompletedEventArgs e)
        {
            AllocationCompleted(e.Error, "AllocateJobs");
        }

        private void jobClient_DeAllocateJobsCompleted(object sender, DeAllocateJobsCompletedEventArgs e)
        {
            AllocationCompleted(e.Error, "DeAllocateJobs");
        }

        private void AllocationCompleted(Exception error, string source)
        {
            IsRefreshing = false;
            if (error == null)
            {
                Refresh.Execute(null);
            }
            else
            {
                NotifyError(error, source);
            }
        }
    }
}
