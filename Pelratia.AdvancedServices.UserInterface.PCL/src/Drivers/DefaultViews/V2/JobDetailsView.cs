using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    /// <summary>
    /// The job details of ViewManifestPage for user interface version 2, built from JobDetailsView.xaml; the page
    /// finds its named elements (phone labels, tap boxes, navigate buttons) through ContentView.FindByName.
    /// </summary>
    public partial class JobDetailsView : ContentView
    {
        public JobDetailsView()
        {
            InitializeComponent();
        }
    }
}
