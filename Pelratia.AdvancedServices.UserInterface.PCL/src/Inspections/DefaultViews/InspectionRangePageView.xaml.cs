/*
 * A Xamarin.Forms content view whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InspectionRangePageView : ContentView
	{
		public InspectionRangePageView ()
		{
			// Loads the XAML-defined child elements, which do not exist before this call.
			InitializeComponent ();
		}
	}
}
