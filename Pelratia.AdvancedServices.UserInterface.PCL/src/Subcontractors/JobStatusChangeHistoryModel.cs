/*
 * Loads one job's status changes into a list view model and links each change back to that job.
 * Set JobId and Job before Initialize runs, because the id drives the load and each change takes
 * its company id from the job.
 */
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    public class JobStatusChangeHistoryModel : BaseListView<JobStatusChange>
    {
        private string jobId;

        public string JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                OnPropertyChanged("JobId");
            }
        }

        private Job job;

        public Job Job
        {
            get { return job; }
            set
            {
                job = value;
                OnPropertyChanged("Job");
            }
        }

        public JobStatusChangeHistoryModel() : base()
        {
        }

        public override void Initialize()
        {
            SourceCollection.AddRange(JobStatusChangeCollection.Fill(jobId));
            foreach (JobStatusChange statusChange in SourceCollection)
            {
                statusChange.Job = Job;
                // Reads the job field directly, so a null Job fails here as soon as any change has
                // loaded.
                statusChange.CompanyId = job.CompanyId;
            }
        }
    }
}
