using Pelratia.Base.Items;
using Pelratia.Base.ViewModel;
using Pelratia.Common.Service;
using Pelratia.Common.UI;
using Pelratia.Common.ViewModel;
using Pelratia.Common.Widget;
using Pelratia.AdvancedServices.DataService.Behaviour;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.ViewModel.Behaviour;
using Xamarin.Forms;
using Telerik.XamarinForms.Chart;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.Widget;
using Pelratia.Common.Behaviour;
using Pelratia.Common;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataVisualization;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	public partial class LeagueTablePage : BasicPage
	{
	}
}
