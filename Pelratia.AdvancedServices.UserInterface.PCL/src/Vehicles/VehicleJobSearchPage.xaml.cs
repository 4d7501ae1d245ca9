/*
 * Xamarin.Forms page code-behind with no behavior beyond loading its XAML-defined content.
 */
using Pelratia.Common.UI;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Vehicles
{
    public partial class VehicleJobSearchPage : BasicPage
    {
        public VehicleJobSearchPage()
        {
            // Builds the controls declared in the paired XAML file.
            this.InitializeComponent();
        }
    }
}
