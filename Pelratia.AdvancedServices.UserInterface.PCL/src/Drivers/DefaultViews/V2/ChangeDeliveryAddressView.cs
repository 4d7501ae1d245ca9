using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    /// <summary>
    /// The change-of-delivery-address view of ChangeDeliveryAddressPage: the locations to pick from
    /// (ChangeDeliveryAddressView.xaml) and, below them, the address lines of the picked one and the finish button
    /// (BuildAddressLines).
    /// </summary>
    public partial class ChangeDeliveryAddressView : ContentView
    {
        public ChangeDeliveryAddressView()
        {
            InitializeComponent();

            BuildAddressLines(stackAddress);
        }
    }
}
