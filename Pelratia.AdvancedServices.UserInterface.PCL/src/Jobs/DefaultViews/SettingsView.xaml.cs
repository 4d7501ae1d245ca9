/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using System.Runtime.CompilerServices;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsView : ContentView
    {
        public SettingsView()
        {
            // Builds the elements declared in the paired XAML; named element fields stay null
            // until this runs.
            InitializeComponent();
        }
    }
}
