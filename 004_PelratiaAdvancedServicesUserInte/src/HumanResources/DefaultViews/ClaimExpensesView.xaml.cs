using Telerik.XamarinForms.Common;
using Pelratia.AdvancedServices.Services;
using Pelratia.AdvancedServices.UserInterface.Services;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.Domain;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.Constants;
using Telerik.XamarinForms.Primitives;
using Pelratia.Common.Services;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimExpensesView : ContentView
    {
        public ClaimExpensesView()
        {
            // Builds the XAML-defined layout; named elements stay null until this runs, so any
            // setup must follow it.
            InitializeComponent();
        }
    }
}
