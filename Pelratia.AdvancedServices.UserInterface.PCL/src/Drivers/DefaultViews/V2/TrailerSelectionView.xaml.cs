/*
 * Code-behind for a Xamarin.Forms view whose layout comes from compiled XAML; it adds no behavior
 * of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class TrailerSelectionView : ContentView
	{
        public TrailerSelectionView ()
		{
            // Loads the children declared in XAML; named elements stay null until this call runs.
            InitializeComponent ();
        }
    }
}
