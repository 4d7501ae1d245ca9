/*
 * Gathers one set of POD details, a signature and a position, and stamps them onto every
 * non-cancelled job status change in JobStatusChangeCollection on Save. Save requires PODBy and a
 * signature. In a single transaction it then queues a sync entry for each change, saves it, queues
 * a zip of its uploads and updates the allocated job; any exception rolls back the whole batch.
 * Initialize can lock the date and time pickers and document adding from company settings, under
 * one application identifier only. Afterwards the collection is broadcast through MessagingCenter
 * when something was saved, and a summary is shown.
 */
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Subcontractors
{
	public class EnterProofDocumentModel : BaseView
	{
		private SuspendableObservableCollection<JobStatusChange> jobStatusChangeCollection = new SuspendableObservableCollection<JobStatusChange>();


		private JobStatus selectedStatus;

		private string pODRef;

		private string pODRef2;

		private string pODBy;

		private string pODSignatureData = "";

		/// <summary>
		/// A null date makes Save store a null PODDate, so the time is dropped as well.
		/// </summary>
		private DateTime? pODDate;

		private TimeSpan pODTime;

		private GeoPoint currentPosition	= new GeoPoint();

		private bool enableDatePicker = true;

		private bool enabledTimePicker = true;

		private bool enableDocumentation = true;


		public SuspendableObservableCollection<JobStatusChange> JobStatusChangeCollection
		{
			get => jobStatusChangeCollection;
			set => jobStatusChangeCollection = value;
		}

		public JobStatus SelectedStatus
		{
			get => selectedStatus;
			set
			{
				selectedStatus = value;
				OnPropertyChanged(nameof(SelectedStatus));
			}
		}

		public string PODRef
		{
			get => pODRef;
			set
			{
				// The value is stored and notified only when OnPropertyChanging approves the
				// change.
				if (OnPropertyChanging(pODRef, value))
				{
					pODRef = value;
					OnPropertyChanged(nameof(PODRef));
				}
			}
		}

		public string PODRef2
		{
			get => pODRef2;
			set
			{
				if (OnPropertyChanging(pODRef2, value))
				{
					pODRef2 = value;
					OnPropertyChanged(nameof(PODRef2));
				}
			}
		}

		public string PODBy
		{
			get => pODBy;
			set
			{
				if (OnPropertyChanging(pODBy, value))
				{
					pODBy = value;
					OnPropertyChanged(nameof(PODBy));
				}
			}
		}

		public DateTime? PODDate
		{
			get => pODDate;
			set
			{
				if (OnPropertyChanging(pODDate, value))
				{
					pODDate = value;
					OnPropertyChanged(nameof(PODDate));
				}

			}
		}

		public TimeSpan PODTime
		{
			get => pODTime;
			set
			{
				if (OnPropertyChanging(pODTime, value))
				{
					pODTime = value;
					OnPropertyChanged(nameof(PODTime));
				}

			}
		}

		public string PODSignatureData
		{
			get => pODSignatureData;
			set
			{
				if (OnPropertyChanging(pODSignatureData, value))
				{
					pODSignatureData = value;
					OnPropertyChanged(nameof(PODSignatureData));
					// HasSignature is derived from this field, so its binding is notified too.
					OnPropertyChanged(nameof(HasSignature));
				}
			}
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

		public bool EnableDatePicker
		{
			get => enableDatePicker;
			set
			{
				if (OnPropertyChanging(enableDatePicker, value))
				{
					enableDatePicker = value;
					OnPropertyChanged(nameof(EnableDatePicker));
				}
			}
		}

		public bool EnabledTimePicker
		{
			get => enabledTimePicker;
			set
			{
				if (OnPropertyChanging(enabledTimePicker, value))
				{
					enabledTimePicker = value;
					OnPropertyChanged(nameof(EnabledTimePicker));
				}
			}
		}

		public bool EnableDocumentation
		{
			get => enableDocumentation;
			set
			{
				if (OnPropertyChanging(enableDocumentation, value))
				{
					enableDocumentation = value;
					OnPropertyChanged(nameof(EnableDocumentation));
				}
			}
		}

		public bool HasSignature {

			get {
				if (string.IsNullOrEmpty(pODSignatureData))
					return false;
				return true;
			}
		}

		public EnterProofDocumentModel() : base()
		{
			pODRef = "";
			pODRef2 = "";
			pODBy = "";
			pODSignatureData = "";
			// Defaults are today's date at midnight plus the current time of day. Only PODDate is
			// set through its property, so it alone raises a notification.
			PODDate = DateTime.Today;
			pODTime = DateTime.Now.TimeOfDay;
		}

		public override void Initialize()
		{
			OnActionCompleted(ViewActionType.Initialize);
			// Only this application identifier applies the company locks; elsewhere the pickers
			// and documentation stay enabled. Each setting names a lock, so the enable flag is its
			// negation. The Initialize action is raised before these flags are read.
			if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.subcontractorhub") {
				EnableDatePicker = !(ClientDataCache.GetCompanySettingToType<Boolean>("LockPodDateSubcontractors"));
				EnabledTimePicker = !(ClientDataCache.GetCompanySettingToType<Boolean>("LockPodTimeSubcontractors"));
				EnableDocumentation = !(ClientDataCache.GetCompanySettingToType<Boolean>("DisableAddingPodDocumentsSubcontractors"));
			}
		}

		public async override void Save()
		{
			// Checks run in order, and only the first missing value is reported. Nothing is saved
			// until both values are present and HasErrors is false.
			if (string.IsNullOrEmpty(pODBy))
			{
				WindowManager.ShowToast("POD By is required!", ToastLength.Long);
			}
			else if (string.IsNullOrEmpty(pODSignatureData))
			{
				WindowManager.ShowToast("Signature is required!", ToastLength.Long);
			}
			else if (HasErrors == false)
			{
				WindowManager.ShowWaitDialog();

				int errorNumber = 0;
				int successNumber = 0;
				string result;
				string failureMessage = null;

				using (TransactionCoordinator ts = TransactionCoordinator.NewTransactionCoordinator())
				{
					try
					{
						ts.BeginTransaction();

						foreach (JobStatusChange jobStatusChange in JobStatusChangeCollection)
						{
							// Cancelled jobs are skipped without saving and counted as failures.
							if (jobStatusChange.Job.IsCancelled == true)
							{
								errorNumber += 1;
								continue;
							}

							jobStatusChange.PODBy = pODBy;
							jobStatusChange.PODRef = pODRef;
							jobStatusChange.PODRef2 = pODRef2;
							jobStatusChange.PODSignatureData = pODSignatureData;
							// Date plus time: a date at midnight with a time of 14:30 gives 14:30
							// on that day, and a null date gives null.
							jobStatusChange.PODDate = (pODDate != null) ? pODDate + pODTime : null;
							jobStatusChange.IsPOD = true;
							jobStatusChange.Geopoint = currentPosition;

							// The sync entry, the change itself, the zip and the job update all
							// join ts.Transaction, so they commit or roll back together.
							BatchItem.QueueSyncEntry<JobStatusChange>(jobStatusChange, ts.Transaction);
							jobStatusChange.AddToTransaction(ts.Transaction);
							jobStatusChange.Save();

							if (jobStatusChange.UploadCollection.Count > 0)
							{								
								foreach ( var item in jobStatusChange.UploadCollection)
								{
									// Each upload gets the POD reference in AdditionalData slot 0
									// and the POD date as text in slot 1, or the current time when
									// the date is null.
									item.AdditionalData[0] = jobStatusChange.PODRef;
									item.AdditionalData[1] = (jobStatusChange.PODDate != null) ? (jobStatusChange.PODDate).Value.DateTimeString() : DateTime.Now.DateTimeString();
								}
								BatchItem.QueueZipFile(jobStatusChange.GetIndexData(), jobStatusChange.UploadCollection, ts.Transaction);
							}

							AllocatedJob.UpdateStatus(jobStatusChange, ts.Transaction);

							successNumber += 1;
						}

						ts.Commit();
					}
					catch (Exception ex)
					{
						// Any failure rolls back every job in the batch, so none count as
						// transmitted.
						ts.Rollback();
						successNumber = 0;
						failureMessage = ex.Message;
					}
					finally
					{
						ts.Finish();
					}
				}

				// After a rollback successNumber is 0, so no broadcast is sent.
				if (successNumber > 0)
				{
					MessagingCenter.Send<SuspendableObservableCollection<Pelratia.AdvancedServices.Jobs.JobStatusChange>>(JobStatusChangeCollection, "JobStatusChangeCollection");
				}

				// A failure message wins over the counts. For example, five changes with two
				// cancelled report "3 transmitted successfully" and "2 failed as they are
				// cancelled" on two lines.
				result = "";
				if (failureMessage != null)
				{
					result = string.Format("No data transmitted: {0}", failureMessage);
				}
				else if (errorNumber == 0)
				{
					result = string.Format("All data transmitted successfully.");
				}
				else
				{
					result = string.Format("{0} transmitted successfully{1}{2} failed as they are cancelled", successNumber, Environment.NewLine, errorNumber);
				}

				await MessageWindow.ShowAsync(result, "Done", MessageWindowIconEnum.Information);
				// Raised only after the summary dialog is dismissed.
				OnActionCompleted(ViewActionType.Save);
			}
		}
	}
}
