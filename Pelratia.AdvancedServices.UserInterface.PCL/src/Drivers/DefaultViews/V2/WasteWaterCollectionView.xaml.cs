/*
 * Code-behind for a Xamarin.Forms content view whose layout is compiled from XAML at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Telerik.XamarinForms.DataControls;

using Pelratia.Common.Sql.Results;
using Pelratia.AdvancedServices.ViewModels;

namespace Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WasteWaterCollectionView : ContentView
    {
        public WasteWaterCollectionView()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
