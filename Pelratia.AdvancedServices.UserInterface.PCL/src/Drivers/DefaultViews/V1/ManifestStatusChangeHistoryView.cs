/*
 * A Xamarin.Forms content view whose layout is declared in XAML that is compiled at build time;
 * its constructor only builds that layout.
 */
using System.Runtime.CompilerServices;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1 {
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ManifestStatusChangeHistoryView : global::Xamarin.Forms.ContentView {
        
        public ManifestStatusChangeHistoryView() {
            // Builds the child elements declared in the paired XAML, so it must run before any
            // code in the constructor touches those elements.
            this.InitializeComponent();
        }
    }
}
