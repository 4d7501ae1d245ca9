/*
 * Builds the view from its XAML, then binds the list's items and the close button's command by
 * property name to whatever BindingContext the view later receives.
 */
using Xamarin.Forms;

using Telerik.XamarinForms.DataControls;
using Telerik.XamarinForms.DataControls.ListView;

using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.AdvancedServices.UserInterface.Tracking;

namespace Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews
{
	public partial class LoadDetailsView : ContentView
	{

		public LoadDetailsView()
		{
			InitializeComponent();
			// Must run after InitializeComponent, which creates listViewItems and buttonClose.
			ApplyBindings();
		}

		private void ApplyBindings()
		{
			// nameof supplies only the path string; the context is not checked against
			// LoadDetailsModel.
			listViewItems.SetBinding(RadListView.ItemsSourceProperty, nameof(LoadDetailsModel.SourceCollection));
			buttonClose.SetBinding(Button.CommandProperty, nameof(LoadDetailsModel.Navigate));
		}
	}
}
