using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// The conformance step of the job workflow (PageNavigationHelper opens it for TorvelinConformance, with the
    /// "IsTorveLin" and "PalletDataCollection" parameters, and for TorvelinConfirmationWithInfo).
    /// </summary>
    public class TorvelinConformancePage : SaveablePage<TorvelinConformanceModel>
    {
        protected override ContentView DefaultView => new TorvelinConformanceView();
    }
}
