using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.MobileTracking;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.LocationTracker
{
    /// <summary>
    /// Records the device's journeys for one vehicle: starting a journey gives it a new id and
    /// records every position the device's geolocator reports (the first as the journey's start)
    /// until it is stopped, which records the journey's end. Changing the vehicle ends the journey
    /// under way and starts a new one for the new vehicle.
    /// </summary>
    public class RecordLocationModel : BaseModel
    {
        /// <summary>
        /// Marks that no journey has started. JourneyId shows it as an empty string.
        /// </summary>
        private const string NoJourney = "-1";

        private IGeolocator geolocator;
        private Vehicle vehicle;
        private Position lastPosition;
        private bool isListening;
        private bool journeyStartRecorded;
        private string journeyId = NoJourney;
        private DateTime? startOfJourney;
        private DateTime? endOfJourney;
        private DelegateCommand<object> toggleListening;
        private DelegateCommand<object> refreshVehicles;

        /// <summary>
        /// Raised when a journey starts, also after a confirmed vehicle change, so the page starts
        /// its duration timer.
        /// </summary>
        public event EventHandler RestartUITimerEvent;

        /// <summary>
        /// Empty while no journey has been recorded.
        /// </summary>
        public string JourneyId
        {
            get { return journeyId == NoJourney ? string.Empty : journeyId; }
        }

        public string StartOfJourney
        {
            // The '/' and ':' in the pattern are replaced by the current culture's date and time
            // separators.
            get { return startOfJourney.HasValue ? startOfJourney.Value.ToString("dd/MM/yyyy HH:mm:ss") : string.Empty; }
        }

        public string EndOfJourney
        {
            get { return endOfJourney.HasValue ? endOfJourney.Value.ToString("dd/MM/yyyy HH:mm:ss") : string.Empty; }
        }

        public string JourneyDuration
        {
            get
            {
                if (!startOfJourney.HasValue)
                    return string.Empty;

                // A running journey is measured up to now. Whole hours are not wrapped at a day,
                // so 1 day 2 h 5 min 9 s shows as 26:05:09.
                var duration = (endOfJourney ?? DateTime.Now) - startOfJourney.Value;
                return string.Format("{0:00}:{1:00}:{2:00}", (int)duration.TotalHours, duration.Minutes, duration.Seconds);
            }
        }

        public string JourneyStatus
        {
            get
            {
                if (isListening)
                    return "Journey in progress";
                // After a stop this reads "Journey ended" until the next start; before any journey
                // it reads "No journey".
                return startOfJourney.HasValue ? "Journey ended" : "No journey";
            }
        }

        public string CurrentVehicle
        {
            get { return vehicle == null ? "No vehicle" : vehicle.Registration; }
        }

        /// <summary>
        /// Journeys are started and stopped by hand with ToggleListening.
        /// </summary>
        public bool IsManualJourney
        {
            get { return true; }
        }

        public string CommandText
        {
            get { return isListening ? "Stop Journey" : "Start Journey"; }
        }

        public ICommand ToggleListening
        {
            get
            {
                if (toggleListening == null)
                {
                    toggleListening = new DelegateCommand<object>(executeToggleListening);
                }
                return toggleListening;
            }
        }

        /// <summary>
        /// Lets the user pick the vehicle the journeys are recorded for.
        /// </summary>
        public ICommand RefreshVehicles
        {
            get
            {
                if (refreshVehicles == null)
                {
                    refreshVehicles = new DelegateCommand<object>(executeRefreshVehicles);
                }
                return refreshVehicles;
            }
        }

        public override void Initialize()
        {
            // The service may be missing, which leaves geolocator null. StartJourney then reports
            // an error instead of starting.
            geolocator = DependencyService.Get<IGeolocator>()?.Create();
            if (geolocator != null)
            {
                geolocator.PositionChanged += Geolocator_PositionChanged;
            }
        }

        /// <summary>
        /// Called every second by the page's timer; refreshes the duration and keeps the timer
        /// running while a journey is under way.
        /// </summary>
        public bool OnJourneyDurationChanged()
        {
            OnPropertyChanged("JourneyDuration");
            // Returning false once the journey stops lets the timer end.
            return isListening;
        }

        private void executeToggleListening(object arg)
        {
            if (isListening)
            {
                StopJourney();
            }
            else if (StartJourney())
            {
                RestartUITimerEvent?.Invoke(this, EventArgs.Empty);
            }
        }

        private async void executeRefreshVehicles(object arg)
        {
            try
            {
                var vehicles = VehicleCollection.Fill(false).Where(o => !o.IsTrailer).ToList();
                var selected = await IndexPage.SelectItem<Vehicle>("Select Vehicle", "Registration", false, vehicles, vehicle, null);
                // Cancelling, or choosing the current vehicle again, changes nothing and leaves
                // any journey running.
                if (selected == null || (vehicle != null && selected.Id == vehicle.Id))
                    return;

                // The journey is stopped before the vehicle changes, so its end is recorded under
                // the old registration.
                var wasListening = isListening;
                if (wasListening)
                {
                    StopJourney();
                }

                vehicle = selected;
                OnPropertyChanged("CurrentVehicle");

                // A new journey, with a new id, starts only if one was running before.
                if (wasListening && StartJourney())
                {
                    RestartUITimerEvent?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private bool StartJourney()
        {
            if (geolocator == null)
            {
                OnActionCompleted(ViewActionType.Error, "Location services are not available on this device.");
                return false;
            }

            if (vehicle == null)
            {
                OnActionCompleted(ViewActionType.Error, "Select a vehicle before starting a journey.");
                return false;
            }

            // Each start gets a fresh id and clears the end time. Resetting journeyStartRecorded
            // makes the next position the JourneyStart event.
            journeyId = Guid.NewGuid().ToString();
            startOfJourney = DateTime.Now;
            endOfJourney = null;
            journeyStartRecorded = false;
            isListening = true;
            geolocator.StartListening(1000, 0);
            NotifyJourneyChanged();
            return true;
        }

        private void StopJourney()
        {
            isListening = false;
            // geolocator is not null here: isListening is only true after StartJourney has checked
            // it.
            geolocator.StopListening();

            // The end is recorded at the last known position, and only if this journey recorded a
            // start. If no position arrived, no end event is written. vehicle is not null, because
            // it is never cleared once selected.
            if (lastPosition != null && journeyStartRecorded)
            {
                MobileLocation.RecordLocationWithEvent(lastPosition, TrackingEventType.JourneyEnd, journeyId, vehicle.Registration, Core.Application.UserId, vehicle.Id);
            }

            // Set even when no end event was recorded, so the duration stops either way.
            endOfJourney = DateTime.Now;
            NotifyJourneyChanged();
        }

        private void Geolocator_PositionChanged(object sender, PositionEventArgs e)
        {
            // Positions reported after a stop are ignored.
            if (!isListening || vehicle == null)
                return;

            lastPosition = e.Position;
            // The first position of a journey marks its start; later ones are recorded as Unknown.
            var eventType = journeyStartRecorded ? TrackingEventType.Unknown : TrackingEventType.JourneyStart;
            journeyStartRecorded = true;
            MobileLocation.RecordLocationWithEvent(e.Position, eventType, journeyId, vehicle.Registration, Core.Application.UserId, vehicle.Id);
        }

        private void NotifyJourneyChanged()
        {
            // Every journey-derived property is announced together, because start and stop change
            // all of them.
            OnPropertyChanged("JourneyId");
            OnPropertyChanged("StartOfJourney");
            OnPropertyChanged("EndOfJourney");
            OnPropertyChanged("JourneyDuration");
            OnPropertyChanged("JourneyStatus");
            OnPropertyChanged("CommandText");
        }
    }
}
