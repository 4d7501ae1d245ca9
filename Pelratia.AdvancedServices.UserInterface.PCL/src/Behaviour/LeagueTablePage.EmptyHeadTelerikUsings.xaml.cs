using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Behaviour;
using Xamarin.Forms;
using Telerik.XamarinForms.Chart;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataVisualization;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	public partial class LeagueTablePage : BasicPage
	{
	}
}
