using Pelratia.Common.UI;
using Telerik.XamarinForms.DataVisualization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverWorkingWeekPage : BasicPage
    {
    }
}
