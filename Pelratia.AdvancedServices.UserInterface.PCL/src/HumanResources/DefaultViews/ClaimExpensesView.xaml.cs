/*
 * Code-behind for a Xamarin.Forms content view whose layout is declared in XAML and compiled at
 * build time.
 */
using Telerik.XamarinForms.Common;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.Primitives;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimExpensesView : ContentView
    {
        public ClaimExpensesView()
        {
            // Builds the XAML-declared controls, so it must run before any code uses them.
            InitializeComponent();
        }
    }
}
