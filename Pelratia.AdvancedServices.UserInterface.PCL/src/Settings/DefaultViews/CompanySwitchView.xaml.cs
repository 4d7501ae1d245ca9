/*
 * Code-behind for a Xamarin.Forms content view whose constructor only builds its XAML-compiled
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CompanySwitchView : ContentView
	{
		public CompanySwitchView()
		{
			InitializeComponent();
		}
	}
}
