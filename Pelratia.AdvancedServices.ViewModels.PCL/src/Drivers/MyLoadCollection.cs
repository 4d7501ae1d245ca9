/*
 * Lists the loads allocated to the current vehicle or driver for one date, and keeps that list in
 * step with fetches and app messages. One static instance at a time holds the
 * ManifestsRefreshHelper event handlers and MessagingCenter subscriptions. A completed fetch, a
 * status change, a message, or a load refresh for the same date all end in RefreshCollection.
 * RefreshCollection checks that there is a vehicle or that loads are fetched by driver, shows a
 * wait dialog, and runs UpdateCollection (on a background task on Android). UpdateCollection
 * rebuilds OriginalCollection from the data layer, then attaches message headers, hides completed
 * loads, locks selection and drops hidden jobs before calling FilterSourceCollection.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Input;
using Xamarin.Forms;
using AllocatedLoadCollection = Pelratia.AdvancedServices.Drivers.AllocatedLoadCollection;
using Application = Pelratia.AdvancedServices.Core.Application;
using AllocatedLoad = Pelratia.AdvancedServices.Drivers.AllocatedLoad;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{	
	/// <summary>
	/// UpdateCollection fills OriginalCollection and then calls FilterSourceCollection, while
	/// GetManifestCount and GetSelectedDriverManifestCollection read SourceCollection. Until
	/// Initialize runs, the progress flags that UpdateCollection reads keep their field defaults.
	/// </summary>
	public class MyLoadCollection : BaseListView<AllocatedLoad>
	{
		#region Fields

		/// <summary>
		/// Taken by both RefreshCollection and UpdateCollection. A C# lock is reentrant, so the
		/// synchronous call from RefreshCollection does not block itself. The Android background
		/// task waits until RefreshCollection has released the lock.
		/// </summary>
		private object refreshLock = new object();
		/// <summary>
		/// The one instance whose handlers are currently subscribed. It is replaced by every newly
		/// constructed instance and by any instance that comes back on screen.
		/// </summary>
		private static MyLoadCollection activeInstance;
		/// <summary>
		/// Today's date with the time stripped. Fetch and UpdateCollection use it, and
		/// OnLoadRefreshed compares against it.
		/// </summary>
		private DateTime loadDate = DateTime.Now.Date;
        private bool isNoLoadLabelVisible = false;
        private AllocatedLoad selectedLoad;
		private bool progressByLoadEnabled = true;
		private bool preventProgressChangesAfterJobCompleted = false;
		private bool matchVehicleAndDriver = false;
		private bool fetchLoadsByDriver = false;
		private bool fetchJobQuestionnaires = false;
		/// <summary>
		/// This default text is replaced by UpdateCollection whenever completed loads are hidden.
		/// </summary>
		private string noLoadsMessage = Application.LanguageManager.GetString("LoadListNoLoadLabel");
        private bool onScreen = true;
		private DelegateCommand<object> toggleCompletedLoads;
		private DelegateCommand<object> close;
		private DelegateCommand<object> selectLoad;
		private DelegateCommand<object> navigate;

        #endregion

        #region Constructor

        public MyLoadCollection()
        {
            // Subscribing here means a new instance takes over refreshes from the previous one as
            // soon as it is created.
            SubscribeEvents();
		}

		/// <summary>
		/// The helper events are static-style subscriptions; the previous instance's handlers are
		/// removed so a recreated view model does not leave it refreshing as well. An instance
		/// shown again takes the subscriptions back (see OnScreen).
		/// </summary>
		private void SubscribeEvents()
		{
            if (activeInstance != null)
            {
                ManifestsRefreshHelper.Completed -= activeInstance.ManifestsRefreshHelper_Completed;
                ManifestsRefreshHelper.Error -= activeInstance.ManifestsRefreshHelper_Error;
                ManifestsRefreshHelper.RefreshingChanged -= activeInstance.ManifestsRefreshHelper_RefreshingChanged;
                MessagingCenter.Unsubscribe<LoadAmendmentParameters>(activeInstance, "LoadRefreshed");
                MessagingCenter.Unsubscribe<SuspendableObservableCollection<StatusChange>>(activeInstance, "StageStatusChangeCollection");
                MessagingCenter.Unsubscribe<Tuple<long, long>>(activeInstance, "MessageText");
                MessagingCenter.Unsubscribe<Tuple<long, long>>(activeInstance, "MessageTextNotification");
            }
            activeInstance = this;

            // Because each handler is removed before it is added, a handler of this instance is
            // attached at most once, whatever was subscribed before.
            ManifestsRefreshHelper.Completed -= ManifestsRefreshHelper_Completed;
            ManifestsRefreshHelper.Completed += ManifestsRefreshHelper_Completed;

            ManifestsRefreshHelper.Error -= ManifestsRefreshHelper_Error;
            ManifestsRefreshHelper.Error += ManifestsRefreshHelper_Error;

            ManifestsRefreshHelper.RefreshingChanged -= ManifestsRefreshHelper_RefreshingChanged;
            ManifestsRefreshHelper.RefreshingChanged += ManifestsRefreshHelper_RefreshingChanged;

			// Both message-text topics share OnMessageReceived. Every topic leads to
			// RefreshCollection, and LoadRefreshed does so only when the date matches.
			MessagingCenter.Subscribe<LoadAmendmentParameters>(this, "LoadRefreshed", OnLoadRefreshed);
			MessagingCenter.Subscribe<SuspendableObservableCollection<StatusChange>>(this, "StageStatusChangeCollection", OnStatusChanged);
			MessagingCenter.Subscribe<Tuple<long, long>>(this, "MessageText", OnMessageReceived);
			MessagingCenter.Subscribe<Tuple<long, long>>(this, "MessageTextNotification", OnMessageReceived);
		}

		#endregion
		#region Overrides

		public override string DefaultHintText { get { return Application.LanguageManager.GetString("LoadListHintText"); } }

        /// <summary>
        /// Formats the localised header with LoadDate as a short date ("d") in the platform's
        /// current culture.
        /// </summary>
        public string SectionTitle { get { return string.Format(Application.LanguageManager.GetString("LoadListHintTextHeader"), LoadDate.Date.ToString("d", DependencyService.Get<IPlatformLanguageManager>().GetCurrentCultureInfo())); } }

        /// <summary>
        /// Fixed row height that the base list uses for each load item.
        /// </summary>
        public override int RequestedItemHeight { get { return 170; } }

        #endregion

        #region Properties

		#region Binding Fields
        public DateTime LoadDate
        {
            get { return loadDate; }
            set
            {
                // Change is raised only for a different date. Assigning the same date is silent.
                if (loadDate != value)
                {
                    loadDate = value;
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        public bool IsNoLoadLabelVisible
		{
			get { return this.isNoLoadLabelVisible; }
			set
			{
                this.isNoLoadLabelVisible = value;
                this.OnPropertyChanged("IsNoLoadLabelVisible");
            }
        }

        public AllocatedLoad SelectedLoad
		{
			get { return this.selectedLoad; }
			set
			{
				this.selectedLoad = value;
				this.OnPropertyChanged("SelectedLoad");
            }
		}

		public bool ProgressByLoadEnabled
		{
			get { return progressByLoadEnabled; }
			set
			{
				// The change notification is raised even when the value is unchanged.
				if (progressByLoadEnabled != value)
				{ 
					progressByLoadEnabled = value;
				}
				OnPropertyChanged("ProgressByLoadEnabled");
			}
		}

		public bool PreventProgressChangesAfterJobCompleted
		{
			get { return this.preventProgressChangesAfterJobCompleted; }
			set
			{
				this.preventProgressChangesAfterJobCompleted = value;
				this.OnPropertyChanged("PreventProgressChangesAfterJobCompleted");
			}
		}

		public bool MatchVehicleAndDriver
		{
			get { return this.matchVehicleAndDriver; }
			set
			{
				this.matchVehicleAndDriver = value;
				this.OnPropertyChanged("MatchVehicleAndDriver");
			}
		}

		/// <summary>
		/// The value lives in ClientDataCache rather than in this instance, so it is shared with
		/// every other reader of that cache.
		/// </summary>
		public bool HideCompletedLoads
		{
			get { return ClientDataCache.HideCompletedLoads; }
			set
			{
				ClientDataCache.HideCompletedLoads = value;
				OnPropertyChanged("HideCompletedLoads");
			}
		}

		public bool HideCompletedLoadsIcon
		{
			get { return ClientDataCache.HideCompletedLoadsIcon; }
			set
			{
				ClientDataCache.HideCompletedLoadsIcon = value;
				OnPropertyChanged("HideCompletedLoadsIcon");
			}
		}

		public bool AlwaysHideCompletedLoads
		{
			get { return ClientDataCache.AlwaysHideCompletedLoads; }
			set
			{
				ClientDataCache.AlwaysHideCompletedLoads = value;
				OnPropertyChanged("AlwaysHideCompletedLoads");
			}
		}

		public bool FetchLoadsByDriver
		{
			get { return this.fetchLoadsByDriver; }
			set
			{
				this.fetchLoadsByDriver = value;
				this.OnPropertyChanged("FetchLoadsByDriver");
			}
		}

		public bool FetchJobQuestionnaires
		{
			get { return this.fetchJobQuestionnaires; }
			set
			{
				this.fetchJobQuestionnaires = value;
				this.OnPropertyChanged("FetchJobQuestionnaires");
			}
		}

		public string NoLoadsMessage
		{
			get { return this.noLoadsMessage; }
			set
			{
				this.noLoadsMessage = value;
				this.OnPropertyChanged("NoLoadsMessage");
			}
		}

		public bool OnScreen {
			get { return this.onScreen; }
			set {
				this.onScreen = value;
				// An instance shown again while another holds the subscriptions takes them back,
				// so the visible list is the one that refreshes.
				if (value && activeInstance != this)
				{
					SubscribeEvents();
				}
				this.OnPropertyChanged("OnScreen");
			}
		}

		/// <summary>
		/// Exactly one of NormalProgressbar and UwpProgressbar is true, depending on whether the
		/// runtime platform is UWP.
		/// </summary>
		public bool NormalProgressbar { get { return Device.RuntimePlatform != "UWP"; } }

		public bool UwpProgressbar { get { return Device.RuntimePlatform == "UWP"; } }

		#endregion

		#region Public Commands

		public ICommand ToggleCompletedLoads
		{
			get
			{
				if (null == this.toggleCompletedLoads)
				{
					this.toggleCompletedLoads = new DelegateCommand<object>(this.executeToggleCompletedLoads);
				}
				return this.toggleCompletedLoads;
			}
		}

		/// <summary>
		/// The wait dialog is shown on the calling thread. The flip and the rebuild then run on a
		/// thread-pool task that hides the dialog. Because UpdateCollection catches its own
		/// exceptions, the dialog is hidden even when the rebuild fails.
		/// </summary>
		private void executeToggleCompletedLoads(object arg)
		{
			WindowManager.ShowWaitDialog();
			System.Threading.Tasks.Task.Run(() =>
			{
				this.HideCompletedLoads = !this.HideCompletedLoads;
				this.UpdateCollection();
				WindowManager.HideWaitDialog();
			});
		}

		public ICommand Close
		{
			get
			{
				if (null == this.close)
					this.close = new DelegateCommand<object>(this.executeClose);
				return this.close;
			}
		}

		private void executeClose(object arg)
		{
			OnActionCompleted(ViewActionType.Back, "Close");
		}

		public ICommand SelectLoad
		{
			get
			{
				if (null == this.selectLoad)
				{
					this.selectLoad = new DelegateCommand<object>(this.executeSelectLoad);
				}
				return this.selectLoad;
			}
		}

		/// <summary>
		/// Toggles the load's CheckState. GetSelectedDriverManifestCollection later gathers the
		/// manifests of the checked loads. Arguments that are not an AllocatedLoad are ignored.
		/// </summary>
		private void executeSelectLoad(object arg)
		{
			try
			{
				if (arg is AllocatedLoad)
				{
					AllocatedLoad o = arg as AllocatedLoad;
					o.CheckState = !o.CheckState;
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}

		public ICommand Navigate
		{
			get
			{
				if (null == this.navigate)
				{
					this.navigate = new DelegateCommand<object>(this.executeNavigate);
				}
				return this.navigate;
			}
		}

		/// <summary>
		/// SelectedLoad is set before the Back "Navigate" action is raised, so whoever handles that
		/// action can read the chosen load.
		/// </summary>
		private void executeNavigate(object arg)
		{
			try
			{
				if (arg is AllocatedLoad)
				{
					this.SelectedLoad = arg as AllocatedLoad;
					OnActionCompleted(ViewActionType.Back, "Navigate");
				}
			}
			catch (Exception ex)
			{
				ErrorLogger.WriteLog(ex);
			}
		}
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// OnLaunch is raised first. The progress flags are then set: from company settings for one
        /// application identifier, or to fixed defaults for any other.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            OnActionCompleted(ViewActionType.OnLaunch);

			if (DataClient.MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
			{
				ProgressByLoadEnabled = !ClientDataCache.GetCompanySettingToType<bool>("DisableProgressJobsByLoadManifests");
				PreventProgressChangesAfterJobCompleted = ClientDataCache.GetCompanySettingToType<bool>("PreventProgressesAfterJobCompletedManifests");
				MatchVehicleAndDriver = ClientDataCache.GetCompanySettingToType<bool>("MatchVehicleAndDriverManifests");
				FetchLoadsByDriver = ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests");
				FetchJobQuestionnaires = ClientDataCache.GetCompanySettingToType<bool>("FetchJobQuestionnairesManifests");
			}
			else
			{
				ProgressByLoadEnabled = true;
				PreventProgressChangesAfterJobCompleted = false;
				MatchVehicleAndDriver = false;
				FetchLoadsByDriver = false;
				FetchJobQuestionnaires = false;
			}

			// Any job selection rule, an enabled Torvelin manager, activity-based planning, or
			// fetching by driver turns progress by load off. This overrides the company setting
			// read above. For example, DisableProgressJobsByLoadManifests false with Torvelin
			// enabled still ends with ProgressByLoadEnabled false.
			if (JobSelectionRuleCollection.HasJobSelectionRules() || ClientDataCache.TorvelinManager.Enabled || ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningEnabledManifests", false) || fetchLoadsByDriver == true)
			{
				ProgressByLoadEnabled = false;
			}
		}

		private void OnLoadRefreshed(LoadAmendmentParameters paramters)
		{
			// Refreshes only when the message's date equals LoadDate. A null date never matches,
			// and equality includes the time of day. For example, LoadDate 00:00 against a message
			// date at 09:30 on the same day does not refresh.
			if (paramters.LoadDate == LoadDate || (paramters.LoadDate.HasValue && (paramters.LoadDate.HasValue && paramters.LoadDate.GetValueOrDefault() == LoadDate)))
			{
                RefreshCollection();
            }
        }

		private void OnStatusChanged(SuspendableObservableCollection<StatusChange> arg)
		{
			RefreshCollection();
        }

		private void OnMessageReceived(Tuple<long, long> parameters)
		{
			RefreshCollection();
		}

		/// <summary>
		/// Only starts the helper's fetch for loadDate. The list changes later, when Completed
		/// reaches RefreshCollection, and failures arrive through Error.
		/// </summary>
		public override void Fetch()
		{
			ManifestsRefreshHelper.FetchManifests(loadDate);
		}

		/// <summary>
		/// Mirrors the helper's refreshing state onto the base list's IsRefreshing.
		/// </summary>
		private void ManifestsRefreshHelper_RefreshingChanged(object sender, bool e)
		{
			this.IsRefreshing = e;
		}

		private void ManifestsRefreshHelper_Error(object sender, Exception e)
		{
			this.NotifyError(e, sender.ToString());
		}

		private void ManifestsRefreshHelper_Completed(object sender, EventArgs e)
		{
			RefreshCollection();
		}

		/// <summary>
		/// Counts loads in SourceCollection, not the manifests inside them.
		/// </summary>
		public int GetManifestCount()
		{
			return this.SourceCollection.Count;
		}

		/// <summary>
		/// Returns an empty list when nothing is checked. Manifests are appended load by load in
		/// SourceCollection order.
		/// </summary>
		public List<Manifest> GetSelectedDriverManifestCollection()
		{
			List<Manifest> list = new List<Manifest>();
			if (null != SourceCollection && SourceCollection.Count > 0)
			{
				foreach (AllocatedLoad o in SourceCollection.Where(o => o.CheckState == true))
				{
					list.AddRange(o.ManifestCollection);
				}
			}

			return list;
		}

		public void RefreshCollection()
		{
			lock (refreshLock)
			{
				try
				{
					WindowManager.ShowWaitDialog();

					// UpdateCollection reads either the driver code or the vehicle registration,
					// so a refresh goes ahead only when the by-driver setting is on or a vehicle
					// is being driven.
					if (DataClient.DriverSettings.Current.VehicleBeingDriven != null || ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
					{
						// On Android the rebuild runs on a background task, and the wait dialog is
						// hidden in its finally block after the rebuild. On other platforms it
						// runs on the calling thread before the dialog is hidden.
						if (Device.RuntimePlatform == Device.Android)
						{
							System.Threading.Tasks.Task.Factory.StartNew(() =>
							{
								try
								{
									UpdateCollection();
								}
								catch (Exception ex)
								{
									ErrorLogger.WriteLog(ex);
								}
								finally
								{
									WindowManager.HideWaitDialog();
								}
							});
						}
						else
						{
							UpdateCollection();
							WindowManager.HideWaitDialog();
						}
					}
					else
					{
						// With no vehicle, the dialog is closed straight away. The toast appears
						// only if this list is on screen.
						WindowManager.HideWaitDialog();

						if (OnScreen)
						{
							WindowManager.ShowToast("No vehicle selected", ToastLength.Short);
						}
					}
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
					WindowManager.HideWaitDialog();
				}
			}
		}

		private void UpdateCollection()
		{
			lock (refreshLock)
			{
				try
				{
					// The list is rebuilt from scratch on every update. The company setting
					// chooses between loading by the driver's code and loading by the vehicle's
					// registration.
					this.OriginalCollection.Clear();

					if (ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
					{
						this.OriginalCollection.AddRange(AllocatedLoadCollection.FillDriverDailyLoadCollectionByDriver(DataClient.DriverSettings.Current.Driver.Manpack3DriverCode, loadDate));
					}
					else
					{
						this.OriginalCollection.AddRange(AllocatedLoadCollection.FillDriverDailyLoadCollection(DataClient.DriverSettings.Current.VehicleBeingDriven.Registration, loadDate));
					}

					// From UI version 2, each load gets its message headers. A LoadId that fails
					// to convert to a long is logged, and that load is kept without new headers.
					if (ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier) >= 2)
					{
						foreach (AllocatedLoad load in this.OriginalCollection)
						{
							try
							{
								long lId = Convert.ToInt64(load.LoadId);
								load.MessageHeaderCollection = Messaging.MessageHeaderCollection.FillForLoad(lId);
							}
							catch (Exception ex)
							{
								ErrorLogger.WriteLog(ex);
							}
						}
					}

					if (this.HideCompletedLoads == true)
					{
						List<AllocatedLoad> visibleLoads = new List<AllocatedLoad>();

						foreach (AllocatedLoad load in this.OriginalCollection)
						{
							// A load counts as completed when CompletedJobs equals JobCount, so a
							// load with 0 of 0 jobs is hidden too.
							if (load.CompletedJobs != load.JobCount)
							{
								visibleLoads.Add(load);
							}
						}

						// With 1 load fetched and it complete, the single-hidden text is shown.
						// With 3 fetched and all complete, the plural text is formatted with 3.
						// When nothing was fetched or some load remains, the plain no-loads text
						// is used.
						if (visibleLoads.Count == 0 && this.OriginalCollection.Count == 1)
						{
							this.NoLoadsMessage = Application.LanguageManager.GetString("LoadListSingleHiddenLoadLabel");
						}
						else if (visibleLoads.Count == 0 && this.OriginalCollection.Count > 0)
						{
							this.NoLoadsMessage = string.Format(Application.LanguageManager.GetString("LoadListHiddenLoadsLabel"), this.OriginalCollection.Count);
						}
						else
						{
							this.NoLoadsMessage = Application.LanguageManager.GetString("LoadListNoLoadLabel");
						}

						this.OriginalCollection.Clear();
						this.OriginalCollection.AddRange(visibleLoads);
					}

					// With progress by load off, every load is locked. Otherwise, when progress is
					// prevented after completion, a load is locked as soon as any of its manifests
					// has a complete status, and the inner loop stops there.
					if (!progressByLoadEnabled)
					{
						foreach (AllocatedLoad load in this.OriginalCollection)
						{
							load.SelectionDisabled = true;
						}
					}
					else if (preventProgressChangesAfterJobCompleted)
					{
						foreach (AllocatedLoad load in this.OriginalCollection)
						{
							foreach (Manifest m in load.ManifestCollection)
							{
								JobStatus status = JobStatus.Fetch(m.StatusCode, m.StatusExtra, m.CompanyId);
								if (status != null && status.IsCompleteStatus == true)
								{
									load.SelectionDisabled = true;
									break;
								}
							}
						}
					}

					// Jobs and loads are collected first and removed afterwards, so nothing is
					// removed from a collection while it is being enumerated. A load left with no
					// manifests is dropped, including one that had none to start with.
					if (ClientDataCache.HideSpecificJobs == true)
					{
						List<AllocatedLoad> loadsToRemove = new List<AllocatedLoad>();
						foreach (AllocatedLoad load in this.OriginalCollection)
						{
							List<Manifest> jobsToRemove = new List<Manifest>();
							foreach (Manifest m in load.ManifestCollection)
							{
								if (Core.ClientDataCache.ShouldHideJob(m))
								{
									jobsToRemove.Add(m);
								}
							}
							foreach (Manifest m in jobsToRemove)
							{
								load.ManifestCollection.Remove(m);
							}
							if (load.ManifestCollection.Count == 0)
							{
								loadsToRemove.Add(load);
							}
						}
						foreach (AllocatedLoad load in loadsToRemove)
						{
							this.OriginalCollection.Remove(load);
						}
					}

					// Filtering runs only after every edit to OriginalCollection, and the no-load
					// label follows what remains after all hiding.
					this.FilterSourceCollection();

					if (this.OriginalCollection.Count > 0)
					{
						this.IsNoLoadLabelVisible = false;
					}
					else
					{
						this.IsNoLoadLabelVisible = true;
					}
				}
				catch (Exception ex)
				{
					ErrorLogger.WriteLog(ex);
				}
			}
		}
		#endregion
	}
}
