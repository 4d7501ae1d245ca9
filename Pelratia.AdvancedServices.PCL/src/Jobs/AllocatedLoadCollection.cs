/*
 * Groups the jobs returned by JobCollection.Fill for one haulier company and date into
 * AllocatedLoad entries, one per distinct LoadReference, and wraps each job in an AllocatedJob
 * while keeping the order in which jobs arrive.
 */
using System;
using System.Linq;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// AllocatedLoad Collection
    /// </summary>
    public class AllocatedLoadCollection : BaseObjectCollection<AllocatedLoad>
    {
        /// <summary>
        /// If the fetch or the grouping throws, the exception is passed to Application.WriteLog and
        /// the loads built so far are returned, so the caller gets a partial or empty collection
        /// rather than an exception.
        /// </summary>
        public static AllocatedLoadCollection Fill(int haulierCompanyId, DateTime loadDate)
        {
            AllocatedLoadCollection retVal = new AllocatedLoadCollection();
            try
            {
                JobCollection jobs = JobCollection.Fill(haulierCompanyId, loadDate);

                foreach (Job job in jobs)
                {
                    // Each job's reference is checked against the loads already built, using plain
                    // string equality. For example, references A, B, A give two loads: A with two
                    // jobs and B with one.
                    AllocatedLoad internalLoad = retVal.Where(o => o.LoadReference == job.LoadReference).FirstOrDefault();
                    if (internalLoad == null)
                    {
                        internalLoad = new AllocatedLoad();
                        internalLoad.LoadReference = job.LoadReference;
                        // The load date is taken from the first job seen with this reference;
                        // later jobs in the same load do not change it.
                        internalLoad.LoadDate = job.LoadDate;
                        internalLoad.JobCollection.Add(new AllocatedJob() { Job = job });
                        retVal.Add(internalLoad);
                    }
                    else
                    {
                        internalLoad.JobCollection.Add(new AllocatedJob() { Job = job });
                    }
                }

            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
            }


            return retVal;
        }
    }
}
