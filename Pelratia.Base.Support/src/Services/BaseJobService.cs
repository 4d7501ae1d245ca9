/*
 * Adapts the job scheduler to a shared service: a derived class names the shared instance,
 * OnStartJob runs that instance's work as a task and keeps it, and OnStopJob cancels that task.
 */
using Android.App;
using System;

namespace Pelratia.Base.Support.Services
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    public abstract class BaseJobService : Android.App.Job.JobService
    {
        public virtual PelratiaSharedService Service { get { throw new NotImplementedException(); } }

        PelratiaSharedService.UploadTask currentTask;

        /// <summary>
        /// Returning true tells the scheduler the job keeps running after this method returns; an
        /// exception while creating or starting the task reports no work instead.
        /// </summary>
        public override bool OnStartJob(Android.App.Job.JobParameters @params)
        {
            try
            {
                currentTask = Service.PerformWorkOnTask(this, @params);
                currentTask.Execute();

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returning true asks the scheduler to reschedule the stopped job.
        /// </summary>
        public override bool OnStopJob(Android.App.Job.JobParameters @params)
        {
            if (currentTask != null)
            {
                currentTask.Cancel(true);
                currentTask = null;
            }

            return true;
        }
        
    }
}
