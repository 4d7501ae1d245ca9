/*
 * Hosts the waste water collection form as a saveable page that shows WasteWaterCollectionView by
 * default. The page takes its title from the driver vehicles summary setting and asks for
 * confirmation before closing.
 */
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V2;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WasteWaterCollectionPage
        : SaveablePage<WasteWaterCollectionModel>
    {
        public override string DefaultTitle => DriverSettings.Current.VehiclesSummary;

        protected override ContentView DefaultView => new WasteWaterCollectionView();

        public WasteWaterCollectionPage()
        {
            InitializeComponent();

            this.EnableConfirmClose();
        }

        /// <summary>
        /// Adds nothing beyond the base initialization.
        /// </summary>
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
        }
    }
}
