using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using Pelratia.Base.Commands.Collections;
using Pelratia.Base.Security;
using Pelratia.Base.Commands;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Commands;
using Pelratia.Common;
using Pelratia.AdvancedServices.Commodities;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AttachProofDocumentationPage : BasicPage
    {
    }
}
