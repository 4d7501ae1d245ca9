/*
 * Declares a content page with no logic of its own; its layout and controls come only from its
 * compiled XAML.
 */
using Telerik.XamarinForms.Common;
using Telerik.XamarinForms.Input;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class WaitPage : ContentPage
	{
		public WaitPage()
		{
            InitializeComponent();
		}
	}
}
