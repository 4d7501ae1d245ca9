/*
 * A Xamarin.Forms content view whose constructor only runs its component initialization.
 */
using Xamarin.Forms;
using Pelratia.AdvancedServices.ViewModels.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class MessageThreadView : ContentView
	{
		public MessageThreadView ()
		{
			InitializeComponent ();
		}
	}
}
