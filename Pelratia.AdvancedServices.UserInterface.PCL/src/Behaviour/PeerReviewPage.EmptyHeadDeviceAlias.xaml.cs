using Pelratia.AdvancedServices.Behaviour;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Chart;
using Xamarin.Forms;

using Device = Xamarin.Forms.Device;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class PeerReviewPage : BasicPage
    {
    }
}
