/*
 * Code-behind for a view whose layout is declared in build-time compiled XAML; construction only
 * loads that layout.
 */
using Pelratia.AdvancedServices.Jobs.UI;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base.Spatial;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobMapView
    {
        public JobMapView()
        {
            // Builds the controls declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
