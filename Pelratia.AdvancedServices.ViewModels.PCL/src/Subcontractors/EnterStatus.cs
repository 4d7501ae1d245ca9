/*
 * Applies one chosen status to a batch of allocated jobs. Setting JobCollection builds a
 * JobStatusChange per job, and setting Partner loads that company's subcontractor-available
 * statuses in DisplayOrder. Either setter then preselects the status matching the jobs' lowest
 * current display order. Choosing a status writes it onto every change and resets its conformance
 * and POD fields. Save persists every non-cancelled change and its job update in one transaction,
 * committing all or none, then broadcasts the collection and reports counts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Settings;
using Xamarin.Forms;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
	public class EnterStatus : BaseView
	{
		private ObservableCollection<JobStatus> availableJobStatusCollection = new ObservableCollection<JobStatus>();

		private List<AllocatedJob> jobCollection = new List<AllocatedJob>();

		private SuspendableObservableCollection<JobStatusChange> jobStatusChangeCollection = new SuspendableObservableCollection<JobStatusChange>();

		private JobStatus selectedStatus;

		private SubcontractorPartnerDetail.Partner partner;

		private GeoPoint currentPosition = new GeoPoint();

		public ObservableCollection<JobStatus> AvailableJobStatusCollection
		{
			get => availableJobStatusCollection;
		}

		public JobStatus SelectedStatus
		{
			get => selectedStatus;
			set
			{
				selectedStatus = value;
				// Null is stored without touching the changes.
				if (selectedStatus != null)
				{
					foreach (JobStatusChange item in JobStatusChangeCollection)
					{
						item.Status = selectedStatus.Description;
						item.StatusCode = selectedStatus.StatusCode.ToString();
						item.StatusExtra = selectedStatus.StatusExtra;
                        item.RequiresConformance = selectedStatus.RequiresConformance;
                        // Fetched once per change using Partner's CompanyId; a status can only be
                        // selected once Partner has filled the status list.
                        item.SelectedConformance = DisplayMenuCollection.FillConformanceForSubcontractor(Partner.CompanyId).FirstOrDefault();
						// Conformance and POD fields are reset so values from an earlier status
						// choice do not carry over.
						item.CustomerInformed = false;
						item.CustomerName = "";
						item.InformedDate = DateTime.Now;
						item.InformedBy = "";
						item.ConfOurRef = "";
						item.ConfCustRef = "";
						item.ConformanceNotes1 = "";
						item.ConformanceNotes2 = "";
						item.ConformanceNotes3 = "";
						item.IsPOD = false;
						item.PODBy = "";
						item.PODDate = null;
						item.PODRef = "";
						item.PODRef2 = "";
						item.PODSignatureData = "";
					}
                    OnActionCompleted(ViewActionType.Refresh, nameof(SelectedStatus));
				}
				OnPropertyChanged(nameof(SelectedStatus));
			}
		}

		public SubcontractorPartnerDetail.Partner Partner
		{
			get => partner;
			set
			{
				partner = value;
				// The status list is cleared even when Partner is set to null.
				availableJobStatusCollection.Clear();
				if (partner != null)
				{
					availableJobStatusCollection.AddRange(
						JobStatusCollection.Fill(partner.CompanyId)
						.Where(o => o.AvailableToSubcontractor == true)
						.OrderBy(o => o.DisplayOrder).ToList());

					// If JobCollection was set before Partner, the status list was empty at that
					// point and nothing was selected; this call makes the selection.
					SelectedStatus = GetLowestStatus();
				}
			}
		}

		/// <summary>
		/// Finds the smallest current DisplayOrder across the jobs and returns the available status
		/// with that order. For example, jobs at 30, 10 and 20 select the status with order 10, or
		/// null if no available status has it. With no jobs it returns the first available status.
		/// </summary>
		private JobStatus GetLowestStatus()
		{
			if (jobCollection.Count > 0)
			{
				int currentLowest = jobCollection.FirstOrDefault().Job.JobStatusDetails.DisplayOrder;
				foreach (AllocatedJob job in jobCollection)
				{
					if (job.Job.JobStatusDetails.DisplayOrder < currentLowest)
						currentLowest = job.Job.JobStatusDetails.DisplayOrder;
				}
				return availableJobStatusCollection.Where(o => o.DisplayOrder == currentLowest).FirstOrDefault();
			}
			else
				return availableJobStatusCollection.FirstOrDefault();
		}

		public List<AllocatedJob> JobCollection
		{
			get => jobCollection;
			set
			{
				jobCollection = value;
				// A null list is stored, but the existing changes are left in place.
				if (jobCollection != null)
				{
					// The clear and refill are bracketed by BeginInit and EndInit on the
					// collection.
					jobStatusChangeCollection.BeginInit();
					jobStatusChangeCollection.Clear();

					foreach (AllocatedJob job in jobCollection)
					{
						jobStatusChangeCollection.Add(job.CreateJobStatusChange());
					}
					
					jobStatusChangeCollection.EndInit();
					// Reselecting stamps the lowest matching status onto the freshly built
					// changes.
					SelectedStatus = GetLowestStatus();
				}
			}
		}

		public SuspendableObservableCollection<JobStatusChange> JobStatusChangeCollection
		{
			get => jobStatusChangeCollection;
		}

		public GeoPoint CurrentPosition
		{
			get => currentPosition;
			set
			{
				currentPosition = value;
				OnPropertyChanged(nameof(CurrentPosition));
			}
		}

		public EnterStatus() : base()
		{
		}

		public override void Initialize()
		{
			OnActionCompleted(ViewActionType.Initialize);
		}

		public bool IsValid()
		{
			return true;
		}

		public async override void Save()
		{

			if (HasErrors == false)
			{
				WindowManager.ShowWaitDialog();
				int errorNumber = 0;
				int successNumber = 0;
				Exception saveError = null;
				string result;

				using (TransactionCoordinator ts = TransactionCoordinator.NewTransactionCoordinator())
				{
					try
					{
						ts.BeginTransaction();

						foreach (JobStatusChange jobStatusChange in JobStatusChangeCollection)
						{
							if (jobStatusChange.Job.IsCancelled == true)
							{
								errorNumber += 1;
								continue;
							}
							// PODDate is cleared on every saved change, matching the reset done
							// when a status is chosen.
							jobStatusChange.PODDate = null;
							jobStatusChange.Geopoint = currentPosition;

							// Sync entry, save and job update all use ts.Transaction, so one
							// exception undoes the whole batch.
							BatchItem.QueueSyncEntry<JobStatusChange>(jobStatusChange, ts.Transaction);
							jobStatusChange.AddToTransaction(ts.Transaction);
							jobStatusChange.Save();

							AllocatedJob.UpdateStatus(jobStatusChange, ts.Transaction);

							successNumber += 1;
						}

						ts.Commit();
					}
					catch (Exception ex)
					{
						// Zeroing successNumber skips the broadcast, and the message reports that
						// nothing was saved.
						ts.Rollback();
						saveError = ex;
						successNumber = 0;
					}
					finally
					{
						ts.Finish();
					}
				}

				if (successNumber > 0)
				{
					MessagingCenter.Send<SuspendableObservableCollection<JobStatusChange>>(JobStatusChangeCollection, "JobStatusChangeCollection");
				}

				result = "";
				if (saveError != null)
				{
					result = string.Format("No data was saved: {0}", saveError.Message);
				}
				else if (errorNumber == 0)
				{
					result = string.Format("All data transmitted successfully.");
				}
				else
				{
					// For example, four changes with one cancelled report "3 transmitted
					// successfully" and "1 failed as they are cancelled" on two lines.
					result = string.Format("{0} transmitted successfully{1}{2} failed as they are cancelled", successNumber, Environment.NewLine, errorNumber);
				}

				await MessageWindow.ShowAsync(result, "Done", MessageWindowIconEnum.Information);
				OnActionCompleted(ViewActionType.Save);
			}
		}
	}
}
