/*
 * Code-behind for a Xamarin.Forms content view whose layout comes entirely from its XAML, compiled
 * at build time; it only loads that markup.
 */
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Common;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    /// <summary>
    /// Interaction logic for JobWeightView.xaml
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobWeightView : ContentView
    {
        public JobWeightView()
        {
            // Builds the element tree from the markup, so elements named in the XAML stay unset
            // until this call returns.
            InitializeComponent();
        }
    }
}
