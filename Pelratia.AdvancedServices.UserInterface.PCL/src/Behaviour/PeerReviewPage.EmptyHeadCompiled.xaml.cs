using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.Common.UI;
namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PeerReviewPage : BasicPage
	{
	}
}
