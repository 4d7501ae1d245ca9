using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using static Pelratia.AdvancedServices.Messaging.MessageHeader;
using Pelratia.AdvancedServices.Statuses;
using Pelratia.AdvancedServices.UserInterface.Drivers.ViewModels;
using Pelratia.AdvancedServices.UserInterface.AttentionNeeded;
using Pelratia.AdvancedServices.UserInterface.DispatchingShared;
#pragma warning disable 1591

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessagesListView : ContentView
    {
    }
}
#pragma warning restore 1591
