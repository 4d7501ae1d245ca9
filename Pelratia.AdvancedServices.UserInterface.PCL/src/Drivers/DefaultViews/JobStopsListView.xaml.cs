/*
 * Declares a Xamarin.Forms content view whose constructor builds its contents from the paired
 * XAML.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
    public partial class JobStopsListView : ContentView
    {
        public JobStopsListView()
        {
            InitializeComponent();
        }
    }
}
