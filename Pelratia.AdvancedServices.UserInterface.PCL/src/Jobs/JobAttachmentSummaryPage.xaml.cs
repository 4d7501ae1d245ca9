/*
 * Shows a job's attachment cabinets and opens the per-cabinet attachments page for the one the
 * user picks. The title and the content view depend on the UI version for the current application
 * identifier. Once initialisation completes, a tap handler is attached to the `listViewItems` list
 * if the view has one, and the view model is asked to refresh. Both list taps and a custom
 * "Navigate" action lead to `Navigate`, which pushes a `JobAttachmentsForCabinetPage` carrying the
 * cabinet type and the selected job. A custom "Close" action pops this page.
 */
using Pelratia.AdvancedServices.ViewModels.Jobs;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.Base;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobAttachmentSummaryPage : DynamicPage
    {
        public JobAttachmentSummary CurrentView
        {
            get { return BindingContext as JobAttachmentSummary; }
        }

        public override string DefaultTitle
        {
            get
            {
                // The title comes from `DriverSettings.VehiclesSummary` only when this identifier
                // has UI version 2; every other identifier or version, for example version 1 or 3,
                // gets "Job Documentation".
                if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
                {
                    if (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 1)
                        return "Job Documentation";
                    else if (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 2)
                        return DriverSettings.Current.VehiclesSummary;
                    else
                        return "Job Documentation";
                }
                else
                {
                    return "Job Documentation";
                }
            }
        }

        protected override ContentView DefaultView
        {
            get
            {
                // UI version 2 gets `CabinetsView` and any other version the summary view;
                // `InitializeCompleted` looks for `listViewItems` in whichever view is returned,
                // and if it is absent, only the "Navigate" action can open a cabinet.
                if (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier) == 2)
                    return new CabinetsView();
                else
                    return new JobAttachmentSummaryView();
            }
        }

        public JobAttachmentSummaryPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // `CurrentView` casts `BindingContext` to `JobAttachmentSummary`, so the type given
            // here must match or `CurrentView` returns null.
            base.InitializeDataContextAsync<JobAttachmentSummary>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            try
            {
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                if (listViewItems != null) { listViewItems.ItemTapped += listViewItems_ItemTapped; }
                // The refresh is requested after the tap handler is attached.
                this.CurrentView.OnRequestRefresh();
            }
            catch (Exception ex) { ErrorLogger.WriteLog(ex); }
        }

        public override void CurrentViewActionCompleted(object sender, Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);
                if (e.ActionType == Base.ViewModel.ViewActionType.Custom)
                {
                    // These are two independent checks on the same message, so at most one of them
                    // fires for any action.
                    if (e.Message == "Close")
                    {
                        WindowManager.PopAsync();
                    }
                    if (e.Message == "Navigate")
                    {
                        // `SelectedCabinet` may be null, in which case `Navigate` does nothing.
                        this.Navigate(CurrentView.SelectedCabinet);
                    }
                }
            }
            catch (Exception ex) { ErrorLogger.WriteLog(ex); }
        }

        void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                var listViewItems = ContentView.FindByName<ListView>("listViewItems");
                // Clearing the selection removes the highlight the tap left on the row.
                if (listViewItems != null) { listViewItems.SelectedItem = null; }

                // A tapped item that is not an `AvailableCabinet` becomes null here, so nothing is
                // pushed.
                var availableCabinet = e.Item as AvailableCabinet;
                this.Navigate(availableCabinet);
            }
            catch (Exception ex) { ErrorLogger.WriteLog(ex); }
        }

        void Navigate(AvailableCabinet cabinet)
        {
            try
            {
                if (cabinet != null)
                {
                    var page = new JobAttachmentsForCabinetPage();
                    // The title and both parameters are set before the push; the job is read from
                    // this page's view model at the moment of the tap.
                    page.Title = cabinet.Title;
                    page.Parameters.Add("CabinetType", cabinet.CabinetType);
                    page.Parameters.Add("SelectedJob", this.CurrentView.SelectedJob);
                    WindowManager.PushAsync(page);
                }
            }
            catch (Exception ex) { ErrorLogger.WriteLog(ex); }
        }
    }
}
