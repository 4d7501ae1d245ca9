/*
 * Pushes a checkbox's checked state from the XAML view onto the Manifest that is set as the view's
 * binding context.
 */
using Pelratia.AdvancedServices.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobStopsListView : ContentView
    {
        public JobStopsListView()
        {
            InitializeComponent();
        }

        private void OnCheckChanged(object sender, CheckedChangedEventArgs e)
        {
            // If the binding context is null or not a Manifest, the check change is ignored and
            // nothing is stored.
            if (BindingContext is Manifest manifest)
            {
                manifest.CheckState = e.Value;
            }
        }
    }
}
