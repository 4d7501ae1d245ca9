/*
 * Code-behind for a XAML content view, compiled at build time, whose constructor only loads that
 * markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels.HumanResources;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VehicleOdosView : ContentView
	{
		/// <summary>
        /// Instantiates a default Vehicle ODOs View.
        /// </summary>
		public VehicleOdosView()
		{
			// Builds the controls declared in the XAML; named elements stay null until this call
			// returns.
			InitializeComponent ();
		}
	}
}
