/*
 * Code-behind for a Xamarin.Forms view whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class EditableGoodsView : ContentView
	{
		public EditableGoodsView()
		{
			// Builds the controls declared in the XAML; none exist before this call.
			InitializeComponent ();
		}
	}
}
