/*
 * Content view whose layout is declared in XAML and compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ConformanceView : ContentView
	{
		public ConformanceView()
		{
			// Builds the XAML-declared content; named elements are null before this call.
			InitializeComponent ();
		}
	}
}
