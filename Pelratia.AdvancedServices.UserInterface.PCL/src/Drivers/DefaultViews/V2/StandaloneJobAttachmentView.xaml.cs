/*
 * Xamarin.Forms content view whose layout is declared in its paired XAML, which is compiled at
 * build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class StandaloneJobAttachmentView : ContentView
	{
		public StandaloneJobAttachmentView()
		{
			// Builds the controls declared in the XAML and must run before they are used.
			InitializeComponent();
		}
	}
}
