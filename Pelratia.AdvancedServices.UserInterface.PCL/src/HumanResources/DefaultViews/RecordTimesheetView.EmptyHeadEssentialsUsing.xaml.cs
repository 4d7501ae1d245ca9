using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class RecordTimesheetView : ContentView
  {
  }
}
