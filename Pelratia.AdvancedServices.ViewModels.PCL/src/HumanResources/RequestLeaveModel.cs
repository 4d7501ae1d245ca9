/*
 * Runs a leave-request screen: it keeps one editable draft request, a history of earlier requests,
 * and a holiday-allowance summary that is fetched from the service after edits. Each edit to the
 * draft restarts a one-second countdown (the timer fields), so a burst of edits causes one server
 * round trip instead of one per keystroke. When the countdown elapses, the code fetches the
 * acceptance summary, then the holiday-day calculation, and then writes the calculated dates and
 * days back into the draft. Edits that arrive while that chain is running are stored in
 * recalculatePending and replayed once it finishes. The history list is changed only inside
 * CurrentDispatcher.BeginInvoke callbacks, because service completions and timer ticks call into
 * it.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using CoreApplication = Pelratia.AdvancedServices.Core.Application;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Net;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Timer=System.Timers.Timer;

namespace Pelratia.AdvancedServices.ViewModels.HumanResources
{
	public class RequestLeaveModel : BaseView
	{
		private readonly Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference.DataServiceClient humanResourceClient;
		private Timer countdownTimer;
		/// <summary>
		/// Kind of edit that started the current countdown; the summary completion handler reads it
		/// to choose between the date-range and the day-count holiday calculation.
		/// </summary>
		private LeaveRequestCalculateType calloutType;
		/// <summary>
		/// Set when an edit arrives while a summary or holiday-days fetch is in flight;
		/// ProcessHolidayDaysResult then discards the stale result and replays pendingCalloutType.
		/// </summary>
		private bool recalculatePending;
		private LeaveRequestCalculateType pendingCalloutType;

		private LeaveRequest leaveRequest;

		public LeaveRequest LeaveRequest
		{
			get { return leaveRequest; }
			set
			{
				if (OnPropertyChanging(leaveRequest, value))
				{
					leaveRequest = value;
					OnPropertyChanged("LeaveRequest");
				}
			}
		}

		private DateTime selectedDateTime = DateTime.Now;

		public DateTime SelectedDateTime
		{
			get { return selectedDateTime; }
			set
			{
				if (OnPropertyChanging(selectedDateTime, value))
				{
					selectedDateTime = value;
					OnPropertyChanged("SelectedDateTime");
				}
			}
		}

		private bool timerStarted;
		/// <summary>
		/// True while the debounce countdown is running; both allowance labels show the refreshing
		/// text during that time, so the setter also raises change notifications for them.
		/// </summary>
		public bool TimerStarted
		{
			get { return timerStarted; }
			set
			{
				if (OnPropertyChanging(timerStarted, value))
				{
					timerStarted = value;
					
					OnPropertyChanged("TimerStarted");
					
					OnPropertyChanged("HolidayAllowanceLabel");
					OnPropertyChanged("HolidayUsageLabel");
				}
			}
		}

		private bool fetchingLeaveSummary;

		/// <summary>
		/// True from the countdown tick until the holiday-days result has been processed;
		/// StartCalloutTimer reads the backing field to decide whether to queue an edit instead of
		/// restarting the countdown.
		/// </summary>
		public bool FetchingLeaveSummary
		{
			get { return fetchingLeaveSummary; }
			set
			{
				if (OnPropertyChanging(fetchingLeaveSummary, value))
				{
					fetchingLeaveSummary = value;

					OnPropertyChanged("FetchingLeaveSummary");
					
					OnPropertyChanged("HolidayAllowanceLabel");
					OnPropertyChanged("HolidayUsageLabel");
				}
			}
		}

		/// <summary>
		/// Starts as a fresh instance whose IsNew stays set until the first summary response
		/// arrives, which keeps the allowance label on the refreshing text and HolidaysExceeded
		/// false until then.
		/// </summary>
		private LeaveRequestAcceptanceSummary leaveSummary = new LeaveRequestAcceptanceSummary();

		public LeaveRequestAcceptanceSummary LeaveSummary
		{
			get { return leaveSummary; }
			set
			{
				if (OnPropertyChanging(leaveSummary, value))
				{
					leaveSummary = value;
					OnPropertyChanged("LeaveSummary");
				}
			}
		}

		private HolidayDaysResult holidayDaysResult = new HolidayDaysResult();

		public HolidayDaysResult HolidayDaysResult
		{
			get { return holidayDaysResult; }
			set
			{
				if (OnPropertyChanging(holidayDaysResult, value))
				{
					holidayDaysResult = value;
					OnPropertyChanged("HolidayDaysResult");
				}
			}
		}

		public string HolidayAllowanceLabel
		{
			get
			{
				if (timerStarted || fetchingLeaveSummary || leaveSummary.IsNew)
				{
					return Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveRefreshing");
				}

				return leaveSummary.DaysAvailableSummary;
			}
		}

		public string HolidayUsageLabel
		{
			get
			{
				// Unlike the allowance label, this one does not wait for leaveSummary.IsNew,
				// because it formats the draft's own HolidayDays.
				if (timerStarted ||
				    fetchingLeaveSummary)
				{
					return Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveRefreshing");
				}

				// Singular only for exactly 1 or -1: 1 gives "1 day", -1 gives "-1 day", and 0 or
				// 2 give "0 days" and "2 days".
				return string.Format("{0} day{1}", leaveRequest.HolidayDays, leaveRequest.HolidayDays == 1 || leaveRequest.HolidayDays == -1 ? "" : "s");
			}
		}

		private ObservableCollection<LeaveRequest> previousLeaveRequests;

		public ObservableCollection<LeaveRequest> PreviousLeaveRequests
		{
			get { return previousLeaveRequests; }
			set
			{
				if (OnPropertyChanging(previousLeaveRequests, value))
				{
					previousLeaveRequests = value;
					OnPropertyChanged("PreviousLeaveRequests");
				}
			}
		}

		private bool noRequestsLabelVisible;

		public bool NoRequestsLabelVisible
		{
			get { return noRequestsLabelVisible; }
			set
			{
				// Unlike the other setters, this one raises the notification even when the value
				// is unchanged.
				noRequestsLabelVisible = value;
				OnPropertyChanged("NoRequestsLabelVisible");
			}
		}

		public bool HolidaysExceeded
		{
			get
			{
				// Example: Days 5, ThisPeriodLeaveAllowance 3 and HolidayDays 2 gives true; the
				// same request with HolidayDays 0 gives false, because it uses none of the
				// allowance.
				if (!LeaveSummary.IsNew)
				{
					if (leaveRequest.Days > leaveSummary.ThisPeriodLeaveAllowance &&
					    leaveRequest.HolidayDays > 0)
					{
						return true;
					}
				}

				return false;
			}
		}

		public string DaysToTakeColor
		{
			get
			{
				try
				{
					// The condition is false only while a fetch runs with no countdown pending; in
					// every other case the emphasis depends on HolidaysExceeded, and any
					// exception, for example from a null draft, falls back to the main colour.
					if (timerStarted ||
						!FetchingLeaveSummary)
					{
						if (HolidaysExceeded)
						{
							return ResourceHelper.TextEmphasiseColor.ToHex();
						}
					}					
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}

				return ResourceHelper.TextMainColor.ToHex();
			}
		}

		public FontAttributes DaysToTakeAttributes
		{
			get
			{
				try
				{
					// Uses the same condition as DaysToTakeColor, so the bold weight and the
					// emphasis colour change together.
					if (timerStarted ||
					    !FetchingLeaveSummary)
					{
						if (HolidaysExceeded)
						{
							return FontAttributes.Bold;
						}
					}					
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}

				return FontAttributes.None;
			}
		}

		private DelegateCommand<object> cancel;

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
		/// Cancelling discards the current draft by resetting it in place; nothing is sent to the
		/// service.
		/// </summary>
		private void executeCancel(object arg)
		{
			CreateNewLeaveRequest();
		}

		private DelegateCommand<object> sendRequest;

		public ICommand SendRequest
		{
			get
			{
				if (sendRequest == null)
				{
					sendRequest = new DelegateCommand<object>(executeSendRequest);
				}

				return sendRequest;
			}
		}

		private async void executeSendRequest(object arg)
		{
			try
			{
				var result = "";
				// The question asked depends only on whether the request exceeds this period's
				// allowance; both cases send the request the same way once the user answers Yes.
				if (HolidaysExceeded)
				{
					result = await MessageWindow.ShowAsync(Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveConfirmTitle"), Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveConfirmMessageExceeded"), MessageWindowButtonEnum.YesNo);
				}
				else
				{
					result = await MessageWindow.ShowAsync(Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveConfirmTitle"), Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveConfirmMessage"), MessageWindowButtonEnum.YesNo);
				}

				if (result == MessageWindow.ResultYes)
				{
					BatchItem.QueueSyncEntry(leaveRequest);

					leaveRequest.Status = LeaveStatus.BeingProcessed;
					leaveRequest.Save();
					
					// CreateNewLeaveRequest next resets the fields of leaveRequest in place, so
					// the history receives the result of CompressionManager.Clone rather than the
					// draft object itself.
					AddRequest(CompressionManager.Clone<LeaveRequest>(leaveRequest));

					CreateNewLeaveRequest();
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		private DelegateCommand<object> close;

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
			OnActionCompleted(ViewActionType.Closed, "Close");
		}
	

		public RequestLeaveModel ()
		{			
			// The completion handlers are attached once here and stay attached to this client for
			// the life of the view model.
			humanResourceClient = ServiceFactory.CreateHumanResourceClient ();

			humanResourceClient.FetchLeaveRequestCollectionForStaffOnDateRangeCompleted += HumanResourceClient_FetchLeaveRequestCollectionForStaffOnDateRangeCompleted;
			humanResourceClient.DeleteLeaveRequestCompleted += HumanResourceClient_DeleteLeaveRequestCompleted;
			humanResourceClient.FetchLeaveRequestCompleted += HumanResourceClient_FetchLeaveRequestCompleted;
			humanResourceClient.FetchHolidayDaysForLeaveRequestCompleted += HumanResourceClient_FetchHolidayDaysForLeaveRequestCompleted;
			humanResourceClient.FetchHolidayDaysForLeaveRequestByDaysCompleted += HumanResourceClient_FetchHolidayDaysForLeaveRequestByDaysCompleted;
			humanResourceClient.FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompleted += HumanResourceClient_FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompleted;

			previousLeaveRequests = new ObservableCollection<LeaveRequest>();

			// Another part of the app can publish a request id on this channel;
			// OnLeaveRequestStatusChanged refreshes the matching history entry.
			MessagingCenter.Subscribe<object>(this, "LeaveRequestStatusChanged", OnLeaveRequestStatusChanged);
		}

		public override void Initialize()
		{
			// The local history is loaded first so the screen has content before the server list
			// arrives, and the draft exists before any countdown needs to lock on it.
			base.Initialize ();

			ReloadPreviousRequests();

			CreateNewLeaveRequest();

			Fetch ();
		}

		public void OnLeaveRequestStatusChanged(object id)
		{
			try
			{
				var fetchLeaveRequests = true;

				try
				{
					// A value that cannot be converted throws here; the inner catch logs it and
					// leaves fetchLeaveRequests true, so a full Refresh runs instead.
					var convertedLeaveRequestId = Convert.ToInt64(id);

					foreach (var request in PreviousLeaveRequests)
					{
						if (request.Id == convertedLeaveRequestId)
						{
							// An id that is found is reloaded from the value returned by
							// LeaveRequest.Fetch, without calling the service; only an id that is
							// not in the list triggers a full Refresh.
							request.Reload(LeaveRequest.Fetch(convertedLeaveRequestId));

							fetchLeaveRequests = false;
						}
					}
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}

				if (fetchLeaveRequests)
				{
					Refresh.Execute(null);
				}

				// A status change can alter the remaining allowance, so the draft's summary is
				// recalculated as well.
				StartCalloutTimer(LeaveRequestCalculateType.FromTime);
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public override void Fetch()
		{
			// Requests cover the whole current calendar year, from its first to its last day, for
			// the signed-in staff member.
			humanResourceClient.FetchLeaveRequestCollectionForStaffOnDateRangeAsync(CoreApplication.CompanyId,
				ClientDataCache.Staff.Id,
				new DateTime(DateTime.Now.Year, 1, 1),
				new DateTime(DateTime.Now.Year, 12, 31));
		}

		void ReloadPreviousRequests()
		{		
			// The history is rebuilt from LeaveRequestCollection.Fill rather than from a server
			// response; the fetch handler first refreshes the cache with RefreshCache and then
			// calls this method.
			CurrentDispatcher.BeginInvoke(() =>
			{				
				try
				{
					previousLeaveRequests.Clear();

					previousLeaveRequests.AddRange(LeaveRequestCollection.Fill());

					UpdateUi();
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
			});
		}

		void AddRequest(LeaveRequest leaveRequest)
		{
			leaveRequest.Clone();

			CurrentDispatcher.BeginInvoke(() =>
			{				
				try
				{
					var newPreviousLeaveRequestList = new ObservableCollection<LeaveRequest>();

					newPreviousLeaveRequestList.AddRange(previousLeaveRequests);
					newPreviousLeaveRequestList.Add(leaveRequest);

					previousLeaveRequests.Clear();

					// LINQ ordering is stable, so the second OrderByDescending decides the final
					// order: newest ToTime first, and requests with equal ToTime keep the
					// FromTime-descending order from the first sort.
					previousLeaveRequests.AddRange(newPreviousLeaveRequestList.OrderByDescending(i => i.FromTime).OrderByDescending(i => i.ToTime));

					UpdateUi();
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
			});						
		}

		void DeleteRequest(LeaveRequest leaveRequest)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{				
				try
				{
					// The check matches on whatever equality LeaveRequest uses, so an item that is
					// not found is skipped and the no-requests label is still updated.
					if(previousLeaveRequests.Contains(leaveRequest))
					{
						previousLeaveRequests.Remove(leaveRequest);
					}

					UpdateUi();
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
			});						
		}

		void UpdateUi()
		{
			if (previousLeaveRequests.Count == 0)
			{
				NoRequestsLabelVisible = true;
			}
			else
			{
				NoRequestsLabelVisible = false;
			}			
						
			// UpdateUi runs after every change to the history list, so the "no requests" label
			// always matches the current count.
			OnActionCompleted(ViewActionType.Refreshed, "UI");
		}

		public void CreateNewLeaveRequest()
		{
			try
			{
				if (leaveRequest == null)
				{
					leaveRequest = new LeaveRequest();
				}

				// The handler is detached during the reset so that assigning a dozen properties
				// does not start a countdown for each one; it is attached again before the single
				// StartCalloutTimer call below.
				leaveRequest.PropertyChanged -= LeaveRequest_PropertyChanged;

				leaveRequest.Id = 0;
				leaveRequest.IsNew = true;
				leaveRequest.CompanyId = CoreApplication.CompanyId;
				leaveRequest.DateTimeCreated = selectedDateTime;
				leaveRequest.DateTimeUpdated = selectedDateTime;
				// FirstOrDefault yields null when the cache holds no leave descriptions.
				leaveRequest.LeaveDescription = ClientDataCache.LeaveDescriptions.FirstOrDefault();
				// A fresh draft covers one day, starting and ending at selectedDateTime, until the
				// server calculation overwrites it.
				leaveRequest.Days = 1;

				leaveRequest.FromTime = selectedDateTime;
				leaveRequest.ToTime = selectedDateTime;

				leaveRequest.StaffId = ClientDataCache.Staff.Id;
				leaveRequest.Status = LeaveStatus.New;
				leaveRequest.RequestId = PelratiaGuid.Generate();

				leaveRequest.Note = "";
				leaveRequest.RejectionReason = "";
				
				leaveRequest.CalculateHolidayDays();

				// Both flags are cleared and any running countdown is stopped, so the
				// StartCalloutTimer call below always takes the countdown branch.
				FetchingLeaveSummary = false;
				TimerStarted = false;

				if (countdownTimer != null)
				{
					countdownTimer.Stop();
				}

				leaveRequest.PropertyChanged += LeaveRequest_PropertyChanged;

				StartCalloutTimer(LeaveRequestCalculateType.FromTime);
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public void CreateMessage(LeaveRequest leaveRequest)
		{
			// Example: note "A" and rejection reason "B" give the note label followed by "A", a
			// blank line, then the rejection label followed by "B"; if both are empty, nothing is
			// shown.
			try
			{
				var message = "";
				
				if (!string.IsNullOrEmpty(leaveRequest.Note))
				{
					message += string.Format("{0}: {1}", Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveNote"), leaveRequest.Note);
				}

				if (!string.IsNullOrEmpty(leaveRequest.RejectionReason))
				{
					if (!string.IsNullOrEmpty(message))
					{
						message += Environment.NewLine + Environment.NewLine;						
					}
					
					message += string.Format("{0}: {1}", Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveRejectionReason"), leaveRequest.RejectionReason);
				}				
							
				if (!string.IsNullOrEmpty(message))
				{
					OnActionCompleted(ViewActionType.Error, message);
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		private void LeaveRequest_PropertyChanged (object sender, PropertyChangedEventArgs e)
		{
			try
			{
				if (leaveRequest == null ||
				    humanResourceClient == null)
				{
					return;
				}

				// Changes to start time or leave type recalculate from the date range, changes to
				// ToTime from the end date, and a Days change from the day count; all other
				// properties are ignored here.
				if (string.Compare ("FromTime", e.PropertyName) == 0 ||
				    string.Compare ("LeaveDescriptionId", e.PropertyName) == 0 ||
				    string.Compare ("LeaveDescription", e.PropertyName) == 0) {
					StartCalloutTimer (LeaveRequestCalculateType.FromTime);
				}

				if (string.Compare ("ToTime", e.PropertyName) == 0) {
					StartCalloutTimer (LeaveRequestCalculateType.ToTime);
				}

				if(string.Compare("Days", e.PropertyName) == 0) {
					StartCalloutTimer(LeaveRequestCalculateType.NoOfDays);
				}

                // Days and HolidayDays feed HolidaysExceeded and the usage label, so the derived
                // display properties are refreshed immediately, without waiting for the server.
                if (string.Compare("Days", e.PropertyName) == 0 ||
                    string.Compare("HolidayDays", e.PropertyName) == 0)
                {
                    OnPropertyChanged("DaysToTakeColor");
                    OnPropertyChanged("DaysToTakeAttributes");
                    OnPropertyChanged("HolidayUsageLabel");
                }
            }
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		void StartCalloutTimer(LeaveRequestCalculateType calloutType)
		{
			// Locks on the current draft so this method and CountdownTimer_Elapsed, which runs on
			// a timer thread, do not interleave while they share the timer and flags.
			lock(leaveRequest)
			{
				var networkStatus = DependencyService.Get<INetworkStatus>().FetchNetworkStatus();
				
				if (networkStatus == NetworkStatus.NoInternet)
				{
					// Offline, the draft is recalculated locally with its handler detached, so the
					// property changes from Recalculate do not loop back into this method.
					leaveRequest.PropertyChanged -= LeaveRequest_PropertyChanged;

					leaveRequest.Recalculate (calloutType); 

					leaveRequest.PropertyChanged += LeaveRequest_PropertyChanged;

					OnActionCompleted (ViewActionType.Error, "Device does not have an internet connection. You can still queue your request, but the values displayed may not reflect your actual holiday usage.");

					return;
				}

				// While a summary fetch is in flight, no new countdown is started. The edit that
				// triggered this call is remembered and resent once the fetch finishes.
				if (!fetchingLeaveSummary)
				{
					if (countdownTimer == null)
					{
						countdownTimer = new global::System.Timers.Timer
						{
							Interval = 1000
						};
						countdownTimer.Elapsed += CountdownTimer_Elapsed;						
					}

					// Stopping before Start restarts the one-second interval, so only the last of
					// several quick edits reaches the tick handler.
					countdownTimer.Stop ();					

					this.calloutType = calloutType;
					recalculatePending = false;

					TimerStarted = true;

					countdownTimer.Start ();				
				}
				else
				{
					recalculatePending = true;
					pendingCalloutType = calloutType;
				}
			}
		}

		void CountdownTimer_Elapsed(object sender, global::System.Timers.ElapsedEventArgs e)
		{
			lock(leaveRequest)
			{				
				// System.Timers.Timer repeats by default, so it is stopped to make each countdown
				// fire once.
				countdownTimer.Stop();

				TimerStarted = false;
				// Setting this before the request is sent means any edit from now on is queued as
				// pending instead of starting a new countdown.
				FetchingLeaveSummary = true;

				humanResourceClient.FetchLeaveRequestAcceptanceSummaryByLeaveRequestAsync(CoreApplication.CompanyId,
					ClientDataCache.Staff.Id,
					ClientDataCache.Staff.AllowanceCategoryId,
					leaveRequest,
					leaveRequest.FromTime,
					leaveRequest.ToTime);
			}
		}

		void HumanResourceClient_FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompleted (object sender, FetchLeaveRequestAcceptanceSummaryByLeaveRequestCompletedEventArgs e)
		{
			try
			{
				if(e.Error == null)
				{
					var leaveRequestSummary = CompressionManager.ObjectFromCompressedXml<LeaveRequestAcceptanceSummary>(e.Result);
					
					LeaveSummary.Update(leaveRequestSummary);

					// Clearing IsNew lets the allowance label show DaysAvailableSummary and lets
					// HolidaysExceeded compare against the new allowance.
					LeaveSummary.IsNew = false;

					// FetchingLeaveSummary stays true through this second request and is cleared
					// only in ProcessHolidayDaysResult, or below if the summary request failed.
					switch(calloutType)
					{
						case LeaveRequestCalculateType.FromTime:
						case LeaveRequestCalculateType.ToTime:
						default:
							humanResourceClient.FetchHolidayDaysForLeaveRequestAsync(CoreApplication.CompanyId,
								ClientDataCache.Staff.Id,
								leaveRequest.LeaveDescriptionId,
								leaveRequest.FromTime,
								leaveRequest.ToTime);
							break;

						case LeaveRequestCalculateType.NoOfDays:
							// A day-count edit keeps FromTime and Days and asks the server for the
							// matching end date; every other edit type sends the date range
							// instead.
							humanResourceClient.FetchHolidayDaysForLeaveRequestByDaysAsync(CoreApplication.CompanyId,
								ClientDataCache.Staff.Id,
								leaveRequest.LeaveDescriptionId,
								leaveRequest.FromTime,
								leaveRequest.Days);
							break;
					}				
				}
				else
				{
					this.NotifyError(e.Error, "FetchStaffLeaveSummary");

					FetchingLeaveSummary = false;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);

				FetchingLeaveSummary = false;
			}
		}

		void HumanResourceClient_FetchHolidayDaysForLeaveRequestCompleted (object sender, FetchHolidayDaysForLeaveRequestCompletedEventArgs e)
		{
			ProcessHolidayDaysResult(e.Error == null ? e.Result : null, e.Error);
		}

		void HumanResourceClient_FetchHolidayDaysForLeaveRequestByDaysCompleted (object sender, FetchHolidayDaysForLeaveRequestByDaysCompletedEventArgs e)
		{
			ProcessHolidayDaysResult(e.Error == null ? e.Result : null, e.Error);
		}

		void ProcessHolidayDaysResult(string result, Exception error)
		{
			try
			{
				// When an edit arrived during the fetch, the result was computed from outdated
				// inputs, so it is dropped without being applied.
				if (error == null && !recalculatePending)
				{
					HolidayDaysResult = CompressionManager.ObjectFromCompressedXml<HolidayDaysResult>(result);

					// The handler is detached while the server values are written back; otherwise
					// setting FromTime, ToTime or Days would start a new countdown and repeat the
					// round trip endlessly.
					leaveRequest.PropertyChanged -= LeaveRequest_PropertyChanged;

					leaveRequest.FromTime = holidayDaysResult.FromTime;
					leaveRequest.ToTime = holidayDaysResult.ToTime;
					leaveRequest.Days = holidayDaysResult.Days;
					leaveRequest.HolidayDays = holidayDaysResult.HolidayDays;
					
					leaveRequest.PropertyChanged += LeaveRequest_PropertyChanged;

					OnPropertyChanged("DaysToTakeColor");
					OnPropertyChanged("DaysToTakeAttributes");
					OnPropertyChanged("HolidayUsageLabel");
				}
				else if (error != null)
				{
					this.NotifyError(error, "ProcessHolidayDaysResult");
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}

			// The flag is cleared before the replay because StartCalloutTimer would otherwise only
			// mark the edit as pending again.
			FetchingLeaveSummary = false;

			if (recalculatePending)
			{
				StartCalloutTimer(pendingCalloutType);
			}
		}

		void HumanResourceClient_FetchLeaveRequestCollectionForStaffOnDateRangeCompleted(object sender, FetchLeaveRequestCollectionForStaffOnDateRangeCompletedEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					var serverList = CompressionManager.ObjectCollectionFromCompressedXml<LeaveRequestCollection>(e.Result);

					serverList.RefreshCache();
					
					ReloadPreviousRequests();
					// After the history is reloaded, the draft summary is recalculated as well,
					// since the server list can change the allowance already used.
					StartCalloutTimer(LeaveRequestCalculateType.FromTime);
				}
				else
				{
					this.NotifyError(e.Error, "FetchExpenseClaimCollectionForStaffOnDateRange");
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog (ex);
			}

			// Refreshing state is cleared and Finished is called whether the fetch succeeded or
			// failed.
			IsRefreshing = false;
			Finished();
		}

		void HumanResourceClient_FetchLeaveRequestCompleted(object sender, FetchLeaveRequestCompletedEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					var freshRequest = CompressionManager.ObjectFromCompressedXml<LeaveRequest>(e.Result);

					var hasFoundRequest = false;					

					// A request already in the list is updated and saved in place; an unknown id
					// is appended to the end, without the sort that AddRequest applies.
					foreach(var request in PreviousLeaveRequests)
					{
						if(request.Id == freshRequest.Id)
						{
							request.Reload(freshRequest);
							request.Save();
							
							hasFoundRequest = true;
						}
					}

					if(!hasFoundRequest)
					{
						PreviousLeaveRequests.Add(freshRequest);
					}
				}
				else
				{
					this.NotifyError(e.Error, "FetchExpenseClaimCollectionForStaffOnDateRange");
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog (ex);
			}
		}

		public async void DeleteLeaveRequest(LeaveRequest leaveRequest)
		{
			try
			{
				// A non-null deletedRequest means a delete is still waiting for its completion, so
				// a second delete returns without asking the user.
				if(humanResourceClient == null ||
					deletedRequest != null)
				{
					return;
				}
				
				var result = await MessageWindow.ShowAsync(Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveDeleteTitle"), Pelratia.AdvancedServices.Core.Application.LanguageManager.GetString("RequestLeaveDeleteMessage"), MessageWindowButtonEnum.YesNo);

				if(result == MessageWindow.ResultYes)
				{
					WindowManager.ShowWaitDialog();

                    // Remembered here because the completion event does not carry the request; the
                    // completion handler reads it and then clears it.
                    deletedRequest = leaveRequest;

					humanResourceClient.DeleteLeaveRequestAsync(CoreApplication.CompanyId,
						leaveRequest);
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);

				// The wait dialog may already be showing when the exception occurs, and no
				// completion event will follow to hide it.
				WindowManager.ForceWaitDialogClosed();					
			}			
		}

        private LeaveRequest deletedRequest = null;

        void HumanResourceClient_DeleteLeaveRequestCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
		{
			try
			{
				if (e.Error == null)
				{
					// If the server reports an error, deletedRequest is also cleared, so later
					// delete attempts can proceed.
					if(deletedRequest != null)
					{
						// The entry is removed from the list through the dispatcher, marked
						// CancelledByUser, deleted through the request's own Delete method, and
						// then the guard is cleared.
						DeleteRequest(deletedRequest);

						deletedRequest.Status = LeaveStatus.CancelledByUser;
						deletedRequest.Delete();
						deletedRequest = null;
					}
				}
				else
				{
					this.NotifyError(e.Error, "DeleteLeaveRequestCompleted");

					deletedRequest = null;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
			finally
			{
				// The wait dialog opened in DeleteLeaveRequest is hidden in every outcome,
				// including exceptions thrown inside this handler.
				WindowManager.HideWaitDialog();
			}
		}
	}
}
