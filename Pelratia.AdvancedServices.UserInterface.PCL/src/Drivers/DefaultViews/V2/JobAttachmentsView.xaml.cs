/*
 * Code-behind for a Xamarin.Forms view whose layout comes from build-compiled XAML and which adds
 * no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.IO;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class JobAttachmentsView : ContentView
	{
		public JobAttachmentsView()
		{
			// Builds the XAML-declared children, so named elements are null until this call runs.
			InitializeComponent();
		}
	}
}
