/*
 * Code-behind for a content view whose layout lives in its paired XAML, which the attribute
 * compiles at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using Telerik.XamarinForms.DataControls.ListView;
using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AssetDetailsView : ContentView
    {
        public AssetDetailsView()
        {
            // Builds the elements declared in the XAML, so named elements are unset until this
            // call returns.
            InitializeComponent();
        }
    }
}
