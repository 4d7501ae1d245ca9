/*
 * Shows the details of one daily journey on a Xamarin.Forms page. Once the base page has
 * initialized the view model, it draws a line between the journey's start and end addresses on the
 * map, adds a green pin at the start and a red pin at the end, fits the map and sets the title
 * from the registration. Tap handlers then open a journey map page or run call commands on the
 * view model.
 */
namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
	using Pelratia.AdvancedServices.Core.ObjectModel;
	using Pelratia.AdvancedServices.DataClient.ViewModel;
	using Pelratia.AdvancedServices.ViewModels.Tracking;
	using Pelratia.Base.ObjectModel;
	using Pelratia.Base.Spatial;
	using Pelratia.Common.UI;
	using System;
	using Xamarin.Forms;
	using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

	public partial class DailyJourneyDetails : BasicPage
	{
		/// <summary>
		/// Gets the current view model
		/// </summary>
		public DailyJourneyDetailsModel CurrentView
		{
			get
			{
				// This is null when the binding context is not a DailyJourneyDetailsModel, and the
				// handlers below use it without checking.
				return this.BindingContext as DailyJourneyDetailsModel;
			}
		}

		public DailyJourneyDetails()
		{
			this.InitializeComponent();
		}

		protected override void OnInitialize()
		{
			this.InitializeDataContextAsync<DailyJourneyDetailsModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			// The line gets zero, one or two points, depending on which addresses are present, and
			// is added to the map even when it has fewer than two.
			Polyline line = new Polyline()
			{
				Color = Color.Black,
				Width = 0.5F,
			};

			if (this.CurrentView.BoundObject.FromAddress != null)
			{
				line.Points.Add(this.CurrentView.BoundObject.FromAddress.GeoPoint);
			}

			if (this.CurrentView.BoundObject.ToAddress != null)
			{
				line.Points.Add(this.CurrentView.BoundObject.ToAddress.GeoPoint);
			}

			this.xamarinMap.Polylines.Add(line);

			if (this.CurrentView.BoundObject.FromAddress != null)
			{
				this.xamarinMap.MapMarkers.Add(new MapMarker()
				{
					Type = MarkerType.Pin,
					Color = Color.Green,
					Position = this.CurrentView.BoundObject.FromAddress.GeoPoint
				});
			}

			if (this.CurrentView.BoundObject.ToAddress != null)
			{
				this.xamarinMap.MapMarkers.Add(new MapMarker()
				{
					Type = MarkerType.Pin,
					Color = Color.Red,
					Position = this.CurrentView.BoundObject.ToAddress.GeoPoint
				});
			}
		
			this.xamarinMap.BestFit();

			this.Title = "Journey " + this.CurrentView.BoundObject.Registration;

			// Each run of this method adds new recognizers, so running it twice would fire every
			// tap handler twice.
			var tapForMap = new TapGestureRecognizer();
			tapForMap.Tapped += this.MapTapped;
			this.boxViewTap.GestureRecognizers.Add(tapForMap);

			var tapForDriverOne = new TapGestureRecognizer();
			tapForDriverOne.Tapped += this.DriverOneTapped;
			this.gridDriverOne.GestureRecognizers.Add(tapForDriverOne);

			var tapForDriverTwo = new TapGestureRecognizer();
			tapForDriverTwo.Tapped += this.DriverTwoTapped;
			this.gridDriverTwo.GestureRecognizers.Add(tapForDriverTwo);
			
			var tapForVehicle = new TapGestureRecognizer();
			tapForVehicle.Tapped += this.VehicleTapped;
			this.gridVehicleTelephone.GestureRecognizers.Add(tapForVehicle);
		}

		private void MapTapped(object sender, EventArgs e)
		{
			WindowManager.HighlightView(sender as View);

			// Gives EventLocationMapPage the same title as this page, the All data type and the
			// journey Id under the key EventId.
			var parameters = new NameValueItemCollection();
			parameters.Add(new NameValueItem()
			{
				Key = "Title",
				Value = "Journey " + CurrentView.BoundObject.Registration
			});
			parameters.Add(new NameValueItem()
			{
				Key = "DataType",
				Value = TrackingEventDataType.All
			});
			parameters.Add(new NameValueItem()
			{
				Key = "EventId",
				Value = CurrentView.BoundObject.Id
			});

			WindowManager.PushAsync<EventLocationMapPage>(parameters);
		}

		private void DriverOneTapped(object sender, EventArgs e)
		{
			WindowManager.HighlightView(sender as View);
			// The command runs with a null parameter, and its CanExecute is not checked first.
			this.CurrentView.CallDriverOne.Execute(null);
		}

		private void DriverTwoTapped(object sender, EventArgs e)
		{
			WindowManager.HighlightView(sender as View);
			this.CurrentView.CallDriverTwo.Execute(null);
		}

		private void VehicleTapped(object sender, EventArgs e)
		{
			WindowManager.HighlightView(sender as View);
			this.CurrentView.CallVehicle.Execute(null);
		}
	}
}
