/*
 * A Xamarin.Forms content view whose layout is defined in its paired XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShiftTotalsOnlyView : ContentView
    {
        public ShiftTotalsOnlyView()
        {
            // Builds the XAML-defined child elements; without this call the view would stay empty.
            InitializeComponent();
        }
    }
}
