/*
 * Keeps one unacknowledged load checked at a time: switching one on clears every other checked
 * unacknowledged load in the bound list.
 */
namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1
{
    using Pelratia.AdvancedServices.Drivers;
    using System.Linq;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListMyLoadView : ContentView
    {
        public ListMyLoadView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The toggled switch's binding context is the row's load.
        /// </summary>
        public void SingleSwitched(object sender, ToggledEventArgs e)
        {
            // Switching off clears nothing.
            if (e.Value == true) {
                var item = ((Switch)sender).BindingContext as AllocatedLoad;

                // Ensure only one ready to be acknowledged is set
                if (item.State == ManifestState.UnAcknowledged)
                {
                    // The toggled item keeps its check; loads in other states are left alone.
                    var items = (this.BindingContext as AllocatedLoads).Loads
                        .Where(l => l.CheckState == true && l != item && l.State == ManifestState.UnAcknowledged);

                    foreach (var i in items)
                        i.CheckState = false;
                }
            }
        }
    }
}
