/*
 * Driver page that binds to a CompletedModel, loaded asynchronously when the page initializes.
 * When its view reports a custom "Finish" action, the page navigates back toward one of three
 * listed page types and then passes the current model to a helper that may show a message about
 * pending manifests.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompletedPage : DynamicPage
    {
        /// <summary>
        /// Expression-bodied, so each read creates a new CompletedView.
        /// </summary>
        protected override ContentView DefaultView => new CompletedView();

        public override string DefaultTitle => DriverSettings.Current.VehiclesSummary;

        /// <summary>
        /// Null when the binding context is missing or is not a CompletedModel, because of the as
        /// cast.
        /// </summary>
        public CompletedModel CurrentView => BindingContext as CompletedModel;

        public CompletedPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<CompletedModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // The base handler runs first; only a custom action whose message is exactly "Finish"
            // leads here.
            if (e.ActionType == ViewActionType.CustomAction && e.Message == "Finish")
            {
                NavigateBack();
            }
        }

        private void NavigateBack()
        {
            NavigateBackToPageAsync(new List<System.Type>() { typeof(ManifestItemsForLoadPage), typeof(ActivityBasedPlanningStepsPage), typeof(ListMyLoadPage) });
            // Called right after the back navigation is started, with whatever model is still
            // bound.
            SaveablePageHelper.ShowMessageIfManifestsArePending(CurrentView);
        }
    }
}
