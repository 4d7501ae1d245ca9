/*
 * Drives the page where a driver picks and records a job status, built on a saveable page bound to
 * an EnterStatus view model. A UI version number looked up for the running application chooses the
 * title, the content view and how events get wired: version 2 uses the progress-jobs view with no
 * extra wiring, and any other value uses the legacy view. On the legacy view, tapping a
 * status-change row opens the conformance page, and tapping the picker area lets the driver choose
 * a status. Location changes are copied into the view model, and the complete button's text is
 * refreshed after start-up and after each status selection.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    using System;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.DataClient;
    using Pelratia.AdvancedServices.ViewModels.Drivers;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.Spatial;
    using Pelratia.Base.ViewModel;
    using Pelratia.Common.UI;
    using static Xamarin.Forms.NameScopeExtensions;

    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class EnterStatusPage : SaveablePage<EnterStatus>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnterStatusPage" /> class.
        /// </summary>
        public EnterStatusPage()
        {
            // Builds the XAML content before the sync and geolocator settings are applied to the
            // page.
            this.InitializeComponent();

            // IMPORTANT: Do not enable the syncing service for jobs transfer using
            // Wifi, otherwise we might not have a complete cluster if enroute puts the
            // driver far away resulting in auto-synch and closure of the cluster
            this.DisableBackgroundSyncService();

            // Turns on location tracking, whose updates the GeolocatorPositionChanged override
            // copies into the view model.
            this.EnableGeolocator();
        }

        /// <summary>
        /// Gets the default title.
        /// </summary>
        /// <value>The default title.</value>
        public override string DefaultTitle
        {
            get
            {
                // The same lookup is repeated in DefaultView and InitializeCompleted, so the
                // title, the view and the wiring all follow one version value.
                var versionNumber = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                switch (versionNumber)
                {
                    // Any value other than 2 lands here, so version 1, 0 or 3 all get the
                    // localized progress-jobs title.
                    default:
                        return Application.LanguageManager.GetString("ProgressJobsDefaultTitle");

                    case 2:
                        // In version 2 the title is the driver's vehicles summary instead of a
                        // fixed string.
                        return DriverSettings.Current.VehiclesSummary;
                }
            }
        }

        /// <summary>
        /// Gets the default view.
        /// </summary>
        /// <value>The default view.</value>
        protected override Xamarin.Forms.ContentView DefaultView
        {
            get
            {
                var versionNumber = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                // For example, version 2 yields the V2 ProgressJobsView, and version 1 or any
                // unknown number yields the V1 EnterStatusView.
                switch (versionNumber)
                {
                    default:
                        return new UserInterface.Drivers.DefaultViews.V1.EnterStatusView();

                    case 2:
                        return new UserInterface.Drivers.DefaultViews.V2.ProgressJobsView();
                }
            }
        }

        /// <summary>
        /// Initializes Completed.
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void InitializeCompleted(object context)
        {
            // The base page sets up ContentView and CurrentView before the named controls are
            // looked up here.
            base.InitializeCompleted(context);

            try
            {
                var versionNumber = ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier);
                switch (versionNumber)
                {
                    // Only the legacy view has the named list and tap area, so each lookup is
                    // null-checked and skipped when absent.
                    default:
                        {
                            var list = this.ContentView.FindByName<Xamarin.Forms.ListView>("listViewItems");
                            if (list != null)
                            {
                                list.ItemTapped += this.NavigateToConformance;
                            }

                            var label = this.ContentView.FindByName<Xamarin.Forms.BoxView>("boxViewTap");
                            if (label != null)
                            {
                                // A tap on the box view runs the status picker through a command.
                                label.GestureRecognizers.Add(new Xamarin.Forms.TapGestureRecognizer() { Command = new Xamarin.Forms.Command(() => this.IndexPicker_Tapped()) });
                            }

                            // For a fixed set of four company identifiers, the legacy complete
                            // button is bound to the view model's Finish command.
                            this.BackwardCompatibilityCheck();
                            break;
                        }

                    case 2:
                        break;
                }
            }
            catch (Exception ex)
            {
                // A failure in the wiring is logged and does not stop the button text refresh
                // below.
                ErrorLogger.WriteLog(ex);
            }

            // Runs after wiring whatever the version, so the complete button shows text for the
            // initial status.
            this.ChangeStatus();
        }

        /// <summary>
        /// Event occurs when the position has changed.
        /// </summary>
        /// <param name="e">The event args.</param>
        protected override void GeolocatorPositionChanged(PositionEventArgs e)
        {
            // The position is ignored if the event, its position or the view model is missing.
            if (e != null && e.Position != null && this.CurrentView != null)
            {
                this.CurrentView.CurrentPosition = e.Position.ToGeoPoint();
            }
        }

        /// <summary>
        /// Handles the CurrentViewActionCompleted event of the EnterStatusPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="ViewActionCompletedEventArgs" /> instance containing the event data.</param>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            switch (e.ActionType)
            {
                // A Result action whose message is "SelectedStatus" means the driver chose a new
                // status, so the button text must follow it.
                case ViewActionType.Result:
                    if (e.Message == "SelectedStatus")
                    {
                        this.ChangeStatus();
                    }

                    break;
            }
        }

        /// <summary>
        /// Changes the status.
        /// </summary>
        private void ChangeStatus()
        {
            if (this.CurrentView != null)
            {
                // The button text is fetched asynchronously and set inside a dispatcher callback,
                // and any failure is logged rather than thrown.
                Base.CurrentDispatcher.BeginInvoke(async () =>
                {
                    try
                    {
                        var completeButton = this.ContentView.FindByName<Xamarin.Forms.Button>("buttonComplete");
                        if (completeButton != null)
                        {
                            completeButton.Text = await this.CurrentView.GetButtonText();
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
        /// Navigates to conformance.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="Xamarin.Forms.ItemTappedEventArgs" /> instance containing the event data.</param>
        private void NavigateToConformance(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            if (this.CurrentView != null)
            {
                // The conformance page opens only when the selected status requires conformance.
                // Otherwise the tap only clears the selection.
                if (this.CurrentView.SelectedStatus != null && this.CurrentView.SelectedStatus.RequiresConformance)
                {
                    // The informed time is stamped with local time on the first tap only. Later
                    // taps keep the earlier time.
                    if (!(e.Item as Pelratia.AdvancedServices.Drivers.StatusChange).InformedDate.HasValue)
                    {
                        (e.Item as Pelratia.AdvancedServices.Drivers.StatusChange).InformedDate = DateTime.Now;
                    }

                    // The conformance page gets the tapped status change and the view model's
                    // conformance codes under the keys "StatusChange" and
                    // "ConformanceCodeCollection".
                    NameValueItemCollection collection = new NameValueItemCollection();
                    collection.Add(new NameValueItem() { Key = "StatusChange", Value = e.Item as Pelratia.AdvancedServices.Drivers.StatusChange });
                    collection.Add(new NameValueItem() { Key = "ConformanceCodeCollection", Value = this.CurrentView.ConformanceCodeCollection });

                    WindowManager.PushAsync<EnterConformancePage>(collection);
                }

                try
                {
                    // Clears the list's selection after each tap, whether or not the conformance
                    // page was opened.
                    var list = this.ContentView.FindByName<Xamarin.Forms.ListView>("listViewItems");
                    if (list != null)
                    {
                        list.SelectedItem = null;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            }
        }

        /// <summary>
        /// Handles the Tapped event of the IndexPicker control.
        /// </summary>
        private async void IndexPicker_Tapped()
        {
            // The method is async void, so every failure, including one from the awaited picker,
            // has to be caught and logged here.
            try
            {
                if (this.CurrentView != null && this.CurrentView.AvailableJobStatusCollection != null && this.CurrentView.AvailableJobStatusCollection.Count > 0)
                {
                    // Opens a picker titled from the language resources over the available
                    // statuses, with the current status preselected and rows drawn by the page's
                    // jobStatusIndexItem template.
                    var status = await IndexPage.SelectItem(
                        Application.LanguageManager.GetString("ProgressJobsSelectStatusTitle"),
                        false,
                        this.CurrentView.AvailableJobStatusCollection,
                        this.CurrentView.SelectedStatus,
                        this.ContentView.Resources["jobStatusIndexItem"] as Xamarin.Forms.DataTemplate);

                    this.CurrentView.SelectedStatus = status;
                    // The chosen status and the driver manifest collection are passed on to a
                    // company-specific message helper.
                    Pelratia.AdvancedServices.CompanyLogic.Bravolin.ShowMessage(this.CurrentView.SelectedStatus, this.CurrentView.DriverManifestCollection);
                }
                else
                {
                    // When no view model is present or the status list is null or empty, a message
                    // is shown instead of the picker.
                    MessageWindow.Show(Application.LanguageManager.GetString("ProgressJobsNoStatuses"), MessageWindowIconEnum.NoAction);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Backwards compatibilities the check.
        /// </summary>
        private void BackwardCompatibilityCheck()
        {
            try
            {
                if (Application.CompanyId == CompanyLogic.Bravolin.COMPANY_ID || Application.CompanyId == CompanyLogic.Evralor.COMPANY_ID || Application.CompanyId == CompanyLogic.Evralor.IRELAND_COMPANY_ID || Application.CompanyId == CompanyLogic.EvteVan.COMPANY_ID)
                {
                    // The legacy view's complete button is looked up as an ImageButton here.
                    ImageButton button = this.ContentView.FindByName<ImageButton>("buttonComplete");
                    if (button != null)
                    {
                        // Binds the button to the view model's Finish command, and any failure in
                        // this step is silently ignored.
                        button.Command = this.CurrentView.Finish;
                    }
                }
            }
            catch
            {
            }
        }
    }
}
