/*
 * Code-behind for a XAML-defined view compiled at build time, adding no behavior beyond loading
 * its markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls;
using Pelratia.Common.UI;
using Telerik.XamarinForms.DataControls.ListView;
using Pelratia.DIP;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CabinetDocumentsView : ContentView
    {
        public CabinetDocumentsView()
        {
            // Builds the controls declared in the XAML; without this call the view shows nothing.
            InitializeComponent();
        }
    }
}
