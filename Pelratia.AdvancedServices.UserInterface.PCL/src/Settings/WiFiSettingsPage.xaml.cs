/*
 * Code-behind for a Xamarin.Forms settings page that gets a WiFiSettingsModel as its data context
 * during initialization and forwards the scanner button's click to it.
 */
using System;
using Pelratia.AdvancedServices.ViewModels.Settings;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WiFiSettingsPage
    {
        /// <summary>
        /// The as-cast yields null until BindingContext holds a WiFiSettingsModel.
        /// </summary>
        public WiFiSettingsModel CurrentView => BindingContext as WiFiSettingsModel;

        public WiFiSettingsPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<WiFiSettingsModel>();
        }

        private void btnScanner_Clicked(object sender, EventArgs e)
        {
            // Relies on CurrentView being set.
            CurrentView.ConnectToScanner();
        }
    }
}
