using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.Primitives;

using Pelratia.Base;
using Pelratia.Common.ContentDataCarriers;
using Pelratia.Essentials.Base;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.UserInterface.Delegates;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class RecordTimesheetView : ContentView
	{
	}
}
