/*
 * Runs a location tracking page whose RecordLocationModel is loaded asynchronously. The
 * constructor adds a View item that opens the current journey. Once the model is ready, the page
 * adds an Update Vehicle item and subscribes to the model's timer restart event. That event, or a
 * completed LocationTracking view action, starts a one-second timer that refreshes the journey
 * duration.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.UserInterface.LocationTracker;
using Pelratia.AdvancedServices.ViewModels.LocationTracker;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.LocationTracker
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LocationTrackingPage : BasicPage
	{
		/// <summary>
		/// Null until BindingContext holds a RecordLocationModel.
		/// </summary>
		public RecordLocationModel DataContext => BindingContext as RecordLocationModel;

		public LocationTrackingPage()
		{
			InitializeComponent();

			DisableContextCaching();
			ToolbarItems.Add(new ToolbarItem
			{
				Text = "View",
				IconImageSource = ToolBarIconHelper.GetName("journey", ClientDataCache.ToolbarIconThemeMode),
				Command = new Command(() =>
				{
					DisplayJourney();
				})
			});
		}

		protected override void OnInitialize()
		{
			InitializeDataContextAsync<RecordLocationModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			// DataContext exists only after initialization completes, so the subscription cannot
			// happen in the constructor.
			DataContext.RestartUITimerEvent += VehicleChangeConfirmed;
			ToolbarItems.Add(new ToolbarItem
			{
				Text = "Update Vehicle",
				IconImageSource = ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
				Command = new Command(() =>
				{
					DataContext.RefreshVehicles.Execute(null);
				})
			});
		}
		void VehicleChangeConfirmed(object sender, EventArgs e)
		{
			StartUpdateTimer();
		}

		public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);
			if (e.ActionType == ViewActionType.LocationTracking)
			{
				StartUpdateTimer();
			}
		}

		void StartUpdateTimer()
		{
			// Device.StartTimer repeats the callback while OnJourneyDurationChanged returns true
			// and stops once it returns false.
			Device.StartTimer(TimeSpan.FromSeconds(1), () => DataContext.OnJourneyDurationChanged());
		}
		void DisplayJourney()
		{
			// A toast replaces navigation when there is no journey id.
			if (String.IsNullOrEmpty(DataContext.JourneyId))
			{
				WindowManager.ShowToast("No journey to view.", ToastLength.Short);
				return;
			}

			// ViewJourneyPage gets the id under the key JourneyId.
			var arg = new NameValueItemCollection
			{
				new NameValueItem
				{
					Key = "JourneyId",
					Value = DataContext.JourneyId
				}
			};
			WindowManager.PushAsync<ViewJourneyPage>(arg);
		}
	}
}
