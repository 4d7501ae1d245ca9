using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    /// <summary>
    /// The default view of Jobs/JobDetailsPage (JobDetailsView.xaml); the page finds its named
    /// elements. JobDetailsView.xaml.cs is the runtime-XAML twin of the same XAML and stays out.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobDetailsView : ContentView
    {
        public JobDetailsView()
        {
            InitializeComponent();
        }
    }
}
