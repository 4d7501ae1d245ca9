#pragma warning disable 1591

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SettingsView : global::Xamarin.Forms.ContentView {
        
        public SettingsView() {
            this.InitializeComponent();
        }
    }
}
