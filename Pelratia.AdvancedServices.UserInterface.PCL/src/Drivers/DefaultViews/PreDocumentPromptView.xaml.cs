/*
 * Xamarin.Forms content view whose layout comes from its companion XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PreDocumentPromptView : ContentView
	{
		public PreDocumentPromptView()
		{
			// Builds the XAML-defined content; without this call the view stays empty.
			InitializeComponent();
		}
	}
}
