using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Users;
using Pelratia.AdvancedServices.Users.Roles;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Common.UI;
using Pelratia.Common.ViewModels;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Jobs.Statuses;
using Pelratia.AdvancedServices.Results;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Assignments;
using Pelratia.AdvancedServices.ViewModels.Subcontractors;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    public partial class EnterStatusPage : BasicPage
    {
    }
}
