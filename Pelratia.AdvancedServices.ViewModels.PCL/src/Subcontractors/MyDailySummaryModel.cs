/*
 * Builds a per-partner summary of the loads and jobs allocated for one day. Initialize creates one
 * PartnerDailySummary for each partner in the partner details and fills it from local data. Fetch
 * asks the job service for the day's allocated jobs. Its completion handler passes the
 * decompressed result to AllocatedJobCollection.RefreshForDay and then re-runs RefreshDaySummary,
 * which refreshes every summary on a background task. MessagingCenter messages can reload the
 * partner details, refresh the day, or replace changed jobs in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.JobDataServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
    public class MyDailySummaryModel : BaseListView<PartnerDailySummary>
    {
		private DateTime loadDate;
		public DateTime LoadDate
		{
			get { return loadDate; }
			set
			{
				if (loadDate != value)
				{
					loadDate = value;
					OnPropertyChanged("LoadDate");
				}
			}
		}

		public bool AutoLoad { get; set; }

		private System.Diagnostics.Stopwatch stopWatch = new System.Diagnostics.Stopwatch();

		private SubcontractorPartnerDetail partnerDetails;

		/// <summary>
		/// The first read loads the details through RefreshSubcontractorPartnerDetails. When any
		/// partner exists, that load also starts a background day refresh.
		/// </summary>
		public SubcontractorPartnerDetail PartnerDetails
		{
			get
			{
				if (partnerDetails == null)
				{
					this.RefreshSubcontractorPartnerDetails(null);
				}
				return partnerDetails;
			}
		}

		public MyDailySummaryModel()
		{
			loadDate = DateTime.Now;

			jobClient.FetchDailyAllocatedJobsCompleted += jobClient_FetchDailyAllocatedJobsCompleted;

			Xamarin.Forms.MessagingCenter.Subscribe<SuspendableObservableCollection<JobStatusChange>>(
                this, "JobStatusChangeCollection",
                RefreshStatus);

			Xamarin.Forms.MessagingCenter.Subscribe<object>(
                this, "RefreshSubcontractorPartnerDetails",
                RefreshSubcontractorPartnerDetails);

			Xamarin.Forms.MessagingCenter.Subscribe<object>(
                this, "RefreshDaySummary",
                RefreshDaySummary);

			//no code or method call in here will guarantee that the app window is fully created and
			//so no hide command will suffice when app activates after backgrounding or stopping
			WindowManager.HideWaitDialog();
		}

		private void RefreshStatus(SuspendableObservableCollection<JobStatusChange> arg)
		{
			foreach (JobStatusChange change in arg)
			{
				// SingleOrDefault gives null when no summary matches the company and throws if
				// more than one does.
				var summary = OriginalCollection.Where(o => o.Partner.CompanyId == change.Job.CompanyId).SingleOrDefault();
				if (summary != null)
				{
					foreach (AllocatedLoad load in summary.AllocatedLoadCollection)
					{
						// Cancelled jobs are skipped. The loop stops at the first load holding the
						// job, so later loads in the same summary are not checked.
						var job = load.JobCollection.Where(o => o.Job.JobGuid == change.JobGuid && !o.Job.IsCancelled).SingleOrDefault();
						if (job != null)
						{
							//refresh job by fetching latest from local database and refreshing allocated load collection for day for existing job
							job.Job = Job.Fetch(change.JobGuid);
							break;
						}
					}
				}
			}
		}

		private void RefreshSubcontractorPartnerDetails(object arg)
		{
			partnerDetails = SubcontractorPartnerDetail.Fetch();

			// With no partners, the summaries are not refreshed.
			if (partnerDetails.PartnerCollection.Count > 0)
			{
				RefreshDaySummary(null);
			}
		}
		public void RefreshDaySummary(object arg)
		{
			WindowManager.ShowWaitDialog();

			// Summaries refresh off the calling thread, and the wait dialog is hidden from inside
			// the task. Using loadDate.Date drops the time, so 14:30 on a day becomes that day's
			// midnight.
			Task.Factory.StartNew(() =>
				{
					foreach (PartnerDailySummary summary in OriginalCollection)
					{
						summary.Refresh(loadDate.Date);
					}
					OnPropertyChanged("NoItems");
					WindowManager.HideWaitDialog();
				});
		}

		public override void Initialize()
		{
			WindowManager.ShowWaitDialog();

			OriginalCollection.Clear();
			foreach (SubcontractorPartnerDetail.Partner p in this.PartnerDetails.PartnerCollection)
			{
				PartnerDailySummary d = new PartnerDailySummary
															 {
																 Partner = p,
																 AllocatedLoadCollection = new List<AllocatedLoad>()
															 };
				d.Refresh(loadDate);

				OriginalCollection.Add(d);
			}

			FilterSourceCollection();

			WindowManager.HideWaitDialog();

			// After the local fill, a refresh request follows only when AutoLoad is set.
			if (AutoLoad)
				this.OnRequestRefresh();
		}

		public override void Fetch()
		{
			// IsBusy is cleared by the completion handler, so a second call made while it is still
			// set does nothing.
			if (IsBusy)
				return;

			WindowManager.ShowWaitDialog();
			// The stopwatch times from the request to a successful reply and restarts from zero on
			// each fetch.
			stopWatch.Reset();
			stopWatch.Start();

			jobClient.FetchDailyAllocatedJobsAsync(Pelratia.AdvancedServices.Core.Application.UserId, loadDate.Date);
		}

		private void jobClient_FetchDailyAllocatedJobsCompleted(object sender, FetchDailyAllocatedJobsCompletedEventArgs e)
		{
			//show and individually maintain list
			if (e.Error == null)
			{
				stopWatch.Stop();
				AllocatedJobCollection.RefreshForDay(loadDate.Date, CompressionManager.XElementCollectionFromCompressedXml(e.Result));
			}
			RefreshDaySummary(null);
			// The dialog is hidden and IsBusy cleared on the dispatcher. RefreshDaySummary's task
			// also hides the dialog.
			CurrentDispatcher.BeginInvoke(() =>
				{
					WindowManager.HideWaitDialog();
					IsBusy = false;
				});

		}
    }

    public class PartnerDailySummary : BaseObject
    {
		public SubcontractorPartnerDetail.Partner Partner { get; set; }
		public List<AllocatedLoad> AllocatedLoadCollection { get; set; }

		public int AllocatedLoadCount { get { return AllocatedLoadCollection.Count; } }
		public int AllocatedJobCount { get { return AllocatedLoadCollection.Select(o => o.JobCount).Sum(); } }

		/// <summary>
		/// With 1 load and 3 jobs this gives "(1 load - 3 jobs) ", including the trailing space.
		/// </summary>
		public string AllocationsLabel { get { return string.Format("({0} load{2} - {1} job{3}) ", AllocatedLoadCount, AllocatedJobCount, AllocatedLoadCount == 1 ? "" : "s", AllocatedJobCount == 1 ? "" : "s"); } }

		public string CancelledLabel
		{
			get
			{
				// Cancelled jobs are counted across all loads. When there are none, the label is
				// empty.
				var cancelCount = AllocatedLoadCollection.Select(o => o.JobCollection.Where(job => job.Job.IsCancelled).Count()).Sum();
				if (cancelCount > 0)
				{
					return string.Format("({0} cancelled job{1})", cancelCount, cancelCount == 1 ? "" : "s");
				}
				else
				{
					return "";
				}
			}
		}

		public void Refresh(DateTime loadDate)
		{
			// The list is replaced in place, so it must already exist, as Initialize ensures.
			AllocatedLoadCollection.Clear();
			AllocatedLoadCollection.AddRange(Pelratia.AdvancedServices.Jobs.AllocatedLoadCollection.Fill(Partner.CompanyId, loadDate));

			foreach (var load in AllocatedLoadCollection)
			{
				foreach (var job in load.JobCollection)
				{
					// Each job's status details are fetched again. Cancelled jobs then get the
					// status text "(Cancelled)" and the emphasis colour.
					job.Job.JobStatusDetails = JobStatus.Fetch(job.Job.LatestStatus.StatusCode, job.Job.LatestStatus.StatusExtra, job.Job.CompanyId);
					if (job.Job.IsCancelled)
					{
						job.Job.LatestStatus.Status = "(Cancelled)";
						job.Job.JobStatusDetails.ShapeBackgroundColorString = ResourceHelper.TextEmphasiseColor.ToHex();
					}
				}
			}

			// Only the two labels are announced as changed. The count properties get no change
			// notice.
			OnPropertyChanged("AllocationsLabel");
			OnPropertyChanged("CancelledLabel");
		}
    }
}
