/*
 * A Xamarin.Forms content view whose XAML layout is compiled at build time and built by its
 * constructor.
 */
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrailerOptionsPageView : ContentView
    {
        public TrailerOptionsPageView()
        {
            // Creates the controls declared in the paired XAML file; without this call the view
            // shows nothing.
            InitializeComponent();
        }
    }
}
