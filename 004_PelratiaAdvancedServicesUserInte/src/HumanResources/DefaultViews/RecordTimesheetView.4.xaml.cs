namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
	using System.Web.Services;

	using Pelratia.AdvancedServices.Models.HumanResources;
	using Pelratia.AdvancedServices.ViewModel.HumanResources.SupportClasses;
	using Pelratia.Common;

	using Xamarin.Forms;
	using Xamarin.Forms.Xaml;

	[XamlCompilation(XamlCompilationOptions.Compile)]

	public partial class RecordTimesheetView : ContentView
	{
	}
}
