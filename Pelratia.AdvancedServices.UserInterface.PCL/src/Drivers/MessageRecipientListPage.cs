using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    /// <summary>
    /// Picks the recipients and groups of a new message; MessageThreadPage reads CurrentView's selections when it closes.
    /// </summary>
    public class MessageRecipientListPage : DynamicPage<Recipient>
    {
        public MessageRecipientListModel CurrentView => BindingContext as MessageRecipientListModel;

        public override string DefaultTitle => DriverSettings.Current.VehiclesSummary;

        protected override ContentView DefaultView => new DefaultViews.V2.MessageRecipientListView();

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<MessageRecipientListModel>();
        }
    }
}
