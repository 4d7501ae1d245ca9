/*
 * Settings page that shows a new SettingsView by default, takes its title from the language
 * manager, and sets up a SettingsModel data context when initialized.
 */
using Pelratia.AdvancedServices.ViewModels.Settings;
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Core;
using Appl = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : DynamicPage
    {
        /// <summary>
        /// Hides the base CurrentView and is null whenever BindingContext is not a SettingsModel.
        /// </summary>
        public new SettingsModel CurrentView => BindingContext as SettingsModel;

        public override string DefaultTitle => Appl.LanguageManager.GetString("SettingsTitle");

        /// <summary>
        /// Builds a new SettingsView on each read.
        /// </summary>
        protected override ContentView DefaultView => new SettingsView();

        [System.Obsolete("Use Pelratia.AdvancedServices.UserInterface.Settings.SettingsPage instead")]
        public SettingsPage()
        {
            this.InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // The call is not awaited here.
            this.InitializeDataContextAsync<SettingsModel>();
        }
    }
}
