/*
 * Builds a page listing tracking events of the AssignedJourneys data type for a selected vehicle.
 * On initialization it adds that data type as a parameter and asks the base page to create a
 * UnitEventEnquiryModel asynchronously, then reloads the model once it is ready. Taps on the
 * vehicle picker choose a vehicle from the model's collection, and taps on a journey row may open
 * its detail page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DailyJourneysPage : BasicPage
	{
        /// <summary>
        /// Null until the binding context holds a UnitEventEnquiryModel, so handlers that use it
        /// assume initialization has completed.
        /// </summary>
        public UnitEventEnquiryModel CurrentView => BindingContext as UnitEventEnquiryModel;

        public DailyJourneysPage()
		{
            InitializeComponent();

            listViewItems.ItemTapped += listViewItems_ItemTapped;

            // The Refresh toolbar item exists only on UWP and delegates to the model's Refresh
            // command.
            if (Device.RuntimePlatform == "UWP")
            {
                ToolbarItems.Add(new ToolbarItem()
                {
                    Text = "Refresh",
                    IconImageSource = (ImageSource)ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),

                    Command = new Command(() => 
                    {
                        CurrentView.Refresh.Execute(null);
                    })
                });;
            }
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();

            // The parameter is added before the data context is created, so it is already present
            // when the model is initialized.
            Parameters.Add("DataType", TrackingEventDataType.AssignedJourneys);

            InitializeDataContextAsync<UnitEventEnquiryModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // The reload runs here because CurrentView is only set once the context is ready.
            CurrentView.Reload();
        }

        async private void IndexPicker_Tapped(object sender, EventArgs e)
        {
            // The current selection and the "vehicleIndexItem" template from page resources are
            // passed in, and the picker's result replaces SelectedVehicle.
            CurrentView.SelectedVehicle =  await IndexPage.SelectItem<Vehicle>("Select vehicle", CurrentView.VehicleCollection, CurrentView.SelectedVehicle, Resources["vehicleIndexItem"] as DataTemplate);
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Only journeys with IsNotSmallerJourneys set open details, with the journey Id passed
            // under the key "ObjectId".
            if ((e.Item as JourneyInformation).IsNotSmallerJourneys)
            {
                WindowManager.PushAsync<DailyJourneyDetails>(new NameValueItemCollection() { new NameValueItem() { Key = "ObjectId", Value = (e.Item as JourneyInformation).Id } });
            }

            // Clearing the selection removes the row highlight after every tap.
            listViewItems.SelectedItem = null;
        }
    }
}
