/*
 * A content view whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2 {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class SealNumberView : ContentView {
		public SealNumberView () {
			// Builds the elements declared in the XAML, so it must run before they are used.
			InitializeComponent ();
		}
	}
}
