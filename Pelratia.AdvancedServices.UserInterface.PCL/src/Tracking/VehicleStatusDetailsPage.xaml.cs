using System;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
	/// <summary>
	/// Displays the status of an Vehicle
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class VehicleStatusDetailsPage : BasicPage
	{
		/// <summary>
		/// Gets the current view.
		/// </summary>
		/// <value>
		/// The current view.
		/// </value>
		public UnitStatusDetailsModel CurrentView => BindingContext as UnitStatusDetailsModel;

		/// <summary>
		/// Initializes a new instance of the <see cref="VehicleStatusDetailsPage"/> class.
		/// </summary>
		public VehicleStatusDetailsPage()
		{
			InitializeComponent();
		}

		/// <summary>
		/// When overridden in derived classes, is called at the very beginning of the sequence of initialization calls.
		/// </summary>
		protected override void OnInitialize()
		{
			// set the DataContext
			InitializeDataContextAsync<UnitStatusDetailsModel>();
		}

		/// <summary>
		/// Called when the page finishes initializing. Wire up UI logic here.
		/// </summary>
		/// <param name="context"></param>
		protected override void InitializeCompleted(object context)
		{
			// Everything below reads CurrentView, so the binding context must already be a
			// UnitStatusDetailsModel when this runs.
			base.InitializeCompleted(context);

			// On UWP the phone icons are set to fit inside their bounds; other platforms keep the
			// aspect from the XAML.
			if (Device.RuntimePlatform == "UWP")
			{
				imagePhoneDriverOne.Aspect = Aspect.AspectFit;
				imagePhoneDriverTwo.Aspect = Aspect.AspectFit;
				imagePhoneVehicle.Aspect = Aspect.AspectFit;
			}

			// configure menu items and navigation
			ToolbarItems.Add(new ToolbarItem
			{
				Text = "Refresh",
				IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
				Command = CurrentView.Refresh
			});
			// Unlike Refresh, the Manifest icon ignores the toolbar theme setting.
			ToolbarItems.Add(new ToolbarItem
			{
				Text = "Manifest",
				IconImageSource = ToolBarIconHelper.GetNameIgnoringThemeSettings("manifest"),
				Command = new Command(ShowLoads)
			});

			// configure button clicks
			var mapTap = new TapGestureRecognizer(); mapTap.Tapped += MapTapped; boxViewTap.GestureRecognizers.Add(mapTap);
			// Each gesture is attached to the whole grid, so a tap anywhere in the row places a
			// call, and the grid is what gets highlighted.
			var driverOneTapped = new TapGestureRecognizer(); driverOneTapped.Tapped += DriverOneTapped; gridDriverOne.GestureRecognizers.Add(driverOneTapped);
			var driverTwoTapped = new TapGestureRecognizer(); driverTwoTapped.Tapped += DriverTwoTapped; gridDriverTwo.GestureRecognizers.Add(driverTwoTapped);
			var vehicleTapped = new TapGestureRecognizer(); vehicleTapped.Tapped += VehicleTapped; gridVehicleTelephone.GestureRecognizers.Add(vehicleTapped);

			// only add the vehicle to the map when its location is current
			if (!CurrentView.BoundObject.IsCurrentLocationStale)
			{
				AddVehicleToMap();
			}
		
		}

		/// <summary>
		/// Fires when view action is completed.
		/// </summary>
		/// <param name="sender">The object that raises the event; set this value to null when raising the event from a static context.</param>
		/// <param name="e">Event args.</param>
		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);

			// Only a refresh whose message is "Map" re-places the marker; other refreshes leave
			// the map as it is.
			if ((e.ActionType == ViewActionType.Refresh) && (e.Message == "Map"))
				AddVehicleToMap();
		}

		/// <summary>
		/// Adds the vehicle to map.
		/// </summary>
		private void AddVehicleToMap()
		{
			// Clear first, because this runs both at start-up and after each "Map" refresh, and
			// the map should only ever hold one vehicle marker.
			xamarinMap.MapMarkers.Clear();
			xamarinMap.MapMarkers.Add(new MapMarker
			{
				Type = MarkerType.Vehicle,
				BindingContext = CurrentView.BoundObject,
				Rotation = (float)CurrentView.BoundObject.CurrentLocation.Heading.Value,
				Position = CurrentView.BoundObject.CurrentLocation.Address.GeoPoint
			});
			// Fit the view after the marker is added so the map frames the vehicle's current
			// position.
			xamarinMap.BestFit();
		}

		/// <summary>
		/// Shows the loads.
		/// </summary>
		private void ShowLoads()
		{
			// The vehicle's Id is passed under the key "UnitId".
			var args = new NameValueItemCollection { new NameValueItem { Key = "UnitId", Value = CurrentView.BoundObject.Vehicle.Id } };
			WindowManager.PushAsync<LoadDetailsPage>(args);
		}

		//// events

		/// <summary>
		/// Maps the tapped.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void MapTapped(object sender, EventArgs e)
		{
			WindowManager.HighlightView(sender as View);
			// The map page receives both the registration text and the whole Vehicle object.
			var args = new NameValueItemCollection
			{
				new NameValueItem
				{
					Key = "Registration",
					Value = CurrentView.BoundObject.Vehicle.Registration
				},
				new NameValueItem
				{
					Key = "Vehicle",
					Value = CurrentView.BoundObject.Vehicle
				}
			};
			WindowManager.PushAsync<ManifestMapPage>(args);
		}

		/// <summary>
		/// Drivers the one tapped.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void DriverOneTapped(object sender, EventArgs e)
		{
			WindowManager.HighlightView(sender as View);
			// The call commands take no parameter, so null is passed.
			CurrentView.CallDriverOne.Execute(null);
		}

		/// <summary>
		/// Drivers the two tapped.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void DriverTwoTapped(object sender, EventArgs e)
		{
			WindowManager.HighlightView(sender as View);
			CurrentView.CallDriverTwo.Execute(null);
		}

		/// <summary>
		/// Vehicles the tapped.
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void VehicleTapped(object sender, EventArgs e)
		{
			WindowManager.HighlightView(sender as View);
			CurrentView.CallVehicle.Execute(null);
		}

	}
}
