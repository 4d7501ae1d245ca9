/*
 * Code-behind for a content view whose whole layout comes from its build-time-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Drivers;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TankCollectionView : ContentView
    {
        public TankCollectionView()
        {
            // Creates the XAML-declared controls; without it the view stays empty.
            InitializeComponent();
        }
    }
}
