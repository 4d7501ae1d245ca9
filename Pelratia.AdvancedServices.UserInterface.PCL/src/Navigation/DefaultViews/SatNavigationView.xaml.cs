/*
 * Code-behind for a content view whose XAML layout is compiled at build time, and which here only
 * loads that layout.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SatNavigationView : ContentView
    {
       
        public SatNavigationView()
        {            
            // Builds the elements declared in the XAML; named elements are null until this call
            // runs.
            InitializeComponent();
        }       



    }
}
