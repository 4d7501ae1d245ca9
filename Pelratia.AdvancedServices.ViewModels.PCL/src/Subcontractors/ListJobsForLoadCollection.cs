using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// The jobs on one exported load (set by the page's "ExportedLoad" parameter), with allocation
    /// of the ticked jobs to a mobile user and their de-allocation.
    /// </summary>
    public class ListJobsForLoadCollection : AllocationListView<JobIndexItem>
    {
        private ExportedLoad exportedLoad;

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
            // For example, a load reference of "L17" gives "Load L17". With no load set, the title
            // is empty.
            get { return exportedLoad == null ? string.Empty : string.Format("Load {0}", exportedLoad.LoadReference); }
        }

        public ListJobsForLoadCollection()
        {
            // The handlers are attached once, in the constructor, for the life of the model.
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
            // With no load set, the refresh ends without a request, and the rows shown are left as
            // they are.
            if (exportedLoad == null)
            {
                IsRefreshing = false;
                return;
            }

            jobClient.FetchSubcontractorJobCollectionOnLoadAsync(Application.CompanyId, exportedLoad.LoadDate, exportedLoad.LoadReference);
        }

        private ObservableCollection<string> CheckedJobGuids()
        {
            // Ticked rows are read from OriginalCollection, not SourceCollection. Only rows whose
            // CheckState is true are sent.
            return new ObservableCollection<string>(OriginalCollection.Where(o => o.CheckState == true).Select(o => o.JobGuid));
        }

        protected override void executeAllocate(object arg)
        {
            var jobs = CheckedJobGuids();
            // Nothing is sent, and IsRefreshing is left unchanged, when no job is ticked, no user
            // is picked or no load is set.
            if (jobs.Count == 0 || SelectedUser == null || exportedLoad == null)
                return;

            IsRefreshing = true;
            // Allocation sends the load's date. De-allocation sends only the job GUIDs.
            jobClient.AllocateJobsAsync(exportedLoad.LoadDate, jobs, Application.UserId, SelectedUser.Id);
        }

        protected override void executeDeAllocate(object arg)
        {
            var jobs = CheckedJobGuids();
            // De-allocation needs no picked user, only ticked jobs.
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

                ShowRows(jobs);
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
    }
}
