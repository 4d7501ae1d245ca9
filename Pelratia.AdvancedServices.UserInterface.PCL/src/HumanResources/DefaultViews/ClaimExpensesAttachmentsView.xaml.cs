/*
 * Code-behind for a Xamarin.Forms content view whose layout is defined in XAML and compiled at
 * build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimExpensesAttachmentsView : ContentView
    {
        public ClaimExpensesAttachmentsView()
        {
            // Builds the XAML layout; named elements from the markup stay unset until this runs.
            InitializeComponent();
        }
    }
}
