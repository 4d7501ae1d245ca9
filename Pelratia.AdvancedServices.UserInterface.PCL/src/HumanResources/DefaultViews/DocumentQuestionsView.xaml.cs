/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DocumentQuestionsView : ContentView
	{
		public DocumentQuestionsView()
		{
			// Builds the XAML-declared controls; named elements stay null until this call runs.
			InitializeComponent();
		}
	}
}
