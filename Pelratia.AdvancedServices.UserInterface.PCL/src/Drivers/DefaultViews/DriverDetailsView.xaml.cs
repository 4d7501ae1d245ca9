/*
 * A XAML-compiled content view whose layout lives entirely in its paired markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DriverDetailsView : ContentView
    {
        #region Constructor

        public DriverDetailsView()
        {
            // Builds the markup's elements; named children stay null until this call.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
