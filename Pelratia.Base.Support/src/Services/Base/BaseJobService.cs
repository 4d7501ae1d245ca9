using System;
using Android.App.Job;

namespace Pelratia.Base.Support.Services.Base
{
    /// <summary>
    /// Runs the work of the shared service as a job. Subclasses must override Service, because the
    /// base getter throws.
    /// </summary>
    public abstract class BaseJobService : JobService
    {
        private PelratiaSharedService.UploadTask currentTask;

        public virtual PelratiaSharedService Service
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public override bool OnStartJob(JobParameters @params)
        {
            try
            {
                // If Service throws, OnStartJob returns false and the job is treated as finished
                // with no work pending.
                currentTask = Service.PerformWorkOnTask(this, @params);
                currentTask.Execute();
                // Returning true tells the scheduler the work continues asynchronously, so the
                // task is expected to signal completion itself.
                return true;
            }
            catch
            {
                return false;
            }
        }

        public override bool OnStopJob(JobParameters @params)
        {
            if (currentTask != null)
            {
                currentTask.Cancel(true);
                currentTask = null;
            }
            // Returning true asks the scheduler to reschedule the stopped job.
            return true;
        }
    }
}
