using Pelratia.AdvancedServices.ViewModels;
using Pelratia.Common.UI;
using Pelratia.Base;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Pelratia.AdvancedServices.Clients;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ManifestSearchResultsPage : BasicPage
    {
    }
}
