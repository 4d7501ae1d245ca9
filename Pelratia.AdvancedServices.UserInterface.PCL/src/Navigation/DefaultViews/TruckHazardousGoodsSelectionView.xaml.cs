/*
 * Code-behind for a Xamarin.Forms view whose layout comes entirely from its compiled XAML; it adds
 * no logic of its own.
 */
using System.Runtime.CompilerServices;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation.DefaultViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TruckHazardousGoodsSelectionView : ContentView
    {
        public TruckHazardousGoodsSelectionView()
        {
            // Builds the child elements declared in the XAML and attaches them to this view.
            InitializeComponent();
        }
    }
}
