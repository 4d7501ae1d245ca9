using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using System;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    /// <summary>
    /// One subcontracted job for the job display page. JobGuid is set by the page's parameters;
    /// with FromServer false the job is read from the local database, otherwise (and on Refresh)
    /// it is downloaded.
    /// </summary>
    public class DisplayJob : BaseView
    {
        private string jobGuid;
        /// <summary>
        /// Defaults to true, so without the parameter the job is always downloaded.
        /// </summary>
        private bool fromServer = true;
        /// <summary>
        /// Starts as an empty Job, so bindings have an object before anything is loaded.
        /// </summary>
        private Job job = new Job();

        public string JobGuid
        {
            get { return jobGuid; }
            set
            {
                jobGuid = value;
                OnPropertyChanged("JobGuid");
            }
        }

        public bool FromServer
        {
            get { return fromServer; }
            set { fromServer = value; }
        }

        public Job Job
        {
            get { return job; }
            set
            {
                job = value;
                OnPropertyChanged("Job");
            }
        }

        public DisplayJob()
        {
            // The client comes from the base class. The handler is attached once, for the life of
            // the model.
            client.FetchJobByJobGuidCompleted += client_FetchJobByJobGuidCompleted;
        }

        public override void Initialize()
        {
            base.Initialize();

            if (!fromServer)
            {
                // If the job is not in the local database, it is downloaded instead.
                var localJob = Job.Fetch(jobGuid);
                if (localJob != null)
                {
                    SetStatusDetails(localJob);
                    Job = localJob;
                    return;
                }
            }

            OnRequestRefresh();
        }

        public override void Fetch()
        {
            client.FetchJobByJobGuidAsync(Application.HaulierId, jobGuid);
        }

        private void client_FetchJobByJobGuidCompleted(object sender, FetchJobByJobGuidCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                var fetched = CompressionManager.ObjectFromCompressedXml<Job>(e.Result);
                // A null result leaves the previous Job shown. IsRefreshing is still cleared.
                if (fetched != null)
                {
                    // The status details are set before Job is assigned, so bindings see them when
                    // Job changes.
                    SetStatusDetails(fetched);
                    Job = fetched;
                }
            }
            else
            {
                NotifyError(e.Error, "FetchJobByJobGuid");
            }

            IsRefreshing = false;
        }

        private static void SetStatusDetails(Job value)
        {
            // Subcontracted jobs carry their statuses under the job's own company.
            if (value.LatestStatus != null)
            {
                value.JobStatusDetails = JobStatus.Fetch(value.LatestStatus.StatusCode, value.LatestStatus.StatusExtra, value.CompanyId);
            }
        }
    }
}
