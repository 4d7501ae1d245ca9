/*
 * Lists the jobs of one load for a subcontractor partner. Assigning the job list sorts it by load
 * sequence, applies the completed-job rules, and filters it by job number. The two rules are read
 * from a company setting only inside the subcontractor hub application; otherwise they default to
 * off. Completed jobs are either hidden or kept but made unselectable. A job-status-change message
 * triggers a reload on a worker thread: all loads for the partner and date are fetched, the one
 * whose reference matches is found, and its jobs are assigned again. A toggle command flips the
 * hiding rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Base;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    public class MyLoadJobCollectionModel : BaseListView<AllocatedJob>
    {
        #region Fields
        /// <summary>
        /// Identifies which load to keep from the fetched loads during a reload. It also feeds
        /// Title.
        /// </summary>
        private string loadReference;
        private DateTime loadDate;
        /// <summary>
        /// Null means not yet resolved. ValidateCollection fills it once, and it then stays fixed.
        /// </summary>
        private bool? preventCompletedJobsFromProgressing;
        /// <summary>
        /// Null means not yet resolved, as with the flag above. After that, the toggle command
        /// flips it.
        /// </summary>
        private bool? hideCompletedJobs;
        private DelegateCommand<object> toggleCompletedJobs;
        /// <summary>
        /// The full, unfiltered job list for the load. ValidateCollection rebuilds from it each
        /// time, so jobs that were hidden can come back.
        /// </summary>
        private List<AllocatedJob> allocatedJobCollection = new List<AllocatedJob>();
        #endregion
        #region Properties

        public String Title
        {
            // For example, LoadReference "L42" gives "Load L42".
            get { return String.Format("Load {0}", LoadReference); }
        }

        public String LoadReference
        {
            get { return loadReference; }
            set
            {
                loadReference = value;
                OnPropertyChanged("LoadReference");
                // Title is derived from the reference, so its change is raised too.
                OnPropertyChanged("Title");
            }
        }

        public DateTime LoadDate
        {
            get { return loadDate; }
            set { loadDate = value; OnPropertyChanged("LoadDate"); }
        }

        public Pelratia.AdvancedServices.Settings.SubcontractorPartnerDetail.Partner Partner { get; set; }

        public List<AllocatedJob> AllocatedJobCollection
        {
            get { return this.allocatedJobCollection; }
            set
            {
                allocatedJobCollection = value;

                base.OriginalCollection.Clear();

                // Assigning null clears the list without validating or filtering.
                if (allocatedJobCollection != null)
                {
                    // Sorts by the numeric value of LoadSequence, so "10" follows "9". A
                    // LoadSequence that is not an integer string makes Int32.Parse throw.
                    OriginalCollection.AddRange(allocatedJobCollection.OrderBy(x => Int32.Parse(x.Job.LoadSequence)));

                    ValidateCollection();

                    FilterSourceCollection();
                }
            }
        }

        public bool? PreventCompletedJobsFromProgressing
        {
            get { return preventCompletedJobsFromProgressing; }
            set { preventCompletedJobsFromProgressing = value; OnPropertyChanged("PreventCompletedJobsFromProgressing"); }
        }

        public bool? HideCompletedJobs
        {
            get { return hideCompletedJobs; }
            set { hideCompletedJobs = value; OnPropertyChanged("HideCompletedJobs"); }
        }

        public ICommand ToggleCompletedJobs
        {
            get
            {
                if (toggleCompletedJobs == null)
                {
                    toggleCompletedJobs = new DelegateCommand<object>(executeToggleCompletedJobs);
                }
                return toggleCompletedJobs;
            }
        }
        #endregion
        #region Constructors
        public MyLoadJobCollectionModel()
        {
            // Any "JobStatusChangeCollection" message triggers a full reload. The message contents
            // are not used.
            Xamarin.Forms.MessagingCenter.Subscribe<SuspendableObservableCollection<JobStatusChange>>(this, "JobStatusChangeCollection", OnStatusChanged, null);
        }
        #endregion
        #region Methods

        public override void Initialize()
        {
            // Asks the view to refresh through the base class rather than loading anything here.
            base.OnActionCompleted(ViewActionType.RequestRefresh);
        }

        private void OnStatusChanged(SuspendableObservableCollection<JobStatusChange> arg) 
        {
            RefreshSourceCollectionAsync();
        }


        private void executeToggleCompletedJobs(object arg)
        {
            // Flips true and false. A null value stays null, so ValidateCollection then loads the
            // default if the list has jobs.
            HideCompletedJobs = hideCompletedJobs == null ? null : new bool?(!hideCompletedJobs.GetValueOrDefault());

            ValidateCollection();
            FilterSourceCollection();
        }

        public void RefreshSourceCollectionAsync()
        {
            // The dialog is shown on the calling thread before the worker starts. The finally
            // block hides it.
            WindowManager.ShowWaitDialog();

            // The reload runs on a worker thread, so the wait dialog is hidden from there, also
            // after a failure on the way, which is reported.
            Task.Factory.StartNew(() => {
                try
                {

                // Cleared before fetching, so if no load matches the reference, the list stays
                // empty.
                base.OriginalCollection.Clear();

                // Partner must already be set. The fetch covers all loads for that company on
                // LoadDate.
                var allocatedLoadCollection = AllocatedLoadCollection.Fill(Partner.CompanyId, LoadDate);

                foreach (AllocatedLoad load in allocatedLoadCollection)
                {
                    if (load.LoadReference == LoadReference)
                    {
                        foreach (AllocatedJob allocatedJob in load.JobCollection)
                        {
                            // Each job's status details are fetched fresh, so colors and labels
                            // reflect the latest status.
                            allocatedJob.Job.JobStatusDetails = JobStatus.Fetch(allocatedJob.Job.LatestStatus.StatusCode, allocatedJob.Job.LatestStatus.StatusExtra, allocatedJob.Job.CompanyId);

                            if (allocatedJob.Job.IsCancelled)
                            {
                                allocatedJob.Job.LatestStatus.Status = "(Cancelled)";
                                // Cancelled jobs get the label "(Cancelled)" and the negative
                                // color, whatever their status details were.
                                allocatedJob.Job.JobStatusDetails.ShapeBackgroundColorString = Common.UI.ResourceHelper.NegativeColor.ToHex();
                            }

                        }

                        // The reloaded jobs replace the assigned ones, and the setter orders,
                        // validates and filters them as it does the jobs first handed over.
                        AllocatedJobCollection = load.JobCollection;
                        // Only the first load with a matching reference is used.
                        break;
                    }
                }

                }
                catch (Exception ex)
                {
                    NotifyError(ex, "AllocatedLoadCollection");
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });       
        }
        /// <summary>
        /// Does nothing when the list is empty, so the two flags stay unresolved until jobs exist.
        /// Otherwise it rebuilds the list from the full job list, resolves any unset flag, then
        /// applies one rule. Hiding takes precedence over disabling.
        /// </summary>
        public void ValidateCollection()
        {
            if (OriginalCollection != null && OriginalCollection.Count > 0)
            {
                if (allocatedJobCollection != null)
                {
                    // The list is rebuilt from the assigned jobs in load-sequence order, as the
                    // setter orders them.
                    base.OriginalCollection.Clear();
                    base.OriginalCollection.AddRange(allocatedJobCollection.OrderBy(x => Int32.Parse(x.Job.LoadSequence)));
                }

                if (hideCompletedJobs == null || !hideCompletedJobs.HasValue)
                {
                    // Only the subcontractor hub application reads these company settings. Any
                    // other application treats both rules as off.
                    if (DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.subcontractorhub")
                    {
                        hideCompletedJobs = Core.ClientDataCache.GetCompanySettingToType<bool>("HideCompletedJobsSubcontractors");
                    }
                    else
                    {
                        hideCompletedJobs = false;
                    }
                }

                if (preventCompletedJobsFromProgressing == null || !preventCompletedJobsFromProgressing.HasValue)
                {
                    if (DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.subcontractorhub")
                    {
                        preventCompletedJobsFromProgressing = Core.ClientDataCache.GetCompanySettingToType<bool>("PreventProgressesAfterJobCompletedSubcontractors");
                    }
                    else
                    {
                        preventCompletedJobsFromProgressing = false;
                    }
                }

                // Example: jobs with sequence 1, 2 and 3, where job 1 is complete. With hiding on,
                // the list becomes jobs 2 and 3. Jobs with no known status are kept.
                if (hideCompletedJobs.Value)
                {
                    var completedJobCollection = new List<AllocatedJob>();
                    foreach (var allocatedJob in OriginalCollection)
                    {
                        var status = JobStatus.Fetch(allocatedJob.Job.LatestStatus.StatusCode, allocatedJob.Job.LatestStatus.StatusExtra, allocatedJob.Job.CompanyId);
                        if (status == null || !status.IsCompleteStatus)
                        {
                            completedJobCollection.Add(allocatedJob);
                        }
                    }
                    base.OriginalCollection.Clear();
                    base.OriginalCollection.AddRange(completedJobCollection);
                }
                else if (preventCompletedJobsFromProgressing.Value)
                {
                    foreach (var allocatedJob in OriginalCollection)
                    {
                        // Cleared first so that a job that is no longer complete becomes
                        // selectable again.
                        allocatedJob.SelectionDisabled = false;
                        var status = JobStatus.Fetch(allocatedJob.Job.LatestStatus.StatusCode, allocatedJob.Job.LatestStatus.StatusExtra, allocatedJob.Job.CompanyId);
                        if (status != null && status.IsCompleteStatus)
                        {
                            allocatedJob.SelectionDisabled = true;
                        }
                    }
                }
            }
        }

        public List<AllocatedJob> GetSelectedJobs()
        {
            // Reads the filtered SourceCollection, so checked jobs hidden by the current filter
            // are not returned.
            return SourceCollection.Where(o => o.CheckState == true).ToList();
        }

        public override IEnumerable<AllocatedJob> FilterCollection()
        {
            // Unlike the company search, this prefix match is case-sensitive: "AB" matches "AB123"
            // but not "ab123".
            return OriginalCollection.Where(o => o.Job.JobNumber.StartsWith(FilterString)).ToList();
        }
        #endregion
    }
}
