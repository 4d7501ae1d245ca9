/*
 * Hosts a saveable page for ActualEstimatedValueCollectionModel that asks before closing and shows
 * a new V2 ActualEstimatedValueCollectionView as its default content.
 */
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActualEstimatedValueCollectionPage : SaveablePage<ViewModels.Drivers.ActualEstimatedValueCollectionModel>
    {
        /// <summary>
        /// The title is read from DriverSettings.Current on each get, so it follows that setting's
        /// current value.
        /// </summary>
        public override string DefaultTitle { get { return DriverSettings.Current.VehiclesSummary; } }

        public ActualEstimatedValueCollectionPage()
        {
            InitializeComponent();
            EnableConfirmClose();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
        }

        protected override ContentView DefaultView
        {
            // A new view is built on every get, so two reads give two separate instances.
            get { return new DefaultViews.V2.ActualEstimatedValueCollectionView(); }
        }
    }
}
