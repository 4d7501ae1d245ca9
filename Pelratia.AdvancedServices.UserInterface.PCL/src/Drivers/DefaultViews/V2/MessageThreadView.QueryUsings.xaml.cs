using Pelratia.AdvancedServices.DataClient.Query;
using Pelratia.AdvancedServices.DataClient.Query.Parsing;
using Pelratia.AdvancedServices.Model.Core;
using Pelratia.AdvancedServices.Model.Extensions;
using Pelratia.AdvancedServices.Model.Extensions.Messaging;
using Pelratia.AdvancedServices.UserInterface.Services;
using Pelratia.Common.TypeOperations.Liskov;
using Pelratia.Platform.Persistence.Query.Expressions;
using Pelratia.Standards.FunctionalReactive.Observers;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.ConversationalUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DCL = Pelratia.AdvancedServices.DataClient.Query;
using M = Pelratia.AdvancedServices.Model;
using MP = Pelratia.Platform.Persistence.Query;
using Pelratia.Standards.FunctionalReactive.Subscriptions;
using Pelratia.Platform.FacadeExtensions.Subscriptions;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MessageThreadView : ContentView {

    }
}
