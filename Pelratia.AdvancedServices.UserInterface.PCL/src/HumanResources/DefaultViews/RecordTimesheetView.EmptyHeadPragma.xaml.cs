#pragma warning disable
namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    public partial class RecordTimesheetView : global::Xamarin.Forms.ContentView
    {
    }
}
