/*
 * Xamarin.Forms content view whose layout is declared in XAML and compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class JobListView : ContentView
	{
		public JobListView ()
		{
			// Loads the XAML-declared content into this view; without this call it stays empty.
			InitializeComponent ();
		}
	}
}
