using Pelratia.AdvancedServices.ViewModels.Subcontractors;
using Pelratia.Common.UI;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Subcontractors
{
    /// <inheritdoc />
    /// <summary>
    /// Handles the user interface for the display of jobs to subcontractors.
    /// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DisplayJobPage : BasicPage
	{ }
}
