using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;
using System.Linq;
using Xamarin.Forms;
using Pelratia.Base.Drawing;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// A load groups the allocated jobs that share a load reference and derives its progress
    /// counts, label and colour from those jobs each time they are read.
    /// </summary>
    public class AllocatedLoad : CompanyDataObject
    {
        /// <summary>
        /// Nullable so a list check box can also hold an indeterminate state; it starts unchecked.
        /// </summary>
        private System.Nullable<bool> checkState = false;
        private bool selectionDisabled;
        /// <summary>
        /// If an item in the listview is checked
        /// </summary>
        [XmlIgnore]
        public System.Nullable<bool> CheckState
        {
            get { return this.checkState; }
            set
            {
                // While selection is disabled any incoming value, including true or null, is
                // stored as false.
                if (this.selectionDisabled == true)
                {
                    checkState = false;
                }
                else
                {
                    this.checkState = value;
                }
                // Raised on every set, even when the value is unchanged, because this setter does
                // not go through OnPropertyChanging.
                this.OnPropertyChanged("CheckState");
            }
        }
        /// <summary>
        /// prevents selection in the listview
        /// </summary>
        public bool SelectionDisabled
        {
            get { return this.selectionDisabled; }
            set
            {
                // OnPropertyChanging decides whether the change goes ahead; only then is the field
                // stored, validated and announced, in that order, so validation sees the new
                // value.
                if (OnPropertyChanging(this.selectionDisabled, value))
                {
                    this.selectionDisabled = value;
                    OnValidateProperty("SelectionDisabled");
                    OnPropertyChanged("SelectionDisabled");
                }
            }
        }

        private string loadReference;
        /// <summary>
        /// Primary Ref of the load made up from all the jobs reference
        /// </summary>
        public string LoadReference
        {
            get { return this.loadReference; }
            set
            {
                if (OnPropertyChanging(this.loadReference, value))
                {
                    this.loadReference = value;
                    OnValidateProperty("LoadReference");
                    OnPropertyChanged("LoadReference");
                }
            }
        }


        private DateTime loadDate;
        /// <summary>
        /// The date of the load
        /// </summary>
        public DateTime LoadDate
        {
            get { return this.loadDate; }
            set
            {
                if (OnPropertyChanging(this.loadDate, value))
                {
                    this.loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }




        /// <summary>
        /// Replacing the list raises no notification; the derived counts below read whatever list
        /// is held at the moment they are called.
        /// </summary>
        private List<AllocatedJob> jobCollection;
        /// <summary>
        /// All the jobs that have the same load reference
        /// </summary>
        public List<AllocatedJob> JobCollection
        {
            get { return this.jobCollection; }
            set
            {
                this.jobCollection = value;
            }
        }


        /// <summary>
        /// Computed on each read, so it follows adds and removes on the list.
        /// </summary>
        public int JobCount
        {
            get
            {
                return jobCollection.Count;
            }
        }

        private Xamarin.Forms.Color progressColor = ColorManager.ColorFromHexValue("#9E9E9E");
        private Xamarin.Forms.Color cancelledColor = ColorManager.ColorFromHexValue("#CC3333");

        /// <summary>
        /// How many jobs are in completed status
        /// </summary>
        public int CompletedJobs
        {
            get
            {
                int retVal = 0;
                // -1 means no complete status has been found yet.
                int lowestCompleteStatusCode = -1;
                // Finds the lowest code among statuses flagged complete. If the complete statuses
                // are 80 and 90, the threshold is 80 and a job at 85 counts as completed.
                foreach (JobStatus status in ClientDataCache.GetJobStatusCollection())
                {
                    if (status.IsCompleteStatus)
                    {
                        if (lowestCompleteStatusCode == -1)
                        {
                            lowestCompleteStatusCode = status.StatusCode;
                        }
                        else
                        {
                            if (lowestCompleteStatusCode > status.StatusCode)
                            {
                                lowestCompleteStatusCode = status.StatusCode;
                            }
                        }
                    }
                }
                // With no status flagged complete, only jobs at the highest known status code
                // count as completed.
                if (lowestCompleteStatusCode == -1)
                {
                    // apparently system done't define a status as complete so just take the high number
                    lowestCompleteStatusCode = ClientDataCache.GetJobStatusCollection().Max(K => K.StatusCode);
                }

                foreach (AllocatedJob job in this.jobCollection)
                {
                    int jobStatusCode = 0;
                    // A status code that is not an integer is treated as 0, which counts only if
                    // the threshold is 0 or below.
                    if (!int.TryParse(job.Job.LatestStatus.StatusCode, out jobStatusCode))
                    {
                        jobStatusCode = 0;
                    }
                    if (jobStatusCode >= lowestCompleteStatusCode)
                    {
                        retVal += 1;
                    }
                }
                return retVal;

            }
        }
        /// <summary>
        /// How many jobs have been cancelled
        /// </summary>
        public int CancelledJobCount
        {
            get
            {
                return this.jobCollection.Where(o => o.Job.IsCancelled).Count();
            }
        }

        /// <summary>
        /// Label to use under the progress bar
        /// </summary>
        public string ProgressLabel
        {
            get
            {
                // The non-zero test keeps an empty load from showing "0/0 cancelled". With 3 jobs,
                // all cancelled, the label is "3/3 cancelled".
                if(CancelledJobCount != 0 && CancelledJobCount == JobCount)
                {
                    return string.Format("{0}/{0} cancelled", CancelledJobCount);
                }
                // With 5 jobs, 1 cancelled and 2 complete, the label is "2/4 complete".
                return string.Format("{0}/{1} complete", CompletedJobs, Max);
            }
        }

        /// <summary>
        /// Total jobs in load - cancelled jobs
        /// </summary>
        public int Max
        {
            get
            {
                // The denominator of the progress label: cancelled jobs are left out of the total.
                return JobCount - CancelledJobCount;
            }
        }

        /// <summary>
        /// Progress colour will be gary unless all jobs cancelled then it will be red. Need to check max as maybe all jobs in the load haven't confirmed
        /// </summary>

        [XmlIgnore]
        public Xamarin.Forms.Color ProgressBackgroundColor
        {
            get
            {
                // Uses the same test as ProgressLabel so the label and the colour always agree.
                if (CancelledJobCount != 0 && CancelledJobCount == JobCount)
                {
                    return cancelledColor;
                }
                return progressColor;
            }
        }

        /// <summary>
        /// Get the transport company that the load is assigned to
        /// </summary>
        public string CompanyName
        {
            get
            {
                return jobCollection.FirstOrDefault()?.Job.CompanyManpack3Name;
            }
        }

        /// <summary>
        /// The first item of the job collection that a user can drill into
        /// </summary>
        public AllocatedJob FromJob
        {
            get
            {
                // Returns a new blank job rather than null so bound screens always have an object
                // to read.
                if (this.JobCollection == null || this.JobCollection.Count == 0)
                {
                    return new AllocatedJob();
                }
                else
                {
                    return this.JobCollection.First();
                }
            }
        }
        /// <summary>
        /// The last item of the job collection that a user can drill into
        /// </summary>
        public AllocatedJob ToJob
        {
            get
            {
                if (this.JobCollection == null || this.JobCollection.Count == 0)
                {
                    return new AllocatedJob();
                }
                else
                {
                    return this.JobCollection.Last();
                }
            }
        }



        /// <summary>
        /// Starts with an empty reference and an empty list so the counts can be read before any
        /// job is added.
        /// </summary>
        public AllocatedLoad() : base()
        {
            this.loadReference = "";
            this.jobCollection = new List<AllocatedJob>();
        }
    }
}
