/*
 * Backs a XAML-defined content view whose markup is compiled at build time and loaded when
 * constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AddFavouritePlaceView : ContentView
	{
		public AddFavouritePlaceView()
		{
			// Builds the controls declared in the XAML, so named elements exist only after this
			// call.
			InitializeComponent();
		}
	}
}
