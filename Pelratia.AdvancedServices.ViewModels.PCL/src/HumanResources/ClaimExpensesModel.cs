/*
 * Lets a staff member fill in, check and send expense claims, and keeps a list of earlier claims
 * together with their attached documents. The constructor attaches the service completion handlers
 * and the status-change subscription. Initialize fills the currencies and company settings, loads
 * the local list, resets the draft and asks the service for the current year's claims. Each list
 * reload goes through the dispatcher and then starts an attachment walk. The walk fetches
 * documents for one claim at a time, and each reply starts the next request. Sending queues the
 * draft for sync, adds a copy of it to the list and resets the same draft object for reuse.
 */
namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Windows.Input;
	using Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference;
	using Pelratia.AdvancedServices.DataClient.JobAttachmentServiceReference;
	using Pelratia.AdvancedServices.DataClient.ServiceReference;
	using Pelratia.AdvancedServices.HumanResources;
	using Pelratia.AdvancedServices.ViewModels;
	using Pelratia.AdvancedServices.Synchronisation;
	using Pelratia.Base;
	using Pelratia.Base.DataAccess;
	using Pelratia.Base.IO;
	using Pelratia.Base.ObjectModel;
	using Pelratia.Base.ViewModel;
	using DataClient.ViewModel;
	using Pelratia.Common.UI;
	using Pelratia.DIP;
	using Xamarin.Forms;
	using Pelratia.AdvancedServices.Core;
	using Pelratia.AdvancedServices.TradeLedger;
	using System.Linq;
	using Application = Pelratia.AdvancedServices.Core.Application;

	public class ClaimExpensesModel : BaseView
	{
		#region Fields

		/// <summary>
		/// Display strings for PaidByCollection; the PaidBy setter maps them to the enum, and any
		/// other text is treated as Cash.
		/// </summary>
		private const string Cash = "Cash";
		private const string CreditCard = "Credit card";
		private const string DebitCard = "Debit card";
		/// <summary>
		/// Set when the model is built; CreateNewExpenseClaim copies it into the draft's Date and
		/// its created and updated times.
		/// </summary>
		private DateTime selectedDateTime = DateTime.Now;
		private DataClient.HumanResourcesServiceReference.DataServiceClient humanResourceClient;
        private JobAttachmentServiceClient jobAttachmentServiceClient;
        /// <summary>
        /// Position in previousClaims of the claim whose documents are being fetched; only the
        /// attachment completion handler moves it forward.
        /// </summary>
        private int documentQueueIndex;
        /// <summary>
        /// True while the attachment walk is under way, so StartQueue never begins a second chain
        /// of requests.
        /// </summary>
        private bool documentRefreshRunning;
        /// <summary>
        /// Set when StartQueue is called during a walk; the next reply then sends the index back to
        /// 0 instead of moving it forward.
        /// </summary>
        private bool documentRefreshRestartRequired;
		private bool noClaimsLabelVisible;
		private bool mandatoryPhotos;
		private bool vatBreakdownEnabled;
		/// <summary>
		/// The draft being edited; CreateNewExpenseClaim resets this same instance instead of
		/// replacing it.
		/// </summary>
		private ExpenseClaim expenseClaim;
		private Collection<string> currencyCollection = new Collection<string>();
		private ExpenseDescriptionCollection expenseDescriptions;
		private Collection<string> paidByCollection;
		private string paidBy;
		private ObservableCollection<ExpenseClaim> previousClaims = new ObservableCollection<ExpenseClaim>();
        /// <summary>
        /// Document previews keyed by ClaimId, filled by the attachment walk and cleared when a new
        /// walk starts.
        /// </summary>
        private Dictionary<string, ObservableCollection<FilePreview>> attachments = new Dictionary<string, ObservableCollection<FilePreview>>();
        private DelegateCommand<object> camera;
        private DelegateCommand<object> cancel;
        private DelegateCommand<object> sendClaim;
        private DelegateCommand<object> close;
        /// <summary>
        /// Claim whose server delete is pending; while it is non-null, further delete requests are
        /// ignored until the completion handler clears it.
        /// </summary>
        private ExpenseClaim deletedExpense;

        #endregion

        public bool NoClaimsLabelVisible
		{
			get
			{
				return noClaimsLabelVisible;
			}

			set
			{
				noClaimsLabelVisible = value;
				OnPropertyChanged(nameof(NoClaimsLabelVisible));
			}
		}

		public bool MandatoryPhotos
		{
			get
			{
				return mandatoryPhotos;
			}

			set
			{
				// The field changes and a notification is raised only when the base
				// OnPropertyChanging accepts the old and new values; the other setters follow the
				// same pattern.
				if (OnPropertyChanging(mandatoryPhotos, value))
				{
					mandatoryPhotos = value;
					OnPropertyChanged(nameof(MandatoryPhotos));
				}
			}
		}

		public bool VatBreakdownEnabled
		{
			get
			{
				return vatBreakdownEnabled;
			}

			set
			{
				if (OnPropertyChanging(vatBreakdownEnabled, value))
				{
					vatBreakdownEnabled = value;
					OnPropertyChanged(nameof(VatBreakdownEnabled));
				}
			}
		}

		public ExpenseClaim ExpenseClaim
		{
			get
			{
				return expenseClaim;
			}

			set
			{
				if (OnPropertyChanging(expenseClaim, value))
				{
					expenseClaim = value;
					OnPropertyChanged(nameof(ExpenseClaim));
				}
			}
		}

		public DateTime SelectedDateTime
		{
			get
			{
				return selectedDateTime;
			}

			set
			{
				if (OnPropertyChanging(selectedDateTime, value))
				{
					selectedDateTime = value;
					OnPropertyChanged(nameof(SelectedDateTime));
				}
			}
		}

		public ExpenseDescriptionCollection ExpenseDescriptions
		{
			get
			{
				return expenseDescriptions;
			}

			set
			{
				if (OnPropertyChanging(expenseDescriptions, value))
				{
					expenseDescriptions = value;
					OnPropertyChanged(nameof(ExpenseDescriptions));
				}
			}
		}

		public Collection<string> CurrencyCollection
		{
			get
			{
				return currencyCollection;
			}

			set
			{
				if (OnPropertyChanging(currencyCollection, value))
				{
					currencyCollection = value;
					OnPropertyChanged(nameof(CurrencyCollection));
				}
			}
		}

		public Collection<string> PaidByCollection
		{
			get
			{
				return paidByCollection;
			}

			set
			{
				if (OnPropertyChanging(paidByCollection, value))
				{
					paidByCollection = value;
					OnPropertyChanged(nameof(PaidByCollection));
				}
			}
		}

		public string PaidBy
		{
			get
			{
				return paidBy;
			}

			set
			{
				if (OnPropertyChanging(paidBy, value))
				{
					paidBy = value;
					OnPropertyChanged(nameof(PaidBy));
				}

				// The mapping runs on every set, even when OnPropertyChanging rejects the value,
				// and it uses the stored string: "Debit card" gives PaidBy.DebitCard, while null
				// or an unknown string gives Cash.
				if (expenseClaim != null)
				{
					switch (paidBy)
					{
						case CreditCard:
							expenseClaim.PaidBy = Pelratia.AdvancedServices.HumanResources.PaidBy.CreditCard;
							break;
						case DebitCard:
							expenseClaim.PaidBy = Pelratia.AdvancedServices.HumanResources.PaidBy.DebitCard;
							break;
						default:
							expenseClaim.PaidBy = Pelratia.AdvancedServices.HumanResources.PaidBy.Cash;
							break;
					}
				}
			}
		}

		public ObservableCollection<ExpenseClaim> PreviousClaims
		{
			get
			{
				return previousClaims;
			}

			set
			{
				if (OnPropertyChanging(previousClaims, value))
				{
					previousClaims = value;
					OnPropertyChanged(nameof(PreviousClaims));
				}
			}
		}

			public Dictionary<string, ObservableCollection<FilePreview>> Attachments
		{
			get
			{
				return attachments;
			}

			set
			{
				if (OnPropertyChanging(attachments, value))
				{
					attachments = value;
					OnPropertyChanged(nameof(Attachments));
				}
			}
		}

		/// <summary>
		/// Camera and Close only report a Save action to the view, tagged "Camera" or "Close";
		/// nothing else happens in this class.
		/// </summary>
		public ICommand Camera
		{
			get
			{
				if (camera == null)
				{
					camera = new DelegateCommand<object>(executeCamera);
				}

				return camera;
			}
		}

		private void executeCamera(object arg)
		{
			OnActionCompleted(ViewActionType.Save, "Camera");
		}

		public ICommand Cancel
		{
			get
			{

				if (cancel == null)
				{

					cancel = new DelegateCommand<object>(executeCancel);
				}

				return cancel;
			}
		}

		/// <summary>
		/// Cancelling clears the draft by resetting its fields in place.
		/// </summary>
		private void executeCancel(object arg)
		{
			CreateNewExpenseClaim();
		}

		public ICommand SendClaim
		{
			get
			{
				if (sendClaim == null)
				{
					sendClaim = new DelegateCommand<object>(executeSendClaim);
				}

				return sendClaim;
			}
		}

		/// <summary>
		/// This is async void, so every exception is caught and logged here, because no caller
		/// could observe it.
		/// </summary>
		private async void executeSendClaim(object arg)
		{
			try
			{
				double dailyTotal = 0;
				double remainingDaily = ClientDataCache.Staff.DailyExpenseLimit;

				// Validate reports its own error message, and nothing is queued when it fails.
				if (!Validate())
				{
					return;
				}

				string message = Application.LanguageManager.GetString("ClaimExpensesSendRequestMessage");

				// check if max daily is exceeded
				if (ClientDataCache.Staff.DailyExpenseLimit != 0)
				{
					// When a limit is set, this adds up NetAmount of the listed claims dated the
					// same day. Example: limit 50 and earlier claims of 20 and 15 give dailyTotal
					// 35 and remainingDaily 15. A draft of 20 then totals 55, which is over 50, so
					// the warning replaces the normal prompt. Answering Yes still sends the claim.
					foreach (ExpenseClaim claim in previousClaims)
					{
						if (claim.Date.Date == expenseClaim.Date.Date)
						{
							dailyTotal += claim.NetAmount;
						}
					}

					remainingDaily -= dailyTotal;

					if (expenseClaim.NetAmount + dailyTotal > ClientDataCache.Staff.DailyExpenseLimit)
					{
						message = string.Format(Application.LanguageManager.GetString("ClaimExpensesDailyExceeded"), Environment.NewLine, ClientDataCache.Staff.DailyExpenseLimit, remainingDaily, expenseClaim.NetAmount);
					}
				}

				// Show confirm message
				if (await MessageWindow.ShowAsync(Application.LanguageManager.GetString("ClaimExpensesSendRequestTitle"), message, MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
				{
						// Steps run in this order: queue the sync entry, queue the zip if there
						// are attachments, mark the claim New, save it locally, add it to the
						// list, and finally reset the draft. AddClaim clones the claim before the
						// reset, because the reset reuses the same object.
						BatchItem.QueueSyncEntry<ExpenseClaim>(expenseClaim);

						if (expenseClaim.AttachmentUploadCollection.Count != 0)
						{
							// All attachments go as one zip together with the claim's index data;
							// this step is skipped when no photos were added.
							BatchItem.QueueZipFile(
							expenseClaim.GetIndexData(),
							expenseClaim.AttachmentUploadCollection, null
							);
						}

						expenseClaim.Status = ExpenseStatus.New;
						expenseClaim.Save();

						AddClaim(expenseClaim);

						CreateNewExpenseClaim();
				}
			}
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
			}
		}

		public ICommand Close
		{
			get
			{
				if (close == null)
				{
					close = new DelegateCommand<object>(executeClose);
				}

				return close;
			}
		}

		private void executeClose(object arg)
		{
			OnActionCompleted(ViewActionType.Save, "Close");
		}

		#region Methods

		/// <summary>
		/// Each service handler is attached once per instance, and the MessagingCenter subscription
		/// is registered with this instance as the subscriber.
		/// </summary>
		public ClaimExpensesModel()
		{
			humanResourceClient = ServiceFactory.CreateHumanResourceClient();
			humanResourceClient.FetchExpenseClaimCollectionForStaffOnDateRangeCompleted += new EventHandler<FetchExpenseClaimCollectionForStaffOnDateRangeCompletedEventArgs>(HumanResourceClient_FetchExpenseClaimCollectionForStaffOnDateRangeCompleted);
			humanResourceClient.DeleteExpenseClaimCompleted += new EventHandler<AsyncCompletedEventArgs>(HumanResourceClient_DeleteExpenseClaimCompleted);
			humanResourceClient.FetchExpenseClaimCompleted += new EventHandler<FetchExpenseClaimCompletedEventArgs>(HumanResourceClient_FetchExpenseClaimCompleted);

            jobAttachmentServiceClient = ServiceFactory.CreateJobAttachmentServiceClient();
            jobAttachmentServiceClient.FetchStaffExpenseDocumentsCompleted += new EventHandler<FetchStaffExpenseDocumentsCompletedEventArgs>(JobAttachmentServiceClient_FetchStaffExpenseDocumentsCompleted);

            paidByCollection = new Collection<string>();
			paidByCollection.Add(Cash);
			paidByCollection.Add(CreditCard);
			paidByCollection.Add(DebitCard);

			// Messages named ExpenseClaimStatusChanged carry an id, which
			// OnExpenseClaimStatusChanged converts to long.
			MessagingCenter.Subscribe<object>(this, "ExpenseClaimStatusChanged", OnExpenseClaimStatusChanged);
		}

		/// <summary>
		/// Currencies must be loaded before CreateNewExpenseClaim runs, because the draft takes the
		/// first currency as its default.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// With the license, the currency codes come from the trade ledger; without it, only
			// GBP and EUR are offered. The collection is added to and not cleared first.
			if (ClientDataCache.TmsGoLicenseExists)
			{
				foreach (Currency currency in Pelratia.AdvancedServices.TradeLedger.CurrencyCollection.Fill())
				{
					currencyCollection.Add(currency.Code);
				}
			}
			else
			{
				currencyCollection.Add("GBP");
				currencyCollection.Add("EUR");
			}

			ExpenseDescriptions = ClientDataCache.ExpenseDescriptions;
			// Both settings read as false when the company setting supplies nothing, because false
			// is passed as the default.
			MandatoryPhotos = ClientDataCache.GetCompanySettingToType<bool>("STPMandatoryReceiptInExpenses", false);
			VatBreakdownEnabled = ClientDataCache.GetCompanySettingToType<bool>("STPVatBreakdownOnExpenses", false);

			// ReloadPreviousClaims only schedules work on the dispatcher, so the list may still be
			// filling after Initialize returns; Fetch reloads the list again when the server
			// replies.
			ReloadPreviousClaims();
			CreateNewExpenseClaim();

			Fetch();

			OnActionCompleted(ViewActionType.Fetch);
		}

		/// <summary>
		/// The checks run in order and only the first failure is reported. Example: with VAT
		/// breakdown on, VAT 30 against net 20 shows the VAT error even if no photos are attached.
		/// The amount check looks at Amount, not NetAmount.
		/// </summary>
		private bool Validate()
		{
			bool valid = true;

			if (vatBreakdownEnabled
				&& expenseClaim.VatAmount > expenseClaim.NetAmount)
			{
				valid = false;
				OnActionCompleted(Pelratia.Base.ViewModel.ViewActionType.Error, Application.LanguageManager.GetString("ClaimExpensesVatGreaterThanNetMessage"));
			}
			else if (expenseClaim.Amount <= 0)
			{
				valid = false;
				OnActionCompleted(Pelratia.Base.ViewModel.ViewActionType.Error, Application.LanguageManager.GetString("ClaimExpensesNoAmountMessage"));
			}
			else if (mandatoryPhotos && expenseClaim.AttachmentUploadCollection.Count <= 0)
			{
				valid = false;
				OnActionCompleted(Pelratia.Base.ViewModel.ViewActionType.Error, Application.LanguageManager.GetString("ClaimExpensesNoPhotosMessage"));
			}

			return valid;
		}

		/// <summary>
		/// A claim in the list with a matching Id is reloaded in place from local storage. If no
		/// claim matches, or the id cannot be converted, refreshList stays true and the whole list
		/// is refreshed through the Refresh command.
		/// </summary>
		public void OnExpenseClaimStatusChanged(object id)
		{
			try
			{
				bool refreshList = true;

				try
				{
					var expenseClaimId = Convert.ToInt64(id);

					foreach (ExpenseClaim claim in previousClaims)
					{
						if (claim.Id == expenseClaimId)
						{
							claim.Reload(ExpenseClaim.Fetch(expenseClaimId));
							refreshList = false;
						}
					}
				}
				catch (Exception e)
				{
					ErrorLogger.WriteLog(e);
				}

				if (refreshList == true)
				{
					Refresh.Execute(null);
				}
			}
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
			}
		}

		/// <summary>
		/// Requests this staff member's claims dated from 1 January to 31 December of the current
		/// year; the reply arrives in the matching Completed handler.
		/// </summary>
		public override void Fetch()
		{
			humanResourceClient.FetchExpenseClaimCollectionForStaffOnDateRangeAsync(
				Application.CompanyId,
				ClientDataCache.Staff.Id,
				new DateTime(DateTime.Now.Year, 1, 1),
				new DateTime(DateTime.Now.Year, 12, 31));
		}

		/// <summary>
		/// The change handler is detached before the fields are reset, so that zeroing NetAmount
		/// and VatAmount does not trigger a recalculation partway through. It is attached again at
		/// the end, and detaching first also stops it from being attached twice.
		/// </summary>
		public void CreateNewExpenseClaim()
		{
			try
			{
				if (expenseClaim == null)
				{
					expenseClaim = new ExpenseClaim();
				}

				expenseClaim.PropertyChanged -= ExpenseClaim_PropertyChanged;

				expenseClaim.Id = 0;
				expenseClaim.IsNew = true;

				expenseClaim.CompanyId = Application.CompanyId;
				expenseClaim.DateTimeCreated = selectedDateTime;
				expenseClaim.DateTimeUpdated = selectedDateTime;
				expenseClaim.Amount = 0;
				expenseClaim.NetAmount = 0;
				expenseClaim.VatAmount = 0;
				expenseClaim.ClaimId = PelratiaGuid.Generate();
				expenseClaim.Date = selectedDateTime;
				expenseClaim.ExpenseDescription = ClientDataCache.ExpenseDescriptions.FirstOrDefault();
				// Set through the property, not the field, so the picker updates and the draft's
				// enum becomes Cash.
				PaidBy = Cash;
				// This is null when no currencies were loaded.
				expenseClaim.CurrencyCode = CurrencyCollection.FirstOrDefault();
				expenseClaim.StaffId = ClientDataCache.Staff.Id;
				expenseClaim.Status = ExpenseStatus.Unsent;

				expenseClaim.AttachmentUploadCollection.Clear();

				expenseClaim.PropertyChanged += ExpenseClaim_PropertyChanged;
			}
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
			}
		}

		/// <summary>
		/// Only edits to NetAmount or VatAmount, and only while VAT breakdown is on, ask the claim
		/// to recalculate its total.
		/// </summary>
		private void ExpenseClaim_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{

			if (vatBreakdownEnabled
				&& (e.PropertyName == "NetAmount"
				|| e.PropertyName == "VatAmount"))
			{
				expenseClaim.OnCalculateAmount();
			}
		}

		/// <summary>
		/// On the dispatcher, the list is rebuilt from the local store, the empty label is updated,
		/// and the attachment walk is restarted, because the walk's index refers to positions in
		/// this list.
		/// </summary>
		private void ReloadPreviousClaims()
		{
			CurrentDispatcher.BeginInvoke(new Action(() =>
			{
				try
				{
					previousClaims.Clear();
					previousClaims.AddRange(ExpenseClaimCollection.Fill());

					UpdateUi();
					StartQueue();
				}
				catch (Exception e)
				{
					ErrorLogger.WriteLog(e);
				}
			}));
		}

		/// <summary>
		/// The clone is taken before the dispatch, since the caller resets the draft straight
		/// afterwards. The list is rebuilt in a temporary collection so that it ends up sorted
		/// newest Date first.
		/// </summary>
		private void AddClaim(ExpenseClaim expenseClaim)
		{
			var newClaim = expenseClaim.Clone();

			CurrentDispatcher.BeginInvoke(new Action(() =>
			{
				try
				{
					var tempCollection = new ObservableCollection<ExpenseClaim>();
					tempCollection.AddRange(previousClaims);
					tempCollection.Add(newClaim);

					previousClaims.Clear();
					previousClaims.AddRange(tempCollection.OrderByDescending(x => x.Date));

					UpdateUi();
				}
				catch (Exception e)
				{
					ErrorLogger.WriteLog(e);
				}
			}));
		}

		/// <summary>
		/// Removing a claim that is not in the list does nothing, but the label is still refreshed.
		/// </summary>
		private void DeleteClaim(ExpenseClaim expenseClaim)
		{
			CurrentDispatcher.BeginInvoke(new Action(() =>
			{
				try
				{
					if (previousClaims.Contains(expenseClaim))
					{
						previousClaims.Remove(expenseClaim);
					}

					UpdateUi();
				}
				catch (Exception e)
				{
					ErrorLogger.WriteLog(e);
				}
			}));
		}

		/// <summary>
		/// A rejection reason, when present, is shown as an error message; with no reason, nothing
		/// is shown.
		/// </summary>
		public void CreateMessage(ExpenseClaim exenseClaim)
		{
			try
			{
				var message = "";

				if (!string.IsNullOrEmpty(exenseClaim.RejectionReason))
				{
					message += string.Format("{0}: {1}", Application.LanguageManager.GetString("ClaimExpensesRejectionReason"), exenseClaim.RejectionReason);
				}

				if (!string.IsNullOrEmpty(message))
				{
					OnActionCompleted(ViewActionType.Error, message);
				}
			}
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
			}
		}

		/// <summary>
		/// The label shows only when the list is empty; the Refresh action tagged "UI" is raised in
		/// both cases.
		/// </summary>
		private void UpdateUi()
		{
			if (previousClaims.Count == 0)
			{
				NoClaimsLabelVisible = true;
			}
			else
			{
				NoClaimsLabelVisible = false;
			}

			OnActionCompleted(ViewActionType.Refresh, "UI");
		}

		#region WCF Service Calls

		/// <summary>
		/// The compressed result is turned into a collection that refreshes the cache, and the list
		/// is then reloaded from it. IsRefreshing is cleared and Finished is called whether the
		/// fetch succeeded or failed.
		/// </summary>
		private void HumanResourceClient_FetchExpenseClaimCollectionForStaffOnDateRangeCompleted(object sender, FetchExpenseClaimCollectionForStaffOnDateRangeCompletedEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					CompressionManager.ObjectCollectionFromCompressedXml<ExpenseClaimCollection>(e.Result).RefreshCache();

					ReloadPreviousClaims();
				}
				else
				{
					NotifyError(e.Error, "FetchExpenseClaimCollectionForStaffOnDateRange");
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}

			IsRefreshing = false;
			Finished();
		}

		/// <summary>
		/// Merges a single fetched claim into the list. A claim with the same Id is reloaded and
		/// saved locally, and the flag named newClaim records that a match was found. With no
		/// match, the result is added at the end without sorting.
		/// </summary>
		private void HumanResourceClient_FetchExpenseClaimCompleted(object sender, FetchExpenseClaimCompletedEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					var result = CompressionManager.ObjectFromCompressedXml<ExpenseClaim>(e.Result);

					bool newClaim = false;

					// If previousClaims already contains the ID, it's been changed, so reload and save it
					foreach (ExpenseClaim claim in previousClaims)
					{
						if (claim.Id == result.Id)
						{
							claim.Reload(result);
							claim.Save();
							newClaim = true;
						}
					}

					if (newClaim == false)
					{
						previousClaims.Add(result);
					}
				}
				else
				{
					NotifyError(e.Error, "FetchExpenseClaimCollectionForStaffOnDateRange");
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		/// <summary>
		/// Only one delete can be pending at a time. deletedExpense is set only after the user
		/// confirms, and the wait dialog is forced closed if anything throws.
		/// </summary>
		public async void DeleteExpenseClaim(ExpenseClaim expenseClaim)
		{
			try
			{
				if (humanResourceClient == null || deletedExpense != null) // If a delete is already active, get out
				{
					return;
				}

				// Show confirm message
				if (await MessageWindow.ShowAsync(Application.LanguageManager.GetString("ClaimExpensesDeleteTitle"), Application.LanguageManager.GetString("ClaimExpensesDeleteMessage"), MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
				{
						WindowManager.ShowWaitDialog();
						deletedExpense = expenseClaim;
						humanResourceClient.DeleteExpenseClaimAsync(Application.CompanyId, expenseClaim);
				}
			}
			catch (Exception e)
			{
				ErrorLogger.WriteLog(e);
				WindowManager.ForceWaitDialogClosed();
			}
		}

		private void HumanResourceClient_DeleteExpenseClaimCompleted(object sender, AsyncCompletedEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					// The claim is taken off the list through the dispatcher, marked Cancelled and
					// deleted locally. deletedExpense is then cleared so another delete can start.
					// On a service error it is cleared as well, so a later delete can be tried.
					if (deletedExpense != null)
					{
						DeleteClaim(deletedExpense);
						deletedExpense.Status = ExpenseStatus.Cancelled;
						deletedExpense.Delete();
						deletedExpense = null;
					}
				}
				else
				{
					deletedExpense = null;
					NotifyError(e.Error, "DeleteLeaveRequestCompleted");
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
			finally
			{
				// The wait dialog is hidden whether the delete succeeded, failed or threw.
				WindowManager.HideWaitDialog();
			}
		}
        #endregion

        #region Attachments

        /// <summary>
        /// Starts the queue.
        /// </summary>
        private void StartQueue()
        {
            // If a walk is already running, only a restart is requested, so two chains of requests
            // never run at once. Otherwise the previews are cleared and the walk starts from the
            // first claim.
            try
            {
                if (!documentRefreshRunning)
                {
                    documentRefreshRunning = true;
                    attachments.Clear();
                    documentQueueIndex = 0;
                    ProcessQueue();
                }
                else
                {
                    documentRefreshRestartRequired = true;
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// Sends one request for the claim at the current index. Once the index passes the last
        /// claim the walk ends, so with an empty list it ends at once.
        /// </summary>
        private void ProcessQueue()
        {
            try
            {
                if (documentQueueIndex < previousClaims.Count)
                {
                    jobAttachmentServiceClient.FetchStaffExpenseDocumentsAsync(Application.CompanyId, previousClaims[documentQueueIndex].ClaimId, ClientDataCache.Staff.Id);
                }
                else
                {
                    documentRefreshRunning = false;
                }
            }
            catch (Exception e)
            {
                ErrorLogger.WriteLog(e);
            }
        }

        /// <summary>
        /// The reply is stored under the ClaimId at the current index, which works because only one
        /// request is in flight at a time. Errors are logged and the walk still moves on. Example:
        /// with three claims, a restart requested after the second reply sets the index back to 0,
        /// and all three claims are fetched again.
        /// </summary>
        private void JobAttachmentServiceClient_FetchStaffExpenseDocumentsCompleted(object sender, FetchStaffExpenseDocumentsCompletedEventArgs e)
        {
            try
            {
                ObservableCollection<FilePreview> collection = CompressionManager.ObservableCollectionFromCompressedXml<FilePreview>(e.Result);

                // Existing entries are replaced rather than added again, because a restart does
                // not clear the dictionary.
                if (attachments.ContainsKey(previousClaims[documentQueueIndex].ClaimId))
                {
                    attachments[previousClaims[documentQueueIndex].ClaimId] = collection;
                }
                else
                {
                    attachments.Add(previousClaims[documentQueueIndex].ClaimId, collection);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            if (documentRefreshRestartRequired)
            {
                documentQueueIndex = 0;
                documentRefreshRestartRequired = false;
            }
            else
            {
                documentQueueIndex++;
            }

            ProcessQueue();
        }

        #endregion

        #endregion
    }
}
