/*
 * Binds the load list's empty-state label, item list and close button in code, using property
 * names of MyLoadCollection as binding paths.
 */
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Telerik.XamarinForms.DataControls;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
	public partial class LoadListView : ContentView
	{
		public LoadListView ()
		{
            InitializeComponent ();

            noLoads.SetBinding(Label.TextProperty, nameof(MyLoadCollection.NoLoadsMessage));

            radListViewItems.SetBinding(RadListView.ItemsSourceProperty, nameof(MyLoadCollection.SourceCollection));

            // Path "." binds to the source object itself, so the close section receives the whole
            // binding context rather than one of its properties.
            gridCloseSection.SetBinding(BindableObject.BindingContextProperty, ".");

            buttonClose.SetBinding(Button.CommandProperty, nameof(MyLoadCollection.Close));
        }
	}
}
