/*
 * Code-behind for a Xamarin.Forms content view whose layout is XAML compiled at build time; it
 * only loads that markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.AdvancedServices.DataClient.ViewModel;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class DriverCalendarView : ContentView
{
    public DriverCalendarView()
    {
        // Builds the XAML-declared elements; named fields stay null until this runs.
        InitializeComponent();
    }
}
