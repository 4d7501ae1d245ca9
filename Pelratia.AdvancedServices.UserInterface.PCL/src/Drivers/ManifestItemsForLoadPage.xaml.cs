/*
 * Drives the driver's list of manifests for one load: it picks a title and a view by UI version,
 * builds the toolbar, reacts to list taps, and passes selected manifests on to the progress screen
 * or to route navigation. After the base class calls InitializeCompleted with a
 * ListManifestItemsForLoadModel as binding context, the page reads CurrentView, hooks its
 * PropertyChanged and list tap events, and adds toolbar items. Which items appear depends on
 * whether the UI version is 2, on company settings, and on whether the ITomTom service reports
 * itself enabled. Acknowledging a load and toggling completed jobs both clear the toolbar and
 * rebuild it, so the toolbar rules live in three places that must be kept in step. The
 * tomtomEnabled field is set once during initialisation and read by every later rebuild and by
 * SendRoute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.CompanyLogic;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;

using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestItemsForLoadPage : DynamicPage<Manifest>
    {
        /// <summary>
        /// Cached from ITomTom.TomTomEnabled in InitializeCompleted and stays false when no ITomTom
        /// service is registered. Together with the PelratiaNavigationEnabledManifests setting it
        /// decides whether navigate items appear, and it also picks the prompt text in SendRoute.
        /// </summary>
        private bool tomtomEnabled;

        /// <summary>
        /// Hides the base CurrentView with the typed model. It is null until the binding context is
        /// a ListManifestItemsForLoadModel, so code that can run before InitializeCompleted checks
        /// for null, as OnAppearing and the refresh command do.
        /// </summary>
        public new ListManifestItemsForLoadModel CurrentView => BindingContext as ListManifestItemsForLoadModel;

        public override string DefaultTitle
        {
            get
            {
                // The UI version is looked up on every read rather than cached. Version 2 uses the
                // vehicle summary as the title; version 1 and any other value fall back to the
                // localized job list title.
                int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 1:
                        return Application.LanguageManager.GetString("JobListDefaultTitle");
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;
                    default:
                        return Application.LanguageManager.GetString("JobListDefaultTitle");
                }
            }
        }

        protected override ContentView DefaultView
        {
            get
            {
                // The view is chosen per UI version on each read; versions other than 1 and 2 get
                // the same view as version 1.
                int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 1:
                        return new ManifestItemsForLoadView();
                    case 2:
                        // This branch reads LoadRegistration, LoadDate and LoadReference from
                        // CurrentView, so the model must be bound by the time the view is
                        // requested. The stop list view is used only when the company setting is
                        // on and the load has planning steps; if either check fails, the plain
                        // JobListView is used.
                        if (ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningEnabledManifests") &&
                            ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps(
                                CurrentView.LoadRegistration, CurrentView.LoadDate, CurrentView.LoadReference))
                        {
                            return new JobStopsListView();
                        }

                        return new JobListView();
                    default:
                        return new ManifestItemsForLoadView();
                }
            }
        }

        public ManifestItemsForLoadPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Only starts building and loading the model asynchronously; setup that needs the
            // model waits for InitializeCompleted.
            InitializeDataContextAsync<ListManifestItemsForLoadModel>();
        }

        /// <summary>
        /// Runs once the model is ready: it shares the model with the helper, caches the ITomTom
        /// state, builds the toolbar for the UI version, and then wires the named controls of the
        /// content view. Any exception in the sequence is logged and swallowed, so a failure part
        /// way leaves the toolbar and handlers only partly set up.
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                // Assigned through the type name, so the helper sees the model of the page that
                // was initialised most recently.
                ManifestItemsForLoadHelper.CurrentView = CurrentView;

                var tomtom = DependencyService.Get<ITomTom>();
                if (tomtom != null)
                {
                    tomtomEnabled = tomtom.TomTomEnabled;
                }

                // Lets later IsNoUncompletedJobsVisible changes update the empty-list label; the
                // first value is applied further down.
                CurrentView.PropertyChanged += CurrentView_PropertyChanged;

                int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 2:
                        // When completed jobs must always be hidden, the model is forced to hide
                        // them and no toggle is offered. Otherwise the toggle item offers the
                        // opposite of the current state.
                        if (CurrentView.AlwaysHideCompletedJobs)
                        {
                            // implicitly hiding
                            CurrentView.HideCompletedManifests = true;
                        }
                        else
                        {
                            AddToggleCompletedJobsMenuItem();
                        }

                        // In version 2 refresh is a toolbar item; the command checks CanExecute
                        // itself when tapped.
                        ToolbarItems.Add(new ToolbarItem()
                        {
                            Text = Application.LanguageManager.GetString("JobListRefreshOption"),
                            IconImageSource =
                                ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                            Command = CreateRefreshCommand(),
                        });

                        // The navigate item needs three things: the company enables planning for
                        // manifests, this load has planning steps, and either in-app navigation or
                        // ITomTom is enabled. Example: steps present and the setting on, but the
                        // navigation setting off and ITomTom disabled, gives no navigate item.
                        if (ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningEnabledManifests") &&
                            ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps(
                                CurrentView.LoadRegistration, CurrentView.LoadDate, CurrentView.LoadReference) && 
                            (ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled))
                        {
                            ToolbarItems.Add(new ToolbarItem()
                            {
                                Text = Application.LanguageManager.GetString("JobListNavigateToolbarText"),
                                IconImageSource = ToolBarIconHelper.GetName("navigation_dark",
                                    ClientDataCache.ToolbarIconThemeMode),
                                Command = new Command(() => SendRoute())
                            });
                        }

                        break;
                    default:
                        // The title change is posted through the dispatcher and appends a load
                        // parameter: LoadReference for one company id from CompanyLogic,
                        // LoadNumber for every other company. Any exception, for example from
                        // reading Parameters, is only logged and leaves the title unchanged.
                        CurrentDispatcher.BeginInvoke(() =>
                        {
                            try
                            {
                                if (CompanyLogic.Bravolin.COMPANY_ID == Application.CompanyId)
                                {
                                    Title = $"{Title} - {Parameters["LoadReference"]}";
                                }
                                else
                                {
                                    Title = $"{Title} - {Parameters["LoadNumber"]}";
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                        });

                        try
                        {
                            // FindByName<T> casts the named element, so it throws when
                            // buttonProgressLoad exists but is another type. The catch then hands
                            // over to BackwardCompatibilityCheck, which tries the ImageButton type
                            // instead.
                            Button progressButton = ContentView.FindByName<Button>("buttonProgressLoad");

                            if (progressButton != null)
                            {
                                progressButton.Clicked += buttonProgressLoad_Clicked;
                            }
                        }
                        catch
                        {
                            BackwardCompatibilityCheck();
                        }

                        // A cancelled load still opens; the driver is only told with an error
                        // message.
                        if (CurrentView.LoadState == ManifestState.Cancelled)
                        {
                            MessageWindow.Show(Application.LanguageManager.GetString("JobListLoadRemoved"),
                                MessageWindowIconEnum.Error);
                        }

                        // Records whether the acknowledge item was added, because the toggle item
                        // is left out while acknowledgement is pending.
                        bool acknowledgeShown = false;

                        if (ClientDataCache.GetCompanySettingToType<bool>("ManuallyConfirmManifests"))
                        {
                            // Only the first manifest's state decides. If the collection is empty,
                            // FirstOrDefault with ?. compares null to each state, both tests fail,
                            // and no item is added.
                            if (CurrentView.DriverManifestCollection.FirstOrDefault()?.State == ManifestState.Modified ||
                                CurrentView.DriverManifestCollection.FirstOrDefault()?.State == ManifestState.Assigned)
                            {
                                ToolbarItems.Add(new ToolbarItem()
                                {
                                    Text = Application.LanguageManager.GetString("JobListAcknowledgeOption"),
                                    IconImageSource =
                                        ToolBarIconHelper.GetName("upload", ClientDataCache.ToolbarIconThemeMode),
                                    Command = new Command(() => AcknowledgeLoad())
                                });

                                acknowledgeShown = true;
                            }
                        }

                        // The toggle item appears only if no acknowledge item was added and the
                        // model does not hide the icon. Example: ManuallyConfirmManifests on and
                        // the first manifest Assigned gives the acknowledge item and no toggle.
                        if (!acknowledgeShown && !CurrentView.HideCompletedManifestsIcon)
                        {
                            AddToggleCompletedJobsMenuItem();
                        }

                        if (CurrentView.SelectAllJobsEnabled)
                        {
                            // Binds the model's SelectAll command directly, so its CanExecute
                            // governs whether the item can be used.
                            ToolbarItems.Add(new ToolbarItem()
                            {
                                Text = Application.LanguageManager.GetString("JobListSelectAllOption"),
                                IconImageSource =
                                    ToolBarIconHelper.GetName("selectall", ClientDataCache.ToolbarIconThemeMode),
                                Command = CurrentView.SelectAll
                            });
                        }

                        // Outside version 2 the navigate item depends on the single current
                        // planning step, not on the load's whole step collection. With no current
                        // step nothing is added, even when navigation is enabled.
                        if (ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled)
                        {
                            if (CurrentView.ActivityBasedPlanningStep != null)
                            {
                                ToolbarItems.Add(new ToolbarItem()
                                {
                                    Text = Application.LanguageManager.GetString("JobListNavigateToolbarText"),
                                    IconImageSource = ToolBarIconHelper.GetName("navigation_dark",
                                        ClientDataCache.ToolbarIconThemeMode),
                                    Command = new Command(() => SendRoute())
                                });
                            }
                        }

                        break;
                }

                // Sets the label's first visibility; later changes arrive through
                // CurrentView_PropertyChanged.
                Label noUncompletedJobsLabel = ContentView.FindByName<Label>("noUncompletedJobsLabel");

                if (noUncompletedJobsLabel != null)
                {
                    noUncompletedJobsLabel.IsVisible = CurrentView.IsNoUncompletedJobsVisible;
                }

                // Both list kinds are looked up and each is wired only if found, so one page
                // serves views built on a Xamarin ListView or a Telerik RadListView.
                ListView listViewItems = ContentView.FindByName<ListView>("listViewItems");

                if (listViewItems != null)
                {
                    listViewItems.ItemTapped += listViewItems_ItemTapped;
                }

                RadListView radListViewItems = ContentView.FindByName<RadListView>("radListViewItems");

                if (radListViewItems != null)
                {
                    radListViewItems.ItemTapped += RadListViewItems_ItemTapped;
                }

                CurrentView.RefreshCollectionCheckStates();

                // These background loads are started but not awaited, so initialisation ends
                // without waiting for them.
                ClientDataCache.BackgroundLoadRuleSelectionCollection();
                ClientDataCache.BackgroundLoadQuestionnaireSelectionRulesCollection();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Builds a NavigationCriteria of stop addresses, asks the driver to confirm, and on a yes
        /// passes the compressed criteria to the app switcher. It is async void because toolbar
        /// Command lambdas start it without awaiting.
        /// </summary>
        private async void SendRoute()
        {
            NavigationCriteria criteria = new NavigationCriteria();

            bool isCompleted = false;

            int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

            // The default label comes before case 2, but order does not matter in a switch:
            // version 2 goes to case 2 and every other version to default.
            switch (uiVersion)
            {
                default:
                    // Each manifest in the loop uses the same current planning step, so the
                    // criteria gets one address per manifest, all for that step.
                    // NavigationParameters end up as those of the last manifest. Example: three
                    // manifests give three addresses for the same stop.
                    foreach (Manifest driverManifest in CurrentView.DriverManifestCollection)
                    {
                        criteria.NavigationParameters = driverManifest.NavigationParameters;

                        NavigationAddress navigationAddress = new NavigationAddress()
                        {
                            LoadReference = CurrentView.ActivityBasedPlanningStep.LoadId,
                            LoadDate = CurrentView.ActivityBasedPlanningStep.LoadDate,
                            StopSequence = CurrentView.ActivityBasedPlanningStep.DisplayIndex,
                        };

                        navigationAddress.CollectionStageGuidCollection.AddRange(
                            CurrentView.ActivityBasedPlanningStep.CollectionIds);
                        navigationAddress.DeliveryStageGuidCollection.AddRange(
                            CurrentView.ActivityBasedPlanningStep.DeliveryIds);

                        // A step with collections routes to the manifest whose StageId matches its
                        // first collection id. Only a step with no collections uses its first
                        // delivery id. If no manifest matches, the ?. chain leaves Address null.
                        if (CurrentView.ActivityBasedPlanningStep.CollectionIds.Count > 0)
                        {
                            navigationAddress.Address = CurrentView.ActivityBasedPlanningStep.ManifestCollection
                                .Where(o => o.StageId ==
                                            CurrentView.ActivityBasedPlanningStep.CollectionIds.FirstOrDefault())
                                .FirstOrDefault()?.Collection?.Address;
                        }
                        else
                        {
                            navigationAddress.Address = CurrentView.ActivityBasedPlanningStep.ManifestCollection
                                .Where(o => o.StageId ==
                                            CurrentView.ActivityBasedPlanningStep.DeliveryIds.FirstOrDefault())
                                .FirstOrDefault()?.Delivery?.Address;
                        }

                        criteria.NavigationAddressCollection.Add(navigationAddress);
                    }

                    // The answer is stored in isCompleted; the launch below also needs a non-empty
                    // address list.
                    isCompleted = await MessageWindow.ShowAsync(tomtomEnabled ? "The TomTom device will attempt to route to the current stop, would you like to continue?" : Application.LanguageManager.GetString("JobListSingleNavigationText"), tomtomEnabled ? "Plan route" : Application.LanguageManager.GetString("JobListNavigationTitle"), Application.LanguageManager.GetString("JobListNavigationPositive"), Application.LanguageManager.GetString("JobListNavigationNegative"));

                    break;
                case 2:
                    // Version 2 routes only outstanding steps and skips completed ones, so
                    // NavigationParameters come from the first manifest of the last incomplete
                    // step. Example: steps 1 and 3 done and 2 and 4 open give two addresses, in
                    // collection order.
                    foreach (ActivityBasedPlanningStep step in CurrentView.ActivityBasedPlanningSteps)
                    {
                        if (!step.IsCompleted)
                        {
                            criteria.NavigationParameters = step.ManifestCollection.FirstOrDefault().NavigationParameters;

                            NavigationAddress navigationAddress = new NavigationAddress()
                            {
                                LoadReference = step.LoadId,
                                LoadDate = step.LoadDate,
                                StopSequence = step.DisplayIndex
                            };

                            navigationAddress.CollectionStageGuidCollection.AddRange(step.CollectionIds);
                            navigationAddress.DeliveryStageGuidCollection.AddRange(step.DeliveryIds);

                            if (step.CollectionIds.Count > 0)
                            {
                                navigationAddress.Address = step.ManifestCollection
                                    .Where(o => o.StageId == step.CollectionIds.FirstOrDefault())
                                    .FirstOrDefault()?.Collection?.Address;
                            }
                            else
                            {
                                navigationAddress.Address = step.ManifestCollection
                                    .Where(o => o.StageId == step.DeliveryIds.FirstOrDefault())
                                    .FirstOrDefault()?.Delivery?.Address;
                            }

                            criteria.NavigationAddressCollection.Add(navigationAddress);
                        }
                    }

                    // If every step is completed nothing was added and no prompt is shown, so
                    // isCompleted stays false and nothing launches.
                    if (criteria.NavigationAddressCollection.Count > 0)
                    {
                        isCompleted = await MessageWindow.ShowAsync(
                            tomtomEnabled
                                ? "The TomTom device will attempt to route to the outstanding stops, would you like to continue?"
                                : Application.LanguageManager.GetString("JobListNavigationText"),
                            tomtomEnabled ? "Plan route" : Application.LanguageManager.GetString("JobListNavigationTitle"),
                            Application.LanguageManager.GetString("JobListNavigationPositive"),
                            Application.LanguageManager.GetString("JobListNavigationNegative"));
                    }

                    break;
            }


            // Both conditions are needed because the default branch shows its prompt even when the
            // address list is empty.
            if (isCompleted && criteria.NavigationAddressCollection.Count > 0)
            {
                // The criteria are compressed to a string with CompressionManager and passed to
                // IApplicationSwitcher.OpenPelratiaNavigation.
                DependencyService
                    .Get<IApplicationSwitcher>()
                    .OpenPelratiaNavigation(CompressionManager.ToCompressedString<NavigationCriteria>(criteria));
            }
        }

        /// <summary>
        /// Runs the base handling first. Then, for navigation actions, the message Progress opens
        /// the progress screen and Close pops this page; other messages get only the base handling.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            if (e.ActionType == ViewActionType.Navigation)
            {
                if (e.Message == "Progress")
                {
                    NavigateToProgressScreen();

                    return;
                }

                if (e.Message == "Close")
                {
                    // The pop is not awaited, so the handler returns while it is still in
                    // progress.
                    WindowManager.PopAsync();

                    return;
                }
            }
        }

        /// <summary>
        /// Only IsNoUncompletedJobsVisible is handled. The label update is posted through
        /// CurrentDispatcher, so it runs on the dispatcher whichever thread raised the event, and
        /// errors inside are only logged.
        /// </summary>
        private void CurrentView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsNoUncompletedJobsVisible")
            {
                CurrentDispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        Label noUncompletedJobsLabel = ContentView.FindByName<Label>("noUncompletedJobsLabel");

                        if (noUncompletedJobsLabel != null)
                        {
                            noUncompletedJobsLabel.IsVisible = CurrentView.IsNoUncompletedJobsVisible;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });
            }
        }

        /// <summary>
        /// Each call returns a new Command. The null check covers taps when no model is bound, and
        /// CanExecute is checked by hand because the model's Refresh is run directly rather than
        /// bound to the item.
        /// </summary>
        private Command CreateRefreshCommand()
        {
            return new Command(() =>
            {
                try
                {
                    if (CurrentView != null)
                    {
                        if (CurrentView.Refresh.CanExecute(null))
                        {
                            CurrentView.Refresh.Execute(null);
                        }
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Confirms the load on a background task and rebuilds the toolbar without the acknowledge
        /// item. The rebuild runs right after the task starts and does not wait for the save to
        /// finish.
        /// </summary>
        private void AcknowledgeLoad()
        {
            try
            {
                if (CurrentView == null)
                {
                    return;
                }

                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        // The first manifest supplies the load reference, date, trace id and state
                        // for the confirmation and the audit. They are read before the loop calls
                        // Acknowledge, so state is the value from before acknowledgement.
                        string load = CurrentView.DriverManifestCollection.FirstOrDefault().LoadReference;
                        DateTime date = CurrentView.DriverManifestCollection.FirstOrDefault().LoadDate;
                        int traceId = CurrentView.DriverManifestCollection.FirstOrDefault().TraceId;
                        ManifestState state = CurrentView.DriverManifestCollection.FirstOrDefault().State;

                        // All writes below share one transaction: each manifest's acknowledgement,
                        // the ManifestConfirmation, its sync queue entry and the state audit. They
                        // are committed together, or rolled back together on any exception, which
                        // is then logged.
                        using (TransactionCoordinator coordinator = TransactionCoordinator.NewTransactionCoordinator())
                        {
                            try
                            {
                                coordinator.BeginTransaction();

                                foreach (Manifest driverManifest in CurrentView.DriverManifestCollection)
                                {
                                    // Each manifest is attached to the transaction only for its
                                    // Acknowledge call and detached right after it.
                                    driverManifest.AddToTransaction(coordinator.Transaction);

                                    driverManifest.Acknowledge();

                                    driverManifest.ClearTransaction();
                                }

                                // TraceId is the first manifest's numeric trace id as a string,
                                // and MessageDateTime is local time.
                                ManifestConfirmation manifestConfirmation = new ManifestConfirmation()
                                {
                                    CompanyId = Application.CompanyId,
                                    LoadId = load,
                                    MessageDateTime = DateTime.Now,
                                    TraceId = traceId.ToString()
                                };

                                try
                                {
                                    // The driver name lookup may fail: the exception is logged and
                                    // the confirmation is saved without a Username.
                                    var username = UserDetails.Fetch(coordinator.Transaction).Username;

                                    manifestConfirmation.Username = Driver.FetchByEmail(username, coordinator.Transaction).DriverName;
                                }
                                catch (Exception e)
                                {
                                    ErrorLogger.WriteLog(e);
                                }

                                manifestConfirmation.AddToTransaction(coordinator.Transaction);
                                manifestConfirmation.Save();
                                manifestConfirmation.ClearTransaction();

                                // Queued inside the same transaction, so a rollback also drops the
                                // sync entry.
                                BatchItem.QueueSyncEntry(manifestConfirmation, coordinator.Transaction);

                                DataExchangeAudit.GenerateStateAuditForLoad(load, traceId, state,
                                    coordinator.Transaction);

                                coordinator.Commit();
                            }
                            catch (Exception ex)
                            {
                                coordinator.Rollback();

                                Application.WriteLog(ex);
                            }
                            finally
                            {
                                coordinator.Finish();
                            }
                        }

                        // Runs after Finish even if the transaction rolled back, so listeners hear
                        // that the load was refreshed either way.
                        DriverNotificationManager.OnLoadRefreshed(load, date);
                    }
                    catch (Exception exception)
                    {
                        ErrorLogger.WriteLog(exception);
                    }
                });

                // Starting from an empty toolbar removes the acknowledge item. The toggle comes
                // back only while completed jobs are hidden and the icon is allowed; for example,
                // HideCompletedManifests false gives no toggle after acknowledging.
                ToolbarItems.Clear();

                if (CurrentView.HideCompletedManifests)
                {
                    if (!CurrentView.HideCompletedManifestsIcon)
                    {
                        AddToggleCompletedJobsMenuItem();
                    }
                }

                int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 2:
                        if (ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningEnabledManifests") &&
                            ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps(
                                CurrentView.LoadRegistration, CurrentView.LoadDate,
                                CurrentView.LoadReference) && (ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled))
                        {
                            // This rebuild uses menu icon names that ignore the theme setting,
                            // unlike the icons chosen in InitializeCompleted.
                            ToolbarItems.Add(new ToolbarItem()
                            {
                                Text = Application.LanguageManager.GetString("JobListNavigateToolbarText"),
                                IconImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("navigation_menu"),
                                Command = new Command(() => SendRoute())
                            });
                        }

                        break;
                    default:
                        if (ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled)
                        {
                            if (CurrentView.ActivityBasedPlanningStep != null)
                            {
                                ToolbarItems.Add(new ToolbarItem()
                                {
                                    Text = Application.LanguageManager.GetString("JobListNavigateToolbarText"),
                                    IconImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("navigation_menu"),
                                    Command = new Command(() => SendRoute())
                                });
                            }
                        }

                        if (CurrentView.SelectAllJobsEnabled)
                        {
                            ToolbarItems.Add(new ToolbarItem()
                            {
                                Text = Application.LanguageManager.GetString("JobListSelectAllOption"),
                                IconImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("selectall_menu"),
                                Command = CurrentView.SelectAll
                            });
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Adds one item that names the action on offer: show completed with the invisible icon
        /// while they are hidden, hide completed with the visible icon otherwise. Both run
        /// ToggleCompletedJobs.
        /// </summary>
        private void AddToggleCompletedJobsMenuItem()
        {
            if (CurrentView.HideCompletedManifests)
            {
                ToolbarItems.Add(new ToolbarItem()
                {
                    Text = Application.LanguageManager.GetString("JobListShowCompletedOption"),
                    IconImageSource = ToolBarIconHelper.GetName("invisible", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(ToggleCompletedJobs)
                });

                return;
            }

            ToolbarItems.Add(new ToolbarItem()
            {
                Text = Application.LanguageManager.GetString("JobListHideCompletedOption"),
                IconImageSource = ToolBarIconHelper.GetName("visible", ClientDataCache.ToolbarIconThemeMode),
                Command = new Command(ToggleCompletedJobs)
            });
        }

        /// <summary>
        /// Flips the model's hide flag and rebuilds the whole toolbar. The toggle is added first,
        /// then refresh in version 2, then navigate or select-all as the settings allow; an
        /// acknowledge item is not added back.
        /// </summary>
        private void ToggleCompletedJobs()
        {
            try
            {
                // Runs before the rebuild, because AddToggleCompletedJobsMenuItem reads
                // HideCompletedManifests to choose which item to add.
                CurrentView.ToggleCompletedManifests.Execute(null);

                ToolbarItems.Clear();

                AddToggleCompletedJobsMenuItem();

                int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                switch (uiVersion)
                {
                    case 2:
                        ToolbarItems.Add(new ToolbarItem()
                        {
                            Text = Application.LanguageManager.GetString("JobListRefreshOption"),
                            IconImageSource =
                                ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                            Command = CreateRefreshCommand()
                        });

                        if (ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningEnabledManifests") &&
                            ActivityBasedPlanningStepCollection.HasActivityBasedPlanningSteps(
                                CurrentView.LoadRegistration, CurrentView.LoadDate,
                                CurrentView.LoadReference) && (ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled))
                        {
                            ToolbarItems.Add(new ToolbarItem()
                            {
                                Text = Application.LanguageManager.GetString("JobListNavigateToolbarText"),
                                IconImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("navigation_menu"),
                                Command = new Command(() => SendRoute())
                            });
                        }

                        break;
                    default:
                        if (ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled)
                        {
                            if (CurrentView.ActivityBasedPlanningStep != null)
                            {
                                ToolbarItems.Add(new ToolbarItem()
                                {
                                    Text = Application.LanguageManager.GetString("JobListNavigateToolbarText"),
                                    IconImageSource =
                                        ToolBarIconHelper.GetNameIgnoringThemeSettings("navigation_menu"),
                                    Command = new Command(() => SendRoute())
                                });
                            }
                        }

                        if (CurrentView.SelectAllJobsEnabled)
                        {
                            ToolbarItems.Add(new ToolbarItem()
                            {
                                Text = Application.LanguageManager.GetString("JobListSelectAllOption"),
                                IconImageSource =
                                    ToolBarIconHelper.GetNameIgnoringThemeSettings("selectall_menu"),
                                Command = CurrentView.SelectAll
                            });
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reloads the collection every time the page appears, including when returning from
        /// ViewManifestPage. Before the model exists nothing is reloaded.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            try
            {
                if (CurrentView == null)
                {
                    return;
                }

                CurrentView.ReloadCollection();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            try
            {
                if (CurrentView != null)
                {
                    // Called on every hide; the matching ReloadCollection runs in OnAppearing the
                    // next time the page shows.
                    CurrentView.DesubcribeManifestPropertyChanged();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Taps on the Telerik list go straight to SelectItem; items that are not a Manifest are
        /// ignored.
        /// </summary>
        private void RadListViewItems_ItemTapped(object sender, ItemTapEventArgs e)
        {
            try
            {
                if (e.Item is Manifest)
                {
                    SelectItem(e.Item as Manifest);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // Clears the ListView selection so the tapped row does not stay selected.
                ListView listView = ContentView.FindByName<ListView>("listViewItems");

                if (listView != null)
                {
                    listView.SelectedItem = null;
                }

                if (e.Item is Manifest)
                {
                    SelectItem(e.Item as Manifest);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Runs on a thread-pool task; page pushes go back through CurrentDispatcher. Version 1 and
        /// other versions open ViewManifestPage for a Created manifest, or, with manual
        /// confirmation on, for any state but Cancelled. Example: ManuallyConfirmManifests off and
        /// state Assigned opens nothing.
        /// </summary>
        private void SelectItem(Manifest driverManifest)
        {
            Task.Run(() =>
            {
                try
                {
                    int uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);

                    switch (uiVersion)
                    {
                        case 1:
                            if (driverManifest == null)
                            {
                                MessageWindow.Show(Application.LanguageManager.GetString("JobListNoJobs"),
                                    MessageWindowIconEnum.Denied);
                            }
                            else if (driverManifest.State == ManifestState.Created ||
                                     (ClientDataCache.GetCompanySettingToType<bool>("ManuallyConfirmManifests") &&
                                      driverManifest.State != ManifestState.Cancelled))
                            {
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    try
                                    {
                                        var parameters = new NameValueItemCollection();

                                        parameters.Add(new NameValueItem()
                                        {
                                            Key = "Manifest",
                                            Value = driverManifest,
                                        });

                                        // Passes the manifest object itself under the key Manifest
                                        // for ViewManifestPage to read.
                                        WindowManager.PushAsync<ViewManifestPage>(parameters);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }
                                });
                            }

                            break;
                        case 2:
                            // In version 2 a tap toggles the manifest's CheckState instead of
                            // opening a page; taps on manifests with SelectionDisabled do nothing.
                            if (!driverManifest.SelectionDisabled)
                            {
                                driverManifest.CheckState = !driverManifest.CheckState;
                            }

                            break;
                        default:
                            if (driverManifest == null)
                            {
                                MessageWindow.Show(Application.LanguageManager.GetString("JobListNoJobs"),
                                    MessageWindowIconEnum.Denied);
                            }
                            else if (driverManifest.State == ManifestState.Created ||
                                     (ClientDataCache.GetCompanySettingToType<bool>("ManuallyConfirmManifests") &&
                                      driverManifest.State != ManifestState.Cancelled))
                            {
                                CurrentDispatcher.BeginInvoke(() =>
                                {
                                    try
                                    {
                                        var parameters = new NameValueItemCollection();

                                        parameters.Add(new NameValueItem()
                                        {
                                            Key = "Manifest",
                                            Value = driverManifest,
                                        });

                                        WindowManager.PushAsync<ViewManifestPage>(parameters);
                                    }
                                    catch (Exception ex)
                                    {
                                        ErrorLogger.WriteLog(ex);
                                    }
                                });
                            }

                            break;
                    }
                }
                catch (Exception exception)
                {
                    ErrorLogger.WriteLog(exception);
                }
            });
        }

        /// <summary>
        /// Shared by the Button wiring and the ImageButton wiring, so both lead to the same
        /// navigation.
        /// </summary>
        private void buttonProgressLoad_Clicked(object sender, EventArgs e)
        {
            NavigateToProgressScreen();
        }

        /// <summary>
        /// Only the selected manifests go forward, with the first active job selection rule.
        /// Navigation happens only when BrasaNix.AreManifestContainersValid accepts them.
        /// </summary>
        private void NavigateToProgressScreen()
        {
            try
            {
                if (CurrentView != null)
                {
                    if (CurrentView.DriverManifestCollection != null)
                    {
                        // ActiveJobSelectionRules.FirstOrDefault below passes null to the helper
                        // when there is no active rule.
                        var driverManifests = CurrentView.GetSelectedDriverManifestCollection();

                        if (BrasaNix.AreManifestContainersValid(driverManifests))
                        {
                            PageNavigationHelper.NavigateToProgressScreen(driverManifests,
                                CurrentView.ActiveJobSelectionRules.FirstOrDefault());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Wires the progress handler when buttonProgressLoad is a Pelratia ImageButton rather than
        /// a Button. Only the listed company ids get this wiring, and any exception is swallowed so
        /// that page setup carries on.
        /// </summary>
        private void BackwardCompatibilityCheck()
        {
            try
            {
                if (Application.CompanyId == CompanyLogic.Evralor.COMPANY_ID || Application.CompanyId == CompanyLogic.Evralor.IRELAND_COMPANY_ID ||
                    Application.CompanyId == 11586 || Application.CompanyId == CompanyLogic.Bravolin.COMPANY_ID ||
                    Application.CompanyId == CompanyLogic.EvteVan.COMPANY_ID || Application.CompanyId == 60003636 || Application.CompanyId == 58550 || Application.CompanyId == 70001097)
                {
                    // Looked up as the ImageButton type, so the cast that failed for Button
                    // succeeds when the layout uses this control.
                    Pelratia.Common.UI.ImageButton progressButton = ContentView.FindByName<Pelratia.Common.UI.ImageButton>("buttonProgressLoad");

                    if (progressButton != null)
                    {
                        progressButton.Clicked += buttonProgressLoad_Clicked;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
