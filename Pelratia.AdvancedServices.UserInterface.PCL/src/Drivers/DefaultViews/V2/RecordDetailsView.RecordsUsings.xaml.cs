using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.UserInterface.Driver;
using Pelratia.AdvancedServices.UserInterface.Driver.Infrastructure;
using Pelratia.AdvancedServices.UserInterface.Drivers.Helpers;
using Pelratia.AdvancedServices.UserInterface.Drivers.Localization.ViewModelsContent;
using Pelratia.AdvancedServices.UserInterface.Drivers.Models.JobWizards;
using Pelratia.AdvancedServices.UserInterface.Drivers.Models.MapPopUps;
using Pelratia.AdvancedServices.UserInterface.Drivers.Models.Records;
using Pelratia.AdvancedServices.UserInterface.Drivers.Models.Records.ProofsOfDelivery;
using Pelratia.AdvancedServices.UserInterface.Drivers.Services;
using Pelratia.AdvancedServices.UserInterface.Drivers.Utils;
using Pelratia.AdvancedServices.UserInterface.Drivers.Utils.Converters;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.ViewModels.Drivers.Records;
using Pelratia.Common.PCL.Exceptions;
using Pelratia.Common.PCL.Utils;
using Pelratia.Common.PCL.Utils.Geolocation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Page = Xamarin.Forms.Page;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class RecordDetailsView : ContentView {
    }
}
