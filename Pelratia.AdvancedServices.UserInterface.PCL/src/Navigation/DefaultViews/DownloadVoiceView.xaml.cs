/*
 * Code-behind for a content view whose layout is defined in its XAML, which is compiled at build
 * time; it adds no behavior of its own.
 */
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Telerik.XamarinForms.Primitives;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DownloadVoiceView : ContentView
	{
		public DownloadVoiceView ()
		{
			// Builds the child elements declared in the XAML, so this call must run before any
			// named element from the markup is used.
			InitializeComponent();
		}
	}
}
