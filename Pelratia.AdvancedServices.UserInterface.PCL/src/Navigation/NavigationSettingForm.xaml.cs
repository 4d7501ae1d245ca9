/*
 * A settings page backed by a NavigationSettingModel. Once its context is ready, it looks up
 * controls in the ContentView by name and attaches tap and picker handlers to them. Taps on the
 * map and voice rows flash their grid and run the model's commands. The model reports ChangeView
 * actions back through CurrentViewActionCompleted, which pushes a download page or opens the menu.
 * When a pushed download page disappears, the page asks the model to refresh the map online state
 * or the voice list. Theme choices go from the picker's index through the model's ThemeModes
 * dictionary.
 */
namespace Pelratia.AdvancedServices.UserInterface.Navigation {
    using System;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class NavigationSettingForm : Pelratia.AdvancedServices.UserInterface.DynamicPage {
        
        /// <summary>
        /// Returns null whenever BindingContext is unset or is not a NavigationSettingModel, which
        /// is why InitializeCompleted and the Disappearing handlers check it before use.
        /// </summary>
        public Pelratia.AdvancedServices.ViewModels.Navigation.NavigationSettingModel CurrentView {
            get {
                return this.BindingContext as Pelratia.AdvancedServices.ViewModels.Navigation.NavigationSettingModel;
            }
        }
        
        public override string DefaultTitle {
            get {
                return "Settings";
            }
        }
        
        protected override Xamarin.Forms.ContentView DefaultView {
            get {
                return new Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews.NavigationSettingView();
            }
        }
        
        public NavigationSettingForm() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Starts loading the model as the page's data context. The controls are not wired here but
        /// in InitializeCompleted, which reaches the model through CurrentView.
        /// </summary>
        protected override void OnInitialize() {
            this.InitializeDataContextAsync<Pelratia.AdvancedServices.ViewModels.Navigation.NavigationSettingModel>();
        }
        
        protected override void OnAppearing() {
            base.OnAppearing();
        }
        
        protected override void OnDisappearing() {
            base.OnDisappearing();
        }
        
        /// <summary>
        /// Each control is looked up by name and skipped when it is absent, so a view that lacks
        /// one still loads. All steps share one try, so an exception stops the wiring of every
        /// control after it and is only logged.
        /// </summary>
        protected override void InitializeCompleted(object context) {
            base.InitializeCompleted(context);
            try {
                if ((this.CurrentView != null)) {
                    // Runs before the theme picker is filled, and the picker reads ThemeModes and
                    // SelectedThemeMode from the model.
                    this.CurrentView.ReloadSettings();
                }
                BoxView boxViewIndexTapCurrentVoice = this.ContentView.FindByName<BoxView>("boxViewIndexTapCurrentVoice");
                if ((boxViewIndexTapCurrentVoice != null)) {
                    // A BoxView gets a TapGestureRecognizer whose command calls
                    // CurrentVoiceTapped. That method is async void and catches and logs its own
                    // exceptions.
                    boxViewIndexTapCurrentVoice.GestureRecognizers.Add(new TapGestureRecognizer() {
                                Command = new Command(() => {
                                    this.CurrentVoiceTapped(this, new EventArgs());
                                })});
                }
                TapGestureRecognizer tapGestureUpdateMaps = this.ContentView.FindByName<TapGestureRecognizer>("tapGestureUpdateMaps");
                if ((tapGestureUpdateMaps != null)) {
                    tapGestureUpdateMaps.Tapped += new System.EventHandler(this.tapGestureUpdateMaps_Tapped);
                }
                TapGestureRecognizer tapGestureDownloadMaps = this.ContentView.FindByName<TapGestureRecognizer>("tapGestureDownloadMaps");
                if ((tapGestureDownloadMaps != null)) {
                    tapGestureDownloadMaps.Tapped += new System.EventHandler(this.tapGestureDownloadMaps_Tapped);
                }
                TapGestureRecognizer tapGestureDownloadVoices = this.ContentView.FindByName<TapGestureRecognizer>("tapGestureDownloadVoices");
                if ((tapGestureDownloadVoices != null)) {
                    tapGestureDownloadVoices.Tapped += new System.EventHandler(this.tapGestureDownloadVoices_Tapped);
                }
                Picker pickerTheme = this.ContentView.FindByName<Picker>("pickerTheme");
                if ((pickerTheme != null)) {
                    // Items are the dictionary keys in enumeration order. The selected index is
                    // then the enum value cast to int, so a SelectedThemeMode whose value is 2
                    // selects the third key.
                    foreach (var pair in this.CurrentView.ThemeModes) {
                        pickerTheme.Items.Add(pair.Key);
                    }
                    pickerTheme.SelectedIndex = ((int)(this.CurrentView.SelectedThemeMode));
                    // The handler is attached after SelectedIndex is set, so the initial selection
                    // does not write a theme back to the model.
                    pickerTheme.SelectedIndexChanged += new System.EventHandler(this.PickerTheme_SelectedIndexChanged);
                }
            }
            catch (System.Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// After the base handling, only ChangeView actions are acted on, and Message picks the
        /// target. Each pushed form gets a Disappearing handler so this page can react when the
        /// user comes back. Messages other than the three listed are ignored.
        /// </summary>
        public override void CurrentViewActionCompleted(object sender, Pelratia.Base.ViewModel.ViewActionCompletedEventArgs e) {
            base.CurrentViewActionCompleted(sender, e);
            if ((e.ActionType == Pelratia.Base.ViewModel.ViewActionType.ChangeView)) {
                if ((e.Message == "DownloadMaps")) {
                    var downloadMapForm = new DownloadMapForm();
                    downloadMapForm.Disappearing += new System.EventHandler(this.DownloadMapForm_Disappearing);
                    Pelratia.Common.UI.WindowManager.PushAsync(downloadMapForm);
                    return;
                }
                if ((e.Message == "DownloadVoices")) {
                    var downloadVoiceForm = new DownloadVoiceForm();
                    downloadVoiceForm.Disappearing += new System.EventHandler(this.downloadVoiceForm_Disappearing);
                    Pelratia.Common.UI.WindowManager.PushAsync(downloadVoiceForm);
                    return;
                }
                if ((e.Message == "OpenMenu")) {
                    Pelratia.Common.UI.WindowManager.OpenMenu();
                }
            }
        }
        
        /// <summary>
        /// Does nothing unless gridLayout exists and holds a voiceItemTemplate resource. It awaits
        /// IndexPage.SelectItem with the voice collection, the current selection and that template,
        /// then stores the result as SelectedVoice.
        /// </summary>
        private async void CurrentVoiceTapped(object sender, EventArgs e) {
            try {
                Grid gridLayout = this.ContentView.FindByName<Grid>("gridLayout");
                if (((gridLayout != null) 
                            && gridLayout.Resources.ContainsKey("voiceItemTemplate"))) {
                    // The model is captured before the await, so the result goes to the same model
                    // even if BindingContext changes while the selection page is open.
                    Pelratia.AdvancedServices.ViewModels.Navigation.NavigationSettingModel currentView = this.CurrentView;
                    Pelratia.AdvancedServices.Navigation.VoiceSkinWrapper selectedVoice = await Pelratia.Common.UI.IndexPage.SelectItem<Pelratia.AdvancedServices.Navigation.VoiceSkinWrapper>("Select voice", "Title", false, this.CurrentView.VoiceCollection, this.CurrentView.SelectedVoice, (gridLayout.Resources["voiceItemTemplate"] as DataTemplate));
                    currentView.SelectedVoice = selectedVoice;
                }
            }
            catch (System.Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// Updates the online state only when the closing page is a DownloadMapForm whose
        /// CanSetMapOnline is true. Any other sender returns without changes.
        /// </summary>
        private void DownloadMapForm_Disappearing(object sender, EventArgs e) {
            try {
                if ((sender == null)) {
                    return;
                }
                if ((sender is DownloadMapForm) == false) {
                    return;
                }
                DownloadMapForm downloadMapsForm = (sender as DownloadMapForm);
                if ((downloadMapsForm.CanSetMapOnline == false)) {
                    return;
                }
                if ((this.CurrentView != null)) {
                    this.CurrentView.SetMapOnlineState();
                }
            }
            catch (System.Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// Keeps a wait dialog up while the voice collection and map state reload. The finally
        /// block hides it even when the reload throws.
        /// </summary>
        private void downloadVoiceForm_Disappearing(object sender, EventArgs e) {
            try {
                Pelratia.Common.UI.WindowManager.ShowWaitDialog();
                if ((this.CurrentView != null)) {
                    this.CurrentView.ReloadVoiceCollection();
                    this.CurrentView.SetMapOnlineState();
                }
            }
            catch (System.Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
            finally {
                Pelratia.Common.UI.WindowManager.HideWaitDialog();
            }
        }
        
        /// <summary>
        /// Flashes the row's grid in the accent color for 200 ms as tap feedback, then runs the
        /// model's DownloadVoices command. The grid is optional, but the command runs either way.
        /// </summary>
        private void tapGestureDownloadVoices_Tapped(object sender, EventArgs e) {
            Grid gridDownloadVoices = this.ContentView.FindByName<Grid>("gridDownloadVoices");
            if ((gridDownloadVoices != null)) {
                Pelratia.Common.UI.WindowManager.HighlightView(gridDownloadVoices, new System.TimeSpan(0, 0, 0, 0, 200), Pelratia.Common.UI.ResourceHelper.AccentColor);
            }
            this.CurrentView.DownloadVoices.Execute(null);
        }
        
        private void tapGestureDownloadMaps_Tapped(object sender, EventArgs e) {
            Grid gridDownloadMaps = this.ContentView.FindByName<Grid>("gridDownloadMaps");
            if ((gridDownloadMaps != null)) {
                Pelratia.Common.UI.WindowManager.HighlightView(gridDownloadMaps, new System.TimeSpan(0, 0, 0, 0, 200), Pelratia.Common.UI.ResourceHelper.AccentColor);
            }
            this.CurrentView.DownloadMaps.Execute(null);
        }
        
        private void tapGestureUpdateMaps_Tapped(object sender, EventArgs e) {
            Grid gridUpdateMaps = this.ContentView.FindByName<Grid>("gridUpdateMaps");
            if ((gridUpdateMaps != null)) {
                Pelratia.Common.UI.WindowManager.HighlightView(gridUpdateMaps, new System.TimeSpan(0, 0, 0, 0, 200), Pelratia.Common.UI.ResourceHelper.AccentColor);
            }
            this.CurrentView.UpdateMaps.Execute(null);
        }
        
        /// <summary>
        /// Converts the picker's selected key back to a theme mode through ThemeModes. A
        /// SelectedIndex of -1 makes the item lookup throw, and that exception is only logged.
        /// </summary>
        private void PickerTheme_SelectedIndexChanged(object sender, EventArgs e) {
            try {
                Picker picker = (sender as Picker);
                this.CurrentView.SelectedThemeMode = this.CurrentView.ThemeModes[picker.Items[picker.SelectedIndex]];
            }
            catch (System.Exception ex) {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
            }
        }
        
        /// <summary>
        /// Resolves the button image through ToolBarIconHelper, using the icon theme mode cached in
        /// ClientDataCache.
        /// </summary>
        private void UpdateButton(Pelratia.Common.UI.LargeImageButton button, string imageSource) {
            button.ImageSource = Pelratia.Common.UI.ToolBarIconHelper.GetResultFromModeInverse(imageSource, Pelratia.AdvancedServices.Core.ClientDataCache.IconThemeMode);
        }
    }
}
