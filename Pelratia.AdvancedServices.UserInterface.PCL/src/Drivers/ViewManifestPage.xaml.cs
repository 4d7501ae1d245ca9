/*
 * Shows one driver manifest's details and turns the driver's taps into follow-up pages, phone
 * calls and external navigation. The page loads a DisplayManifest as its binding context and picks
 * its title and content view from the client UI version. InitializeCompleted then finds named
 * elements in that view and attaches tap commands, toolbar items and visibility to them, skipping
 * any element the chosen view lacks. Actions raised through the view model's NavigateToNextScreen
 * command arrive in CurrentViewActionCompleted as message strings, which are dispatched to the
 * Show* methods; each pushes a page with a NameValueItemCollection of parameters. For views other
 * than version 2, AddRoute geocodes missing addresses and draws a collection-to-delivery line on
 * the map.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;
using Pelratia.Base.IO;
using Pelratia.AdvancedServices.Questionnaires;
using Xamarin.Forms.Xaml;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Xamarin.Forms.Maps;

using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.Core;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows.Input;
using Pelratia.Base.UI;
using Pelratia.Common;
using Pelratia.AdvancedServices.ViewModels.Jobs;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    public partial class ViewManifestPage : DynamicPage
    {
        /// <summary>
        /// Set once in InitializeCompleted from the ITomTom dependency service and left false when
        /// no implementation is registered. When true, SendRoute shows a fixed device-routing
        /// prompt instead of the localised one, and the two navigate buttons are shown even if the
        /// company setting is off.
        /// </summary>
        private bool tomtomEnabled;

        #region Public Members
        /// <summary>
        /// Uses an "as" cast, so this is null until the binding context is a DisplayManifest; most
        /// handlers below check for null before reading Manifest.
        /// </summary>
        public DisplayManifest CurrentView
        {
            get { return BindingContext as DisplayManifest; }
        }

        /// <summary>
        /// UI version 2 shows the vehicles summary from the driver settings. Version 1 and every
        /// other value fall back to the localised job-details title.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 1:
                        return Application.LanguageManager.GetString("JobDetailsDefaultTitle");
                    case 2:
                        return DriverSettings.Current.VehiclesSummary;
                    default:
                        return Application.LanguageManager.GetString("JobDetailsDefaultTitle");
                }
            }
        }

        /// <summary>
        /// The view chosen here decides which named elements the FindByName lookups in
        /// InitializeCompleted can find. Version 2 gets JobDetailsView; version 1 and unknown
        /// versions get ManifestDetailsView.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    case 1:
                        return new DefaultViews.V1.ManifestDetailsView();
                    case 2:
                        return new DefaultViews.V2.JobDetailsView();
                    default:
                        return new DefaultViews.V1.ManifestDetailsView();
                }
            }
        }
        #endregion
        #region Lifecycle
        public ViewManifestPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // Asks the base page to build a DisplayManifest data context asynchronously; the
            // wiring that needs that context is done in InitializeCompleted.
            base.InitializeDataContextAsync<DisplayManifest>();
        }

        /// <summary>
        /// The base handler runs first, and everything after it reads CurrentView and ContentView.
        /// The whole body is one try block with an empty catch, so an exception at any step
        /// silently skips every later step, for example the call-availability checks.
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // DependencyService.Get returns null when no platform implementation is
                // registered, which leaves tomtomEnabled at its default of false.
                var tomtom = DependencyService.Get<ITomTom>();
                if (tomtom != null)
                {
                    tomtomEnabled = tomtom.TomTomEnabled;
                }

                switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
                {
                    // Version 2 adds a status-history toolbar item whose "StatusHistory" parameter
                    // is routed back through CurrentViewActionCompleted to ShowStatusHistory. Each
                    // CompanyLogic hook then gets the content view and manifest to adjust the
                    // layout for its own company.
                    case 2:
                        {                            
                            ToolbarItems.Add(new ToolbarItem()
                            {
                                Text = Application.LanguageManager.GetString("JobDetailsStatusHistoryOption"),
                                IconImageSource = ToolBarIconHelper.GetName("status", ClientDataCache.ToolbarIconThemeMode),
                                Command = CurrentView.NavigateToNextScreen,
                                CommandParameter = "StatusHistory"
                            });

                            // All five hooks run one after another on the same content view, so a
                            // later hook sees the changes an earlier one made.
                            CompanyLogic.CyroRia.UpdateViewManifestPageUI(this.ContentView, CurrentView.Manifest);
                            CompanyLogic.MelteMex.UpdateViewManifestPageUI(this.ContentView, CurrentView.Manifest);
                            CompanyLogic.RalveLio.UpdateViewManifestPageUI(this.ContentView, CurrentView.Manifest);
                            CompanyLogic.TelviVex.UpdateViewManifestPageUI(this.ContentView, CurrentView.Manifest);
                            CompanyLogic.BrasaNix.UpdateViewManifestPageUI(this.ContentView, CurrentView.Manifest);
                            break;
                        }
                    // This branch serves every version other than 2. It wires the goods and map
                    // tap areas, sets the map padding before AddRoute can call BestFit, and then
                    // applies one company hook and the button rebinding in
                    // BackwardCompatibilityCheck.
                    default:
                        {
                            var boxViewGoodsTap = this.ContentView.FindByName<BoxView>("boxViewGoodsTap");
                            if (boxViewGoodsTap != null)
                            {
                                boxViewGoodsTap.GestureRecognizers.Add(new TapGestureRecognizer
                                {
                                    Command = new DelegateCommand<object>(NavigateExtraGoods)
                                });
                            }
                            var map = this.ContentView.FindByName<Pelratia.Common.UI.Map>("map");
                            if (map != null)
                            {
                                map.BestFitPadding = 50;
                            }

                            var boxView = this.ContentView.FindByName<BoxView>("boxViewTap");
                            if (boxView != null)
                            {
                                boxView.GestureRecognizers.Add(new TapGestureRecognizer
                                {
                                    Command = new DelegateCommand<object>(NavigateManifestMap)
                                });
                            }
                            // AddRoute is async void, so this call returns at its first await and
                            // geocoding finishes later. Its exceptions outside its own try block
                            // are not caught by this method's try.
                            AddRoute();

                            CompanyLogic.EvteVan.UpdateViewManifestPageUI(this.ContentView);
                            BackwardCompatibilityCheck();

                            break;
                        }
                }
                // The four tap areas below are wired for every UI version. Each one dials the text
                // of its matching label.
                var boxViewCollectionTap = this.ContentView.FindByName<BoxView>("boxViewCollectionTap");
                if (boxViewCollectionTap != null)
                {
                    boxViewCollectionTap.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new DelegateCommand<object>(MakeCollectionCall)
                    });
                }

                var boxViewCollectionMobileTap = this.ContentView.FindByName<BoxView>("boxViewCollectionMobileTap");
                if (boxViewCollectionMobileTap != null)
                {
                    boxViewCollectionMobileTap.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new DelegateCommand<object>(MakeCollectionMobileCall)
                    });
                }

                var boxViewDeliveryTap = this.ContentView.FindByName<BoxView>("boxViewDeliveryTap");
                if (boxViewDeliveryTap != null)
                {
                    boxViewDeliveryTap.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new DelegateCommand<object>(MakeDeliveryCall)
                    });
                }

                var boxViewDeliveryMobileTap = this.ContentView.FindByName<BoxView>("boxViewDeliveryMobileTap");
                if (boxViewDeliveryMobileTap != null)
                {
                    boxViewDeliveryMobileTap.GestureRecognizers.Add(new TapGestureRecognizer
                    {
                        Command = new DelegateCommand<object>(MakeDeliveryMobileCall)
                    });
                }

                // A call is offered only when the label has text other than "None" that still
                // holds a digit once every non-digit is stripped. For example, "+44 (0) 1234 567"
                // becomes "4401234567", which parses, while "N/A" becomes "" and fails TryParse.
                // Only the digits are checked here; MakeCollectionCall later dials the label text
                // unchanged.
                var labelCollectionNumber = this.ContentView.FindByName<Label>("labelCollectionNumber");
                if (labelCollectionNumber != null && !string.IsNullOrEmpty(labelCollectionNumber.Text) && labelCollectionNumber.Text != "None")
                {
                    double num;
                    if (double.TryParse(Regex.Replace(labelCollectionNumber.Text, "[^0-9]", ""), out num)) // Try and parse number to see if its an actual number
                    {
                        // The flag is only ever set to true here, never reset, and it is checked
                        // against the label text as it stands when initialisation completes.
                        CurrentView.CollectionCallAvailable = true;
                    }
                }

                var labelCollectionMobileNumber = this.ContentView.FindByName<Label>("labelCollectionMobileNumber");
                if (labelCollectionMobileNumber != null && !string.IsNullOrEmpty(labelCollectionMobileNumber.Text) && labelCollectionMobileNumber.Text != "None")
                {
                    double num;
                    if (double.TryParse(Regex.Replace(labelCollectionMobileNumber.Text, "[^0-9]", ""), out num)) // Try and parse number to see if its an actual number
                    {
                        CurrentView.CollectionMobileCallAvailable = true;
                    }
                }

                var labelDeliveryNumber = this.ContentView.FindByName<Label>("labelDeliveryNumber");
                if (labelDeliveryNumber != null && !string.IsNullOrEmpty(labelDeliveryNumber.Text) && labelDeliveryNumber.Text != "None")
                {
                    double num;
                    if (double.TryParse(Regex.Replace(labelDeliveryNumber.Text, "[^0-9]", ""), out num)) // Try and parse number to see if its an actual number
                    {
                        CurrentView.DeliveryCallAvailable = true;
                    }
                }

                var labelDeliveryMobileNumber = this.ContentView.FindByName<Label>("labelDeliveryMobileNumber");
                if (labelDeliveryMobileNumber != null && !string.IsNullOrEmpty(labelDeliveryMobileNumber.Text) && labelDeliveryMobileNumber.Text != "None")
                {
                    double num;
                    if (double.TryParse(Regex.Replace(labelDeliveryMobileNumber.Text, "[^0-9]", ""), out num)) // Try and parse number to see if its an actual number
                    {
                        CurrentView.DeliveryMobileCallAvailable = true;
                    }
                }

                // The navigate buttons start hidden in the view and are shown when the company
                // setting is on or the device flag is set. Their messages are handled by
                // CurrentViewActionCompleted, which calls SendRoute.
                if(ClientDataCache.GetCompanySettingToType<bool>("PelratiaNavigationEnabledManifests") || tomtomEnabled)
                {
                    var buttonNavigateCollection = this.ContentView.FindByName<LargeImageButton>("buttonNavigateCollection");
                
                    if(buttonNavigateCollection != null)
                    {
                        buttonNavigateCollection.IsVisible = true;
                    }

                    var buttonNavigateDelivery = this.ContentView.FindByName<LargeImageButton>("buttonNavigateDelivery");

                    if(buttonNavigateDelivery != null)
                    {
                        buttonNavigateDelivery.IsVisible = true;
                    }
                }                
            }
            catch (Exception)
            {
                // Do not handle this
            }
        }

        /// <summary>
        /// type is a boxed int: 0 routes to the collection address and 1 to the delivery address.
        /// The driver confirms first; when they decline, nothing happens.
        /// </summary>
        async void SendRoute(object type)
        {
            var x = await MessageWindow.ShowAsync(tomtomEnabled?"The TomTom device will attempt to route to the selected address, would you like to continue?":Application.LanguageManager.GetString("JobDetailsNavigationText"), tomtomEnabled?"Plan route":Application.LanguageManager.GetString("JobDetailsNavigationTitle"), Application.LanguageManager.GetString("JobDetailsNavigationPositive"), Application.LanguageManager.GetString("JobDetailsNavigationNegative"));
            if (x)
            {
                // -1 stands for no stop sequence and is used when the manifest has no sequence
                // string or the lookup below fails.
                int seq = -1;

                if (!String.IsNullOrEmpty(CurrentView.Manifest.ActivityBasedPlanningSequence))
                {
                    try
                    {
                        // The sequence string holds space-separated numbers, and type selects
                        // which one to use. For example, with "3 7" a collection route gets 3 and
                        // a delivery route gets 7. A missing index or a non-numeric part throws
                        // and falls back to -1.
                        seq = Int32.Parse(CurrentView.Manifest.ActivityBasedPlanningSequence.Split(' ')[(int)type]);
                    }
                    catch
                    {
                        seq = -1;
                    }
                }

                var criteria = new Pelratia.AdvancedServices.Navigation.NavigationCriteria()
                {
                    NavigationParameters = CurrentView.Manifest.NavigationParameters
                };

                var navAddress = new NavigationAddress
                {
                    LoadReference = CurrentView.Manifest.LoadReference,
                    LoadDate = CurrentView.Manifest.LoadDate,
                    StopSequence = seq
                };

                // If the chosen stop is missing, the method returns after the driver has already
                // confirmed, and nothing is sent.
                if ((int)type == 0)
                {
                    if (CurrentView.Manifest.Collection == null)
                        return;
                    navAddress.CollectionStageGuidCollection.Add(CurrentView.Manifest.StageId);
                    navAddress.Address = CurrentView.Manifest.Collection.Address;
                }
                else
                {
                    if (CurrentView.Manifest.Delivery == null)
                        return;
                    navAddress.DeliveryStageGuidCollection.Add(CurrentView.Manifest.StageId);
                    navAddress.Address = CurrentView.Manifest.Delivery.Address;
                }
                
                criteria.NavigationAddressCollection.Add(navAddress);

                // The criteria, with its single address, are compressed to a string and handed to
                // the application switcher, which opens the separate navigation application.
                DependencyService.Get<IApplicationSwitcher>().OpenPelratiaNavigation(CompressionManager.ToCompressedString<Pelratia.AdvancedServices.Navigation.NavigationCriteria>(criteria));
            }
        }

        #endregion
        #region Command Handlers
        /// <summary>
        /// Only Navigation actions are handled. The message strings match the CommandParameter
        /// values bound to NavigateToNextScreen, both in this file and in the views. An unmatched
        /// message is ignored, and exceptions from a handler are logged instead of rethrown.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            try
            {
                if (e.ActionType == ViewActionType.Navigation)
                {
                    if (e.Message == "Goods")
                    {
                        // Passing null reuses the same path as the goods tap area, so the goods
                        // box is highlighted even when the action comes from a command.
                        NavigateExtraGoods(null);
                    }
                    else if (e.Message == "Conformance")
                    {
                        ShowConformancePage();
                    }
                    else if (e.Message == "Signatures")
                    {
                        ShowSignaturesPage();
                    }
                    else if (e.Message == "Documents")
                    {
                        ShowAttachments();
                    }
                    else if (e.Message == "StatusHistory")
                    {
                        ShowStatusHistory();
                    }
                    else if (e.Message == "AdHocQuestionnaire")
                    {
                        ShowAdHocQuestionnaires();
                    }
                    else if (e.Message == "NavigateCollectionAddress")
                    {
                        // The int literal is boxed to object and unboxed again by the (int)type
                        // casts in SendRoute.
                        SendRoute(0);
                    }
                    else if (e.Message == "NavigateDeliveryAddress")
                    {
                        SendRoute(1);
                    }
                    else if (e.Message == "Temperature")
                    {
                        ShowTemperature();
                    }
                    else if (e.Message == "Instructions")
                    {
                        ShowInstructions();
                    }
                    else if(e.Message == "Close")
                    {
                        WindowManager.PopAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (CurrentView != null)
            {
                // Runs on every appearance, including a return from any page pushed from here, so
                // changes made on those pages are reloaded. On the first appearance it is skipped
                // while the binding context is not yet a DisplayManifest.
                CurrentView.Refresh.Execute(null);
            }
        }

        protected override void OnDisappearing()
        {
            // The company hook commits its pending updates before the base handler runs, each time
            // the page is hidden, including when another page is pushed over it.
            CompanyLogic.BrasaNix.CommitPendingUpdates();
            base.OnDisappearing();
        }

        /// <summary>
        /// Pushes the signatures page with the SignaturesOnly flag and the current manifest.
        /// </summary>
        private void ShowSignaturesPage()
        {
            try
            {
                var parameters = new NameValueItemCollection();
                parameters.Add(new NameValueItem { Key = "SignaturesOnly", Value = true });
                parameters.Add(new NameValueItem { Key = "Manifest", Value = CurrentView.Manifest });
                WindowManager.PushAsync<SignaturesPage>(parameters);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ShowConformancePage()
        {
            try
            {
                // Reuses a stored status change for this manifest's stage if a saved one exists
                // and reattaches the live manifest to it. Otherwise it creates one from the
                // manifest and stamps InformedDate with the local time.
                var statusChange = StatusChange.Fetch(CurrentView.Manifest.StageId);
                if (statusChange == null || statusChange.IsNew)
                {
                    statusChange = CurrentView.Manifest.CreateStatusChange();
                    statusChange.InformedDate = DateTime.Now;
                }
                else
                {
                    statusChange.Manifest = CurrentView.Manifest;
                }

                var parameters = new NameValueItemCollection();
                parameters.Add(new NameValueItem { Key = "StatusChange", Value = statusChange });
                parameters.Add(new NameValueItem { Key = "AdhocUpdate", Value = true });
                // The conformance page is opened as an ad hoc update, with forward navigation
                // turned off and the driver conformance codes from the cache.
                parameters.Add(new NameValueItem { Key = "EnableForwardNavigation", Value = false });
                parameters.Add(new NameValueItem { Key = "ConformanceCodeCollection", Value = ClientDataCache.DriverConformanceCodes });
                WindowManager.PushAsync<EnterConformancePage>(parameters);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ShowAdHocQuestionnaires()
        {
            try
            {
                if (CurrentView != null)
                {
                    // With no questionnaires nothing opens and no message is shown. With exactly
                    // one, its definition opens directly. With two or more, the driver first picks
                    // one on the selection page.
                    if (CurrentView.AdHocQuestionnaires.Count > 0)
                    {
                        if (CurrentView.AdHocQuestionnaires.Count == 1)
                        {
                            var parameters = new NameValueItemCollection();
                            parameters.Add(new NameValueItem { Key = "Manifest", Value = CurrentView.Manifest });
                            parameters.Add(new NameValueItem { Key = "Definition", Value = CurrentView.AdHocQuestionnaires.FirstOrDefault() });

                            WindowManager.PushAsync<AdHocQuestionnairePage>(parameters);
                        }
                        else
                        {
                            var parameters = new NameValueItemCollection();
                            parameters.Add(new NameValueItem { Key = "Manifest", Value = CurrentView.Manifest });
                            // The parameter key is spelled as the selection page reads it, so it
                            // must stay identical to the key that page looks up.
                            parameters.Add(new NameValueItem { Key = "AdHocQuesitonnaires", Value = CurrentView.AdHocQuestionnaires });

                            WindowManager.PushAsync<AdHocQuestionnaireSelectionPage>(parameters);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ShowStatusHistory()
        {
            try
            {
                if (CurrentView != null && CurrentView.Manifest != null)
                {
                    // The TMS licence decides which history page is used; both get only the
                    // manifest.
                    if (ClientDataCache.TmsGoLicenseExists)
                    {
                        var parameters = new NameValueItemCollection();
                        parameters.Add(new NameValueItem { Key = "Manifest", Value = CurrentView.Manifest });

                        WindowManager.PushAsync<StageProgressHistoryPage>(parameters);
                    }
                    else
                    {
                        var parameters = new NameValueItemCollection();
                        parameters.Add(new NameValueItem { Key = "Manifest", Value = CurrentView.Manifest });

                        WindowManager.PushAsync<ManifestStatusChangeHistory>(parameters);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ShowAttachments()
        {
            try
            {
                // Attachments are keyed by job, so a manifest without a JobId shows a "no data"
                // toast instead. FakeJob builds a job object from the view model for the
                // attachment summary page.
                if (CurrentView != null && CurrentView.Manifest != null && !string.IsNullOrEmpty(CurrentView.Manifest.JobId))
                {
                    var parameters = new NameValueItemCollection();
                    parameters.Add(new NameValueItem { Key = "SelectedJob", Value = CurrentView.FakeJob() });

                    WindowManager.PushAsync<Jobs.JobAttachmentSummaryPage>(parameters);
                }
                else
                {
                    WindowManager.ShowToast(Application.LanguageManager.GetString("JobDetailsNoData"), ToastLength.Short);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ShowTemperature()
        {
            try
            {
                if (CurrentView != null && CurrentView.Manifest != null)
                {
                    // The temperatures page takes collections, so the single manifest is wrapped
                    // in a list, and a status change is built around it. The page opens as a
                    // read-only dialog.
                    var driverManifestCollection = new List<Manifest>();
                    driverManifestCollection.Add(CurrentView.Manifest);

                    var statusChangeCollection = new SuspendableObservableCollection<StatusChange>();
                    statusChangeCollection.Add(new StatusChange { Manifest = CurrentView.Manifest });

                    var parameters = new NameValueItemCollection();
                    parameters.Add(new NameValueItem { Key = "DriverManifestCollection", Value = driverManifestCollection });
                    parameters.Add(new NameValueItem { Key = "StatusChangeCollection", Value = statusChangeCollection });
                    parameters.Add(new NameValueItem { Key = "DialogView", Value = true });
                    parameters.Add(new NameValueItem { Key = "ReadOnly", Value = true });

                    WindowManager.PushAsync<TemperaturesPage>(parameters);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ShowInstructions()
        {
            try
            {
                if (CurrentView != null && CurrentView.Manifest != null)
                {
                    var page = new InstructionsPage();
                    // The handler is attached each time the page is pushed and runs when that
                    // instructions page goes away.
                    page.Disappearing += InstructionsPage_Disappearing;
                    // A clone is passed so that edits on the instructions page do not touch the
                    // live manifest. InstructionsPage_Disappearing later copies back only what
                    // changed.
                    page.Parameters.Add("Manifest", CurrentView.Manifest.Clone());
                    page.Parameters.Add("DialogView", true);
                    page.Parameters.Add("ReadOnly", true);

                    WindowManager.PushAsync(page);
                }
            }
            catch(Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Acts only when the instructions page reports a positive PageResult and still has a
        /// manifest. If either instruction field differs from the live manifest, both are copied
        /// back, the manifest is marked InstructionsUpdated, and one instruction amendment is
        /// generated. Unchanged text produces no amendment.
        /// </summary>
        private void InstructionsPage_Disappearing(object sender, EventArgs e)
        {
            if (CurrentView != null && sender is InstructionsPage)
            {
                var instructionsPage = (InstructionsPage)sender;
                var amendment = false;

                if (instructionsPage.PageResult)
                {
                    if (instructionsPage.CurrentView != null && instructionsPage.CurrentView.Manifest != null)
                    {
                        var newManifest = instructionsPage.CurrentView.Manifest;
                        if (newManifest.Instructions != CurrentView.Manifest.Instructions || newManifest.CollectionInstructions != CurrentView.Manifest.CollectionInstructions)
                        {
                            CurrentView.Manifest.Instructions = newManifest.Instructions;
                            CurrentView.Manifest.CollectionInstructions = newManifest.CollectionInstructions;
                            CurrentView.Manifest.CollectionInstructions = newManifest.CollectionInstructions;
                            CurrentView.Manifest.InstructionsUpdated = true;
                            amendment = true;
                        }

                        if (amendment)
                        {
                            CurrentView.GenerateInstructionAmendment();
                        }
                    }
                }
            }
        }

        #endregion
        #region Private Members
        /// <summary>
        /// The obj argument is unused, so this can be called both from the tap recognizer and with
        /// null from CurrentViewActionCompleted.
        /// </summary>
        private void NavigateExtraGoods(object obj)
        {
            try
            {
                if (CurrentView != null && CurrentView.Manifest != null)
                {
                    WindowManager.HighlightView(this.ContentView.FindByName<BoxView>("boxViewGoodsTap"));

                    var parameters = new NameValueItemCollection();
                    parameters.Add(new NameValueItem { Key = "Manifest", Value = CurrentView.Manifest });
                    WindowManager.PushAsync<ManifestExtraGoodsPage>(parameters);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Highlights the tap area and dials the label text as displayed. Unlike the check in
        /// InitializeCompleted, the text is not stripped to digits, so the text "None" would still
        /// be passed to MakeCall.
        /// </summary>
        private void MakeCollectionCall(object sender)
        {
            try
            {
                var labelCollectionNumber = this.ContentView.FindByName<Label>("labelCollectionNumber");
                if (labelCollectionNumber != null)
                {
                    WindowManager.HighlightView(this.ContentView.FindByName<BoxView>("boxViewCollectionTap"));

                    if (!string.IsNullOrEmpty(labelCollectionNumber.Text))
                        WindowManager.MakeCall(labelCollectionNumber.Text);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Same pattern as MakeCollectionCall, for the delivery landline label and its tap area.
        /// </summary>
        private void MakeDeliveryCall(object sender)
        {
            try
            {
                var labelDeliveryNumber = this.ContentView.FindByName<Label>("labelDeliveryNumber");
                if (labelDeliveryNumber != null)
                {
                    WindowManager.HighlightView(this.ContentView.FindByName<BoxView>("boxViewDeliveryTap"));

                    if (!string.IsNullOrEmpty(labelDeliveryNumber.Text))
                        WindowManager.MakeCall(labelDeliveryNumber.Text);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Same pattern as MakeCollectionCall, for the delivery mobile label and its tap area.
        /// </summary>
        private void MakeDeliveryMobileCall(object sender)
        {
            try
            {
                var labelDeliveryMobileNumber = this.ContentView.FindByName<Label>("labelDeliveryMobileNumber");
                if (labelDeliveryMobileNumber != null)
                {
                    WindowManager.HighlightView(this.ContentView.FindByName<BoxView>("boxViewDeliveryMobileTap"));

                    if (!string.IsNullOrEmpty(labelDeliveryMobileNumber.Text))
                        WindowManager.MakeCall(labelDeliveryMobileNumber.Text);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Same pattern as MakeCollectionCall, for the collection mobile label and its tap area.
        /// </summary>
        private void MakeCollectionMobileCall(object sender)
        {
            try
            {
                var labelCollectionMobileNumber = this.ContentView.FindByName<Label>("labelCollectionMobileNumber");
                if (labelCollectionMobileNumber != null)
                {
                    WindowManager.HighlightView(this.ContentView.FindByName<BoxView>("boxViewCollectionMobileTap"));

                    if (!string.IsNullOrEmpty(labelCollectionMobileNumber.Text))
                        WindowManager.MakeCall(labelCollectionMobileNumber.Text);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Needs both stops to be present. Returns silently without touching the map if the view
        /// model, the manifest or either stop is missing.
        /// </summary>
        private async void AddRoute()
        {
            if (CurrentView == null || CurrentView.Manifest == null || CurrentView.Manifest.Collection == null || CurrentView.Manifest.Delivery == null)
                return;

            if (CurrentView.Manifest.Collection.Address != null && CurrentView.Manifest.Delivery.Address != null)
            {
                try
                {
                    var geocoder = new Xamarin.Forms.Maps.Geocoder();
                    if (!CurrentView.Manifest.Collection.Address.GeoPoint.HasValue)
                    {
                        // Casting to Position? lets FirstOrDefault return null when the geocoder
                        // finds nothing, so an unmatched address keeps no GeoPoint instead of
                        // getting a zero position.
                        var collectionPos = (await geocoder.GetPositionsForAddressAsync(CurrentView.Manifest.Collection.Address.AddressLine3 + " " + CurrentView.Manifest.Collection.Address.AddressLine4 + " " + CurrentView.Manifest.Collection.Address.AddressLine7)).Cast<Xamarin.Forms.Maps.Position?>().FirstOrDefault();
                        if (collectionPos.HasValue)
                            CurrentView.Manifest.Collection.Address.GeoPoint = new GeoPoint { Lat = collectionPos.Value.Latitude, Long = collectionPos.Value.Longitude };
                    }

                    if (!CurrentView.Manifest.Delivery.Address.GeoPoint.HasValue)
                    {
                        var deliveryPos = (await geocoder.GetPositionsForAddressAsync(CurrentView.Manifest.Delivery.Address.AddressLine3 + " " + CurrentView.Manifest.Delivery.Address.AddressLine4 + " " + CurrentView.Manifest.Delivery.Address.AddressLine7)).Cast<Xamarin.Forms.Maps.Position?>().FirstOrDefault();
                        if (deliveryPos.HasValue)
                            CurrentView.Manifest.Delivery.Address.GeoPoint = new GeoPoint { Lat = deliveryPos.Value.Latitude, Long = deliveryPos.Value.Longitude };
                    }
                }
                catch (Exception ex)
                {
                    // A geocoding failure shows a long toast and is logged. The method then still
                    // tries to draw the route with whatever points are already known.
                    WindowManager.ShowToast(Application.LanguageManager.GetString("JobDetailsGeocodingError"), ToastLength.Long);
                    ErrorLogger.WriteLog(ex);
                }

            }

            // The route is drawn only when both points are known. Otherwise the map keeps whatever
            // markers and lines it had.
            if (CurrentView.Manifest.Collection.Address != null && CurrentView.Manifest.Delivery.Address != null
                && CurrentView.Manifest.Collection.Address.GeoPoint.HasValue && CurrentView.Manifest.Delivery.Address.GeoPoint.HasValue)
            {
                var map = this.ContentView.FindByName<Pelratia.Common.UI.Map>("map");
                if (map != null)
                {
                    // The map is cleared first so that a repeat call replaces the route instead of
                    // adding a second one.
                    map.MapMarkers.Clear();
                    map.Polylines.Clear();
                    // The route is a straight two-point line from collection to delivery, with a
                    // green start marker and a red end marker, not a road route.
                    var route = new Pelratia.Base.Spatial.Polyline { Width = 2, Color = Xamarin.Forms.Color.Black };
                    var start = new MapMarker { Position = CurrentView.Manifest.Collection.Address.GeoPoint, Type = MarkerType.Circle, Title = Application.LanguageManager.GetString("JobDetailsStartPoint"), Body = "", PrimaryEnabled = false, SecondaryEnabled = false, Color = Xamarin.Forms.Color.Green, HasBubble = false };
                    route.Points.Add(CurrentView.Manifest.Collection.Address.GeoPoint);
                    var end = new MapMarker { Position = CurrentView.Manifest.Delivery.Address.GeoPoint, Type = MarkerType.Circle, Title = Application.LanguageManager.GetString("JobDetailsEndPoint"), Body = "", PrimaryEnabled = false, SecondaryEnabled = false, Color = Xamarin.Forms.Color.Red, HasBubble = false };
                    route.Points.Add(CurrentView.Manifest.Delivery.Address.GeoPoint);
                    map.MapMarkers.Add(start);
                    map.MapMarkers.Add(end);
                    map.Polylines.Add(route);

                    // BestFit is delayed by one second on the dispatcher, presumably to give the
                    // map time to take in the new markers first.
                    CurrentDispatcher.BeginInvoke(async () =>
                    {
                        await System.Threading.Tasks.Task.Delay(1000);
                        map.BestFit();

                    });
                }
            }
        }

        /// <summary>
        /// Only the collection GeoPoint is checked before the map page opens. A missing delivery
        /// point does not block it.
        /// </summary>
        private void NavigateManifestMap(object arg)
        {
            if (CurrentView == null || CurrentView.Manifest == null || CurrentView.Manifest.Collection == null || CurrentView.Manifest.Collection.Address == null || !CurrentView.Manifest.Collection.Address.GeoPoint.HasValue)
            {
                WindowManager.ShowToast(Application.LanguageManager.GetString("JobDetailsNoRoute"), ToastLength.Short);
                return;
            }

            executeManifestMap();
        }

        void executeManifestMap()
        {
            try
            {

                // The whole DisplayManifest view model is passed to the map page. A failure is
                // shown as a toast with the exception message and is not logged.
                WindowManager.PushAsync(new DriverMapPage(CurrentView));

            }
            catch (Exception ex)
            {
                WindowManager.ShowToast("Error: " + ex.Message, ToastLength.Short);
            }

        }

        /// <summary>
        /// Runs only for the views used outside UI version 2. For a fixed set of company
        /// identifiers it rebinds the attachments, status history and questionnaire buttons to
        /// NavigateToNextScreen. Their messages, "Documents", "StatusHistory" and
        /// "AdHocQuestionnaire", are among those handled in CurrentViewActionCompleted. Missing
        /// buttons are skipped, and any exception is ignored.
        /// </summary>
        private void BackwardCompatibilityCheck()
        {
            try
            {
                if (Application.CompanyId == CompanyLogic.Evralor.COMPANY_ID || Application.CompanyId == CompanyLogic.Evralor.IRELAND_COMPANY_ID || Application.CompanyId == CompanyLogic.Bravolin.COMPANY_ID || Application.CompanyId == CompanyLogic.EvteVan.COMPANY_ID
                    || Application.CompanyId == 87310 || Application.CompanyId == 58550 || Application.CompanyId == 70001097 || Application.CompanyId == 9497)
                {
                    var buttonAttachments = this.ContentView.FindByName<Pelratia.Common.UI.ImageButton>("buttonAttachments");
                    if (buttonAttachments != null)
                    {
                        buttonAttachments.Command = CurrentView.NavigateToNextScreen;
                        buttonAttachments.CommandParameter = "Documents";
                    }

                    var buttonStatusHistory = this.ContentView.FindByName<Pelratia.Common.UI.ImageButton>("buttonStatusHistory");
                    if (buttonStatusHistory != null)
                    {
                        buttonStatusHistory.Command = CurrentView.NavigateToNextScreen;
                        buttonStatusHistory.CommandParameter = "StatusHistory";
                    }

                    var buttonAdHocQuestionnaires = this.ContentView.FindByName<Pelratia.Common.UI.ImageButton>("buttonAdHocQuestionnaires");
                    if (buttonAdHocQuestionnaires != null)
                    {
                        buttonAdHocQuestionnaires.Command = CurrentView.NavigateToNextScreen;
                        buttonAdHocQuestionnaires.CommandParameter = "AdHocQuestionnaire";
                    }
                }
            }
            catch
            {
                // Do nothing
            }
        }
        #endregion
    }
}
