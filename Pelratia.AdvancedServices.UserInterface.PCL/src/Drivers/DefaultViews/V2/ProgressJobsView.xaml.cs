/*
 * Code-behind for a Xamarin.Forms content view whose layout is compiled from its XAML at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;
using Telerik.XamarinForms.Common;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProgressJobsView : ContentView
	{
		public ProgressJobsView()
		{
			// Builds the controls declared in the XAML; named elements stay null until this call
			// returns.
			InitializeComponent();
		}
	}
}
