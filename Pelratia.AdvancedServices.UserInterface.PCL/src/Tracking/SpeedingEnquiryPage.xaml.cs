/*
 * Shows speeding events for a chosen vehicle and opens a map for a tapped event. OnInitialize tags
 * the page parameters with the Speeding data type and starts building the UnitEventEnquiryModel
 * binding context asynchronously; InitializeCompleted then reloads that model. The vehicle picker
 * replaces the model's selected vehicle, and tapping a list row pushes EventLocationMapPage with a
 * title, the data type and the event id.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.ViewModels;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Common.UI;
using Pelratia.Base.ObjectModel;
using System.Windows.Input;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpeedingEnquiryPage : BasicPage
    {
        /// <summary>
        /// Null until the asynchronous initialization has set a UnitEventEnquiryModel as the
        /// binding context.
        /// </summary>
        public UnitEventEnquiryModel CurrentView
        {
            get
            {
                return this.BindingContext as UnitEventEnquiryModel;
            }
        }

        public SpeedingEnquiryPage()
        {
            this.InitializeComponent();

            this.listViewItems.ItemTapped += listViewItems_ItemTapped;

            // CurrentView is read when the button is tapped, not here, because the binding context
            // is not yet set during construction.
            if (Device.RuntimePlatform == Device.UWP)
                ToolbarItems.Add(new ToolbarItem() { Text = "Refresh", IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode), Command = new Command(() => CurrentView.Refresh.Execute(null)) });
        }

        protected override void OnInitialize()
        {
            base.OnInitialize();
            // Added before the data context is created, so the data type is already in Parameters
            // when initialization starts.
            Parameters.Add("DataType", TrackingEventDataType.Speeding);
            InitializeDataContextAsync<UnitEventEnquiryModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // Reloading waits for this callback because CurrentView would still be null any
            // earlier.
            CurrentView.Reload();
        }

        async void IndexPicker_Tapped(object sender, EventArgs e)
        {
            // The picker starts on the current vehicle, and whatever it returns is assigned back
            // as the selection.
            CurrentView.SelectedVehicle = await IndexPage.SelectItem<Vehicle>("Select vehicle", CurrentView.VehicleCollection, CurrentView.SelectedVehicle, this.Resources["vehicleIndexItem"] as DataTemplate);
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            NameValueItemCollection parameters = new NameValueItemCollection();
            parameters.Add(new NameValueItem() { Key = "Title", Value = "Speeding " + CurrentView.SelectedVehicle.Registration });
            parameters.Add(new NameValueItem() { Key = "DataType", Value = TrackingEventDataType.Speeding });
            parameters.Add(new NameValueItem() { Key = "EventId", Value = (e.Item as EventLocation).Id });

            WindowManager.PushAsync<EventLocationMapPage>(parameters);

            // Clears the highlight that the tap left on the row.
            listViewItems.SelectedItem = null;
        }
    }
}
