using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    /// <summary>
    /// Represents the control for the settings of the navigation
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NavigationSettingView : ContentView
    {
        /// <summary>
        /// Creates a new navigation setting view
        /// </summary>
        public NavigationSettingView()
        {
            // Builds the compiled XAML tree; named elements such as gridUpdateMaps stay null until
            // this returns.
            InitializeComponent();
        }
    }
}
