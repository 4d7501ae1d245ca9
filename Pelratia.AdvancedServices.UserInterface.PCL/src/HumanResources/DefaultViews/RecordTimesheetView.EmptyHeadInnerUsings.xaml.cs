namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{

	using Pelratia.Common;

	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]

	public partial class RecordTimesheetView : ContentView
	{
	}
}
