/*
 * A route-planning page backed by a PlanRouteModel. After initialization it asks the model for its
 * destination collection, wires the Continue button and the from-address label, and adds vibration
 * when a stop drag starts. Stops and the start address are picked in a pushed ChooseStopForm,
 * whose Disappearing handler copies the chosen search request into SearchRequestCollection or
 * FromAddress. Continue passes the start, the stops and the navigation parameters to a
 * TruckAttributeForm, titled with the last stop's address.
 */
namespace Pelratia.AdvancedServices.UserInterface.Navigation {
    using System;
    using System.Linq;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class PlanRoute : Pelratia.AdvancedServices.UserInterface.DynamicPage {
        
        /// <summary>
        /// Null whenever BindingContext is unset or is not a PlanRouteModel.
        /// </summary>
        public Pelratia.AdvancedServices.ViewModels.Navigation.PlanRouteModel CurrentView {
            get {
                return this.BindingContext as Pelratia.AdvancedServices.ViewModels.Navigation.PlanRouteModel;
            }
        }
        
        public override string DefaultTitle {
            get {
                return "Plan route";
            }
        }
        
        protected override Xamarin.Forms.ContentView DefaultView {
            get {
                return new Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews.PlanRouteView();
            }
        }
        
        public PlanRoute() {
            this.InitializeComponent();
        }
        
        protected override void OnInitialize() {
            this.InitializeDataContextAsync<Pelratia.AdvancedServices.ViewModels.Navigation.PlanRouteModel>();
        }
        
        /// <summary>
        /// AddDestinationCollection runs before the try block, so an exception from it is not
        /// logged here and propagates to the caller.
        /// </summary>
        protected override void InitializeCompleted(object context) {
            base.InitializeCompleted(context);
            this.CurrentView.AddDestinationCollection();
            try {
                Button buttonContinue = this.ContentView.FindByName<Button>("buttonContinue");
                if ((buttonContinue != null)) {
                    buttonContinue.Clicked += new System.EventHandler(this.buttonContinue_Clicked);
                }
                Label labelFromAddress = this.ContentView.FindByName<Label>("labelFromAddress");
                // The tap runs the model's ChangeFromAddress command directly, with no handler on
                // this page in between.
                labelFromAddress.GestureRecognizers.Add(new TapGestureRecognizer() {
                            Command = this.CurrentView.ChangeFromAddress});
                Telerik.XamarinForms.DataControls.RadListView listViewStops = this.ContentView.FindByName<Telerik.XamarinForms.DataControls.RadListView>("listViewStops");
                if ((listViewStops != null)) {
                    listViewStops.ReorderStarting += new System.EventHandler<Telerik.XamarinForms.DataControls.ListView.ReorderStartingEventArgs>(this.listViewStops_ReorderStarting);
                }
            }
            catch (System.Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// Gives haptic feedback through the platform vibration service, resolved via
        /// DependencyService, when the user starts dragging a stop.
        /// </summary>
        private void listViewStops_ReorderStarting(object sender, Telerik.XamarinForms.DataControls.ListView.ReorderStartingEventArgs e) {
            DependencyService.Get<Pelratia.Base.IVibrationManager>().Vibrate(new long[] {
                        25,
                        25});
        }
        
        /// <summary>
        /// Both messages push a fresh ChooseStopForm. They differ only in the Disappearing handler
        /// attached: one appends the choice as a stop, the other replaces the start address.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e) {
            base.CurrentViewActionCompleted(sender, e);
            if ((e.ActionType == Pelratia.Base.ViewModel.ViewActionType.ChangeView)) {
                if ((e.Message == "AddStop")) {
                    var chooseStopForm = new ChooseStopForm();
                    chooseStopForm.Disappearing += new System.EventHandler(this.ChooseStopForm_Disappearing);
                    Pelratia.Common.UI.WindowManager.PushAsync(chooseStopForm);
                    return;
                }
                if ((e.Message == "ChangeFromAddress")) {
                    var chooseStopForm = new ChooseStopForm();
                    chooseStopForm.Disappearing += new System.EventHandler(this.ChangeFromAddressChooseStopForm_Disappearing);
                    Pelratia.Common.UI.WindowManager.PushAsync(chooseStopForm);
                }
            }
        }
        
        /// <summary>
        /// Empty or null text clears the suggestion list instead of searching. Any other text, even
        /// a single character, starts a new address search.
        /// </summary>
        private void entrySearchLocation_TextChanged(object sender, TextChangedEventArgs e) {
            string newStr = (sender as Entry).Text;
            if (string.IsNullOrEmpty(newStr)) {
                this.CurrentView.AutoSuggestionResultCollection.Clear();
                return;
            }
            this.CurrentView.SearchForAddress(newStr);
        }
        
        /// <summary>
        /// Requires at least one stop, otherwise it shows a toast and stays on the page. The title
        /// comes from the last stop, and NavigationParameters is passed as null when
        /// NavigationCriteria is null.
        /// </summary>
        private void buttonContinue_Clicked(object sender, EventArgs e) {
            if ((this.CurrentView.SearchRequestCollection.Count > 0)) {
                Pelratia.AdvancedServices.Navigation.NavigationAddress lastSearchRequest = this.CurrentView.SearchRequestCollection.LastOrDefault();
                Pelratia.Common.UI.WindowManager.PushAsync(new TruckAttributeForm() {
                            Parameters = {
                                    {
                                        "FromAddress",
                                        this.CurrentView.FromAddress},
                                    {
                                        "SearchRequestCollection",
                                        this.CurrentView.SearchRequestCollection},
                                    {
                                        "Title",
                                        lastSearchRequest.Address.ToString()},
                                    {
                                        "NavigationParameters",
                                        this.CurrentView.NavigationCriteria?.NavigationParameters}}});
                return;
            }
            Pelratia.Common.UI.WindowManager.ShowToast("Please add a destination");
        }
        
        /// <summary>
        /// Appends the choice to the end of SearchRequestCollection, so a newly added stop becomes
        /// the last one and supplies the title on Continue. Closing without a selection adds
        /// nothing, but the wait dialog is still hidden.
        /// </summary>
        private void ChooseStopForm_Disappearing(object sender, EventArgs e) {
            try {
                ChooseStopForm chooseStopForm = (sender as ChooseStopForm);
                if ((chooseStopForm != null)) {
                    Pelratia.AdvancedServices.ViewModels.Navigation.ChooseStopModel viewModel = chooseStopForm.CurrentView;
                    if (((viewModel != null) 
                                && (viewModel.SelectedSearchRequest != null))) {
                        this.CurrentView.SearchRequestCollection.Add(viewModel.SelectedSearchRequest);
                    }
                }
                Pelratia.Common.UI.WindowManager.HideWaitDialog();
            }
            catch (System.Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// Same flow as ChooseStopForm_Disappearing, except the selection replaces FromAddress
        /// instead of being added as a stop.
        /// </summary>
        private void ChangeFromAddressChooseStopForm_Disappearing(object sender, EventArgs e) {
            try {
                ChooseStopForm chooseStopForm = (sender as ChooseStopForm);
                if ((chooseStopForm != null)) {
                    Pelratia.AdvancedServices.ViewModels.Navigation.ChooseStopModel viewModel = chooseStopForm.CurrentView;
                    if (((viewModel != null) 
                                && (viewModel.SelectedSearchRequest != null))) {
                        this.CurrentView.FromAddress = viewModel.SelectedSearchRequest;
                    }
                }
                Pelratia.Common.UI.WindowManager.HideWaitDialog();
            }
            catch (System.Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
    }
}
