/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in XAML that is compiled
 * at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ActualEstimatedValueCollectionView : ContentView
	{
		public ActualEstimatedValueCollectionView()
		{
			// Builds the XAML-declared child elements; the view stays empty until this runs.
			InitializeComponent();
		}
	}
}
