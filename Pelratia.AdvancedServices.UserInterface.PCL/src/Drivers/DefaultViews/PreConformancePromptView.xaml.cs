/*
 * Code-behind for a Xamarin.Forms view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PreConformancePromptView : ContentView
	{
		public PreConformancePromptView ()
		{
			// Builds the XAML-declared controls, which must exist before the view's code uses
			// them.
			InitializeComponent ();
	    }
	}
}
