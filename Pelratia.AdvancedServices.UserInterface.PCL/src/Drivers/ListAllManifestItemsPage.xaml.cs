/*
 * Lists driver manifests, lets the driver open, check or acknowledge them, and moves a checked set
 * on to a status page once every manifest in it has passed the state checks. The page binds a
 * ListAllManifestItemsModel as its data context and passes it to AllManifestItemsForLoadHelper, so
 * the helper's shared commands can reach the loaded collection. Taps from either list control go
 * through SelectItem, which runs off the UI thread and sends navigation back through
 * CurrentDispatcher. NavigateToProgressScreen checks the selected manifests by state before
 * pushing EnterStatusPage. The helper's Acknowledge command relies on InitializeCompleted having
 * set its CurrentView first.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using static Pelratia.AdvancedServices.Core.Application;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Application = Pelratia.AdvancedServices.Core.Application;
using ListView = Xamarin.Forms.ListView;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListAllManifestItemsPage : UserInterface.DynamicPage<Manifest>
    {
        /// <summary>
        /// Static alias for the app-wide language manager; every toolbar, toast and message string
        /// on this page is looked up through it.
        /// </summary>
        private static LanguageManager LanguageManager => Core.Application.LanguageManager;
        /// <summary>
        /// Null until the data context has been set, or if it holds another type, so the handlers
        /// below test for null before using it.
        /// </summary>
        public ListAllManifestItemsModel CurrentView
        {
            get
            {
                return BindingContext as ListAllManifestItemsModel;
            }
        }

        public override string DefaultTitle
        {
            get { return DriverSettings.Current.VehiclesSummary; }
        }

        /// <summary>
        /// A new view instance is built on each read.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                return new ListAllManifestItemsView();
            }
        }

        public ListAllManifestItemsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup that needs the model is left to InitializeCompleted rather than done here.
        /// </summary>
        protected override void OnInitialize()
        {
            InitializeDataContextAsync<ListAllManifestItemsModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                // The base call runs first because every line after it reads CurrentView, which
                // comes from BindingContext.
                base.InitializeCompleted(context);
                // Publishes the model to the static helper, whose Acknowledge command walks this
                // model's OriginalCollection; because the field is static, the page initialized
                // most recently is the one it uses.
                AllManifestItemsForLoadHelper.CurrentView = CurrentView;
                CurrentView.PropertyChanged += CurrentView_PropertyChanged;

                ToolbarItems.Add(new ToolbarItem
                {
                    Text = LanguageManager.GetString("JobListRefreshOption"),
                    IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                    Command = CreateRefreshCommand()
                });

                // The view may not contain this label, so a missing label is skipped; this sets
                // its starting state and the PropertyChanged handler keeps it in step later.
                var noUncompletedJobsLabel = ContentView.FindByName<Label>("noUncompletedJobsLabel");
                if (noUncompletedJobsLabel != null)
                {
                    noUncompletedJobsLabel.IsVisible = CurrentView.IsNoUncompletedJobsVisible;
                }

                // The view can hold either a Xamarin ListView or a Telerik RadListView; each one
                // found is wired up, and both routes end in SelectItem.
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null)
                {
                    listViewItems.ItemTapped += listViewItems_ItemTapped;
                }
                var radlist = ContentView.FindByName<RadListView>("radListViewItems");
                if (radlist != null)
                {
                    radlist.ItemTapped += RadListViewItems_ItemTapped;
                }
                // Loads the list, then starts the background loads of the rule caches; if an
                // earlier step throws, the catch below logs it and the later steps don't run.
                CurrentView.RefreshCollection();
                ClientDataCache.BackgroundLoadRuleSelectionCollection();
                ClientDataCache.BackgroundLoadQuestionnaireSelectionRulesCollection();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            
        }

        /// <summary>
        /// Trigger actions from the model are mapped by message text: "Progress" runs the same
        /// checks as the progress button, and "Close" pops this page.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            if (e.ActionType == ViewActionType.Trigger)
            {
                if (e.Message == "Progress")
                {
                    NavigateToProgressScreen();
                }
                else if (e.Message == "Close")
                {
                    WindowManager.PopAsync();
                }
            }
        }

        /// <summary>
        /// Only IsNoUncompletedJobsVisible is handled; the label update goes through
        /// CurrentDispatcher because this event can be raised from a thread other than the UI
        /// thread.
        /// </summary>
        void CurrentView_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsNoUncompletedJobsVisible")
            {
                CurrentDispatcher.BeginInvoke(() =>
                 {
                     try
                     {
                         var noUncompletedJobsLabel = this.Content.FindByName<Label>("noUncompletedJobsLabel");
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
        /// The command checks that the model exists and that its Refresh command can run, then
        /// hands off to it, so a tap during loading or before setup does nothing.
        /// </summary>
        private Xamarin.Forms.Command CreateRefreshCommand()
        {
            return new Xamarin.Forms.Command(() =>
            {
                try
                {
                    if (CurrentView != null && CurrentView.Refresh.CanExecute(null))
                        CurrentView.Refresh.Execute(null);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// The collection is reloaded each time the page becomes visible, for example when
        /// returning from ViewManifestPage or EnterStatusPage; before setup has finished,
        /// CurrentView is null and the method returns early.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                if (CurrentView == null)
                    return;
                CurrentView.RefreshCollection();

                DependencyService.Get<IPelratiaEnvironment>().StartServices();

            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
        }

        /// <summary>
        /// Asks the model to unsubscribe its manifest property-change handlers while the page is
        /// hidden.
        /// </summary>
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            try
            {
                if (CurrentView != null)
                    CurrentView.DesubcribeManifestPropertyChanged();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
          
        }

        /// <summary>
        /// Items that are not Manifest are ignored.
        /// </summary>
        private void RadListViewItems_ItemTapped(object sender, Telerik.XamarinForms.DataControls.ListView.ItemTapEventArgs e)
        {
            try
            {
                if (e.Item is Manifest)
                {
                    SelectItem(e.Item as Manifest);
                }
            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }
            
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                // Clearing the selection removes the row highlight, so the row doesn't stay marked
                // after the tap.
                var listView = this.Content.FindByName<ListView>("listViewItems");
                if (listView != null)
                {
                    listView.SelectedItem = null;
                }

                if (e.Item is Manifest)
                {
                    SelectItem(e.Item as Manifest);
                }

            }
            catch (Exception exception)
            {
                ErrorLogger.WriteLog(exception);
            }

        }
        /// <summary>
        /// The work runs on a background task, so the tap handler returns at once; the navigation
        /// in this method is marshalled back with CurrentDispatcher.
        /// </summary>
        private void SelectItem(Manifest driverManifest)
        {
            Task.Run(() =>
            {
                try
                {
                    // UI version 2 treats a tap as a checkbox toggle for multi-select; any other
                    // version treats it as a request to open the manifest.
                    var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                    switch (uiVersion)
                    {
                        case 2:
                            {
                                // Manifests flagged SelectionDisabled keep their current check
                                // state.
                                if (!driverManifest.SelectionDisabled)
                                {
                                    driverManifest.CheckState = !driverManifest.CheckState;
                                }
                                break;
                            }
                        default:
                            {
                                if (driverManifest == null)
                                {
                                    WindowManager.ShowToast(LanguageManager.GetString("JobListNoJobs"), ToastLength.Short);
                                    return;
                                }

                                // A manifest in state None always opens. With
                                // ManuallyConfirmManifests true, any state except Declined opens;
                                // for example, Agreed opens. With the setting false, an Agreed
                                // manifest does nothing.
                                if (driverManifest.State == ManifestState.None ||
                                    (ClientDataCache.GetCompanySettingToType<bool>("ManuallyConfirmManifests") &&
                                        driverManifest.State != ManifestState.Declined))
                                {
                                    CurrentDispatcher.BeginInvoke(() =>
                                    {
                                        try
                                        {
                                            // The manifest is passed to ViewManifestPage under the
                                            // "Manifest" key, the same key executeDetails uses.
                                            NameValueItemCollection nameValueItems = new NameValueItemCollection();
                                            nameValueItems.Add(new NameValueItem { Key = "Manifest", Value = driverManifest });
                                            WindowManager.PushAsync<ViewManifestPage>(nameValueItems);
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


                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        private void buttonProgressLoad_Clicked(object sender, EventArgs e)
        {
            NavigateToProgressScreen();
        }

        /// <summary>
        /// Validates the checked manifests and pushes EnterStatusPage only when all checks pass;
        /// each failed check shows one message and stops.
        /// </summary>
        private void NavigateToProgressScreen()
        {
            try
            {
                if (CurrentView == null || CurrentView.OriginalCollection == null)
                {
                    return;
                }

                var driverManifestCollection = CurrentView.GetSelectedDriverManifestCollection();
                var removedManifests = driverManifestCollection.Where(o => o.State == ManifestState.Declined).ToList();
                var amendedManifests = driverManifestCollection.Where(o => o.State == ManifestState.Agreed).ToList();
                var preconfirmedManifests = driverManifestCollection.Where(o => o.State == ManifestState.PreConfirmed).ToList();

                // Checks run in a fixed order: empty selection, then Declined, then Agreed, then
                // PreConfirmed, and only the first match is reported. A selection with one
                // Declined and one Agreed manifest shows only the removed-load warning.
                if (driverManifestCollection.Count == 0)
                {
                    WindowManager.ShowToast(LanguageManager.GetString("JobListNoJobsWarning"), ToastLength.Short);
                    return;
                }
                else if (removedManifests.Count != 0)
                {
                    // Grouping by LoadReference lists each load once; manifests on loads A, A and
                    // B give A and B, joined by ToCsv.
                    MessageWindow.Show(string.Format(LanguageManager.GetString("JobListLoadRemovedWarning"), removedManifests.GroupBy(o=>o.LoadReference).Select(d=>d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Alert);
                }
                else if (amendedManifests.Count != 0)
                {
                    // Under UI version 2 the amended warning is always the plain one; other
                    // versions pick the "required" text when ManuallyConfirmManifests is off.
                    var uiVersion = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                    switch (uiVersion)
                    {
                        case 2: { MessageWindow.Show(string.Format(LanguageManager.GetString("JobListLoadAmendedWarning"), amendedManifests.GroupBy(o => o.LoadReference).Select(d => d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Alert); break; }
                        default:
                            {
                                if (ClientDataCache.GetCompanySettingToType<bool>("ManuallyConfirmManifests"))
                                {
                                    MessageWindow.Show(string.Format(LanguageManager.GetString("JobListLoadAmendedWarning"), amendedManifests.GroupBy(o => o.LoadReference).Select(d => d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Alert);
                                }
                                else
                                {
                                    MessageWindow.Show(string.Format(LanguageManager.GetString("JobListLoadAmendedWarningRequired"), amendedManifests.GroupBy(o => o.LoadReference).Select(d => d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Alert);
                                }
                                break;
                            }
                    }




                }
                else if (preconfirmedManifests.Count != 0)
                {
                    MessageWindow.Show(string.Format(LanguageManager.GetString("JobListLoadUnconfirmedWarning"), preconfirmedManifests.GroupBy(o=>o.LoadReference).Select(d=>d.FirstOrDefault().LoadReference).ToCsv()), MessageWindowIconEnum.Alert);
                }
                else
                {
                    // Passes the first active job selection rule (null if there is none) together
                    // with the whole checked collection.
                    NameValueItemCollection nameValueItems = new NameValueItemCollection();
                    nameValueItems.Add(new NameValueItem { Key = "JobSelectionRule", Value = CurrentView.ActiveJobSelectionRules.FirstOrDefault() });
                    nameValueItems.Add(new NameValueItem { Key = "DriverManifestCollection", Value = driverManifestCollection });
                    WindowManager.PushAsync<EnterStatusPage>(nameValueItems);
                  
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }

    /// <summary>
    /// Static commands shared by item templates, so each row binds to the same command instance;
    /// they work on the model held in CurrentView.
    /// </summary>
    public static class AllManifestItemsForLoadHelper
    {
        public static ListAllManifestItemsModel CurrentView;

        private static DelegateCommand<object> acknowledge;

        /// <summary>
        /// Built lazily on first read, then the same instance is returned every time after that.
        /// </summary>
        public static ICommand Acknowledge
        {
            get
            {
                if (acknowledge == null)
                    acknowledge = new DelegateCommand<object>(executeAcknowledge);
                return acknowledge;
            }
        }

        /// <summary>
        /// Acknowledges the given manifest and every other manifest in the collection on the same
        /// load, then records one confirmation for the load. It does all of this in a single
        /// transaction, and any error rolls it back. Arguments that are not Manifest are ignored.
        /// </summary>
        private static void executeAcknowledge(object arg)
        {
            try
            {
                if (arg is Manifest)
                {
                    var driverManifest = (Manifest)arg;
                    using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
                    {
                        try
                        {
                            tc.BeginTransaction();
                            // Each object joins the transaction, acts, and then leaves it again;
                            // the same pattern is used for sibling manifests and for the
                            // confirmation.
                            driverManifest.AddToTransaction(tc.Transaction);
                            driverManifest.Acknowledge();
                            driverManifest.ClearTransaction();

                            foreach (var item in CurrentView.OriginalCollection)
                            {
                                // The tapped manifest is skipped by Id because it was already
                                // acknowledged; if three manifests share load L1, the tapped one
                                // and the other two are each acknowledged once.
                                if (item.Id != driverManifest.Id && item.LoadReference == driverManifest.LoadReference)
                                {
                                    item.AddToTransaction(tc.Transaction);
                                    item.Acknowledge();
                                    item.ClearTransaction();
                                }
                            }

                            // One confirmation per load, stamped with local time and the tapped
                            // manifest's trace id.
                            var driverManifestConfirmation = new ManifestConfirmation
                            {
                                CompanyId = Application.CompanyId,
                                LoadId = driverManifest.LoadReference,
                                MessageDateTime = DateTime.Now,
                                TraceId = driverManifest.TraceId.ToString()
                            };
                            // A failure looking up the driver name is logged and swallowed, so the
                            // confirmation is still saved, just without a Username.
                            try
                            {
                                //Attempt to assign driver name
                                var email = UserDetails.Fetch(tc.Transaction).Username;
                                driverManifestConfirmation.Username = Driver.FetchByEmail(email,tc.Transaction).DriverName;
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                           
                            driverManifestConfirmation.AddToTransaction(tc.Transaction);
                            driverManifestConfirmation.Save();
                            driverManifestConfirmation.ClearTransaction();
                            // The sync entry is queued inside the same transaction, so it is
                            // rolled back along with everything else if a later step fails.
                            BatchItem.QueueSyncEntry(driverManifestConfirmation, tc.Transaction);
                            // Audits the tapped manifest's state as it stands after Acknowledge.
                            DataExchangeAudit.GenerateStateAuditForLoad(driverManifest.LoadReference, driverManifest.TraceId, driverManifest.State, tc.Transaction);
                            tc.Commit();
                        }
                        catch (Exception ex)
                        {
                            // After rollback the exception is rethrown to the outer catch, which
                            // logs it.
                            tc.Rollback();
                            throw ex;
                        }
                        finally
                        {
                            // Finish runs after either a commit or a rollback.
                            tc.Finish();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private static DelegateCommand<object> details;

        public static ICommand Details
        {
            get
            {
                if (details == null)
                    details = new DelegateCommand<object>(executeDetails);
                return details;
            }
        }

        /// <summary>
        /// Opens ViewManifestPage for a Manifest argument, using the same parameter key as a tap
        /// under non-version-2 UIs; other argument types do nothing.
        /// </summary>
        private static void executeDetails(object arg)
        {
            try
            {
                if (arg is Manifest)
                {
                    var driverManifest = (Manifest)arg;
                    NameValueItemCollection nameValueItems = new NameValueItemCollection();
                    nameValueItems.Add(new NameValueItem { Key = "Manifest", Value = driverManifest });
                    WindowManager.PushAsync<ViewManifestPage>(nameValueItems);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
