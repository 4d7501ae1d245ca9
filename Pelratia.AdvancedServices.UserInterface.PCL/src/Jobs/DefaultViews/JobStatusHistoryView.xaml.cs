/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels.Jobs;

using Telerik.XamarinForms.Primitives;

using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobStatusHistoryView : ContentView
    {
        public JobStatusHistoryView ()
        {
			// Builds the controls declared in the paired XAML; named elements are unavailable
			// before this call.
			InitializeComponent();

        }


	}
}
