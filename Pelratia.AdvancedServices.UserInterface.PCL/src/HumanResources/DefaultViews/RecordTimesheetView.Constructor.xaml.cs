/*
 * Loads the timesheet view's XAML, then binds its list items and close button to the model set as
 * its binding context.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Telerik.XamarinForms.DataControls;
using Pelratia.Base.ObjectModel;
using Telerik.XamarinForms.DataControls.ListView;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecordTimesheetView : ContentView
	{
		public RecordTimesheetView ()
		{
			// Must run first, since it creates radListView and buttonClose from the XAML.
			InitializeComponent ();
			// Path-only bindings resolve against BindingContext whenever it is set.
			radListView.SetBinding (RadListView.ItemsSourceProperty, nameof (RecordTimesheetModel.SourceCollection));
			buttonClose.SetBinding (Button.CommandProperty, nameof (RecordTimesheetModel.Close));
		}
	}
}
