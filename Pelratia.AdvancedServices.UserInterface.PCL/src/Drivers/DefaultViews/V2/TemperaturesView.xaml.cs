/*
 * Xamarin.Forms content view whose layout comes entirely from its XAML, which is compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels;

using Telerik.XamarinForms.Common;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class TemperaturesView : ContentView
	{
		public TemperaturesView()
		{
			// Creates the controls declared in the XAML; they do not exist before this call.
			InitializeComponent();
		}
	}
}
