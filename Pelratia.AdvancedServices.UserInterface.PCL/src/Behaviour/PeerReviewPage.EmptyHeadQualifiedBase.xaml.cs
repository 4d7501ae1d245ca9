using Telerik.XamarinForms.Chart;
using Pelratia.AdvancedServices.Behaviour;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Diagnostics;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PeerReviewPage : Pelratia.Common.UI.BasicPage
    {
    }
}
