using System;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Toolbox = Pelratia.AdvancedServices.Core.ClientDataCache;
using Preference = Pelratia.AdvancedServices.Dashboards.Preference;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    /// <summary>
    /// Driver Bi-Weekly Selection
    /// </summary>
    /// <seealso cref="Pelratia.Common.UI.BasicPage" />
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverBiWeeklyHours : BasicPage
    {
        /// <summary>
        /// Gets the current view.
        /// </summary>
        /// <value>The current view.</value>
        public new DriverHourDisplayViewModel CurrentView => BindingContext as DriverHourDisplayViewModel;

        /// <summary>
        /// The option collection
        /// </summary>
        public override NameValueItemCollection PagePreferences
        {
            get
            {
                // Settings are looked up by the page cache key, so the settings page and the saved
                // preferences share one entry.
                var preference = Preference.FetchName(CacheKey);
                return preference.SettingCollection;
            }
        }
        /// <summary>
        /// Gets the cache key.
        /// </summary>
        /// <value>The cache key.</value>
        public override string CacheKey => "DriverBiWeeklyHours";
        /// <summary>
        /// Initializes a new instance of the <see cref="DriverBiWeeklyHours" /> class.
        /// </summary>
        public DriverBiWeeklyHours()
        {
            InitializeComponent();

            ToolbarItems.Add(new ToolbarItem
            {
                Text = "Settings",
                IconImageSource = ToolBarIconHelper.GetName("settings", Toolbox.ToolbarIconThemeMode),
                Command = new Command(() => { SettingNavigator.Show<DriverWeekRangePage>(CurrentView, Title); })
            });

            // Handlers are attached once in the constructor; adding them again elsewhere would
            // step twice per press.
            buttonPrevious.Clicked += buttonPrevious_Clicked;
            buttonNext.Clicked += buttonNext_Clicked;
        }
        /// <summary>
        /// Initializes this instance.
        /// </summary>
        protected override void OnInitialize()
        {
            InitializeDataContextAsync<DriverHourDisplayViewModel>();
        }
        /// <summary>
        /// Called when [initialize view completed].
        /// </summary>
        /// <param name="context">The context.</param>
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // Buttons are only shown here, never hidden, so whatever visibility the page markup
            // sets holds for zero or one selected unit until a download completes.
            if (CurrentView.SelectedUnitIdCollection.Count > 1)
            {
                buttonPrevious.IsVisible = true;
                buttonNext.IsVisible = true;
            }

            // A driver signing in with driver credentials and no saved selection gets themselves
            // selected, so the page never opens empty for them. Any existing selection, even one
            // of other units, is left as it is.
            if (MasApplication.Current.AuthenticationMethod == Core.AuthenticationMethods.Driver
                && CurrentView.SelectedUnitIdCollection.Count == 0)
            {
                // Clearing first leaves the signed-in driver as the only selected unit; the new
                // selection is then saved before the refresh, so later visits find a non-empty
                // selection and skip this block.
                CurrentView.UnCheckAll();
                CurrentView.SelectUnits(new System.Collections.Generic.List<long>() { DriverSettings.Current.Driver.Id });
                SettingNavigator.SavePreferences(this);
                CurrentView.Refresh.Execute(null);
            }
        }
        /// <summary>
        /// Handles the Clicked event of the buttonPrevious control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonPrevious_Clicked(object sender, EventArgs e)
        {
            // The index is clamped to the source range, so a press at either end does nothing
            // rather than wrapping round.
            if (CurrentView.SelectedIndex > 0) { CurrentView.SelectedIndex--; }
        }
        /// <summary>
        /// Handles the Clicked event of the buttonNext control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void buttonNext_Clicked(object sender, EventArgs e)
        {
            // With an empty source collection the upper bound is -1, so the index never moves.
            if (CurrentView.SelectedIndex < CurrentView.SourceCollection.Count - 1) { CurrentView.SelectedIndex++; }
        }
        /// <summary>
        /// Currents the view action completed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ViewActionCompletedEventArgs"/> instance containing the event data.</param>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            if (e.ActionType == ViewActionType.Download && e.Message == "DownloadComplete")
            {
                // Visibility follows the downloaded source collection here, while on start-up it
                // follows the selected unit ids; with one or no source item the step buttons are
                // hidden again.
                if (CurrentView.SourceCollection.Count > 1)
                {
                    buttonPrevious.IsVisible = true;
                    buttonNext.IsVisible = true;
                }
                else
                {
                    buttonPrevious.IsVisible = false;
                    buttonNext.IsVisible = false;
                }
            }
        }
    }
}
