using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.Common.UI;
namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class LeagueTablePage : BasicPage
    {
    }
}
