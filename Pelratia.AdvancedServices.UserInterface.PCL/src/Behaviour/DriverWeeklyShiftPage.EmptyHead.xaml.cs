using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWeeklyShiftPage : BasicPage
    {
    }
}
