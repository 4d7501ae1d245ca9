using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    /// <summary>
    /// The default view of the job calendars (CalendarPage): month header, the day grid
    /// ("gridDay") the page fills, and the status buttons of the picked day.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarPageView : ContentView
    {
        public CalendarPageView()
        {
            InitializeComponent();
        }
    }
}
