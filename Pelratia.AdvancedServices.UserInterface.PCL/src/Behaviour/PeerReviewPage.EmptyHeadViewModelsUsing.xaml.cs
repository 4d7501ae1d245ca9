using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.ViewModels.Behaviour;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    public partial class PeerReviewPage : BasicPage
    {
    }
}
