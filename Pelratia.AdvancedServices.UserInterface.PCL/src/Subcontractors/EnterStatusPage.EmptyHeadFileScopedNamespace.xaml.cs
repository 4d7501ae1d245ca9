using Pelratia.Common.UI;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors;

/// <summary>
/// Represents a basic user interface page for entering information relating to a job's status.
/// </summary>
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class EnterStatusPage : BasicPage
{
}
