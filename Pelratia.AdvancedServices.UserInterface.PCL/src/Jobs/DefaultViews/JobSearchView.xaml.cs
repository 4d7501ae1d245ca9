/*
 * Code-behind for a Xamarin.Forms content view whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Pelratia.AdvancedServices.ViewModels.Jobs;

namespace Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobSearchView : ContentView
    {
        
        public JobSearchView()
        {
            // Builds the XAML-declared children; named elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
