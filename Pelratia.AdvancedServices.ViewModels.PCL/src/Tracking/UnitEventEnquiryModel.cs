/*
 * Loads a selected vehicle's tracking events for one day and shows them as a single list: daily
 * journeys, idling periods, speeding locations, or harsh acceleration and braking periods. Fetch
 * first fills SourceCollection with records already stored on the device, then asks the service
 * only for the part of the day after the last stored record. Each completion handler decompresses
 * the XML reply, saves the records locally and appends them on the UI dispatcher, and clears
 * IsRefreshing. Speeding takes two requests: max/min speeds first, then event locations. Changing
 * the vehicle or date empties the list, so Fetch must be called again.
 */
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class UnitEventEnquiryModel : BaseView
    {
        /// <summary>
        /// Shown by BuildInitialList when the selected-vehicle list is empty and by Fetch when no
        /// vehicle is selected.
        /// </summary>
        private const string TOAST_MESSAGE = "Select vehicles from the Vehicle Selection option first in order to search for event history";
        private ObservableCollection<Vehicle> vehicleCollection = new ObservableCollection<Vehicle>();

        /// <summary>
        /// Replaced with each successful max/min reply and used only to overwrite the speeds of
        /// speeding rows.
        /// </summary>
        private LocationHistoryMaxMinCollection locationHistoryMaxMinCollection = new LocationHistoryMaxMinCollection();

        private bool notificationVisibility;
        private DateTime selectedDate = DateTime.Now;
        /// <summary>
        /// Both bounds are set in UTC by Fetch; fromDate is then moved just past the last stored
        /// record and read again by the completion handlers to fill from the local store.
        /// </summary>
        private DateTime fromDate;
        private DateTime toDate;
        private Vehicle selectedVehicle;
        public bool NotificationVisibility
        {
            get
            {
                return notificationVisibility;
            }
            set
            {
                notificationVisibility = value;
                OnPropertyChanged("NotificationVisibility");
            }
        }

        public ObservableCollection<Vehicle> VehicleCollection
        {
            get
            {
                return vehicleCollection;
            }
        }
        public LocationHistoryMaxMinCollection LocationHistoryMaxMinCollection
        {
            get
            {
                return locationHistoryMaxMinCollection;
            }
        }

        public Vehicle SelectedVehicle
        {
            get
            {
                return selectedVehicle;
            }
            // A different vehicle makes the shown rows stale, so they are dropped;
            // UpdateNotification(false) then sets NotificationVisibility to true without a toast
            // because the list is now empty.
            set
            {
                if (value != selectedVehicle)
                {
                    SourceCollection.Clear();
                    UpdateNotification(false);
                }
                selectedVehicle = value;
                OnPropertyChanged("SelectedVehicle");
                OnPropertyChanged("ButtonText");
            }
        }
        public string ButtonText
        {
            get
            {
                if (selectedVehicle != null)
                {
                    return selectedVehicle.Registration;
                }
                else
                {
                    return "Select vehicle";
                }
            }
        }
        public DateTime SelectedDate
        {
            get
            {
                return selectedDate;
            }
            // Same rule as SelectedVehicle: a new date drops the shown rows and shows the
            // empty-list notification.
            set
            {
                if (value != selectedDate)
                {
                    SourceCollection.Clear();
                    UpdateNotification(false);
                }
                selectedDate = value;
                OnPropertyChanged(nameof(SelectedDate));
            }
        }

        TrackingEventDataType dataType;

        public TrackingEventDataType DataType
        {
            get => dataType;
            // Only DataTypeString is notified, and the shown rows stay until the next Fetch
            // replaces them.
            set
            {
                dataType = value;
                OnPropertyChanged(nameof(DataTypeString));
            }
        }

        /// <summary>
        /// Any value without its own case, including the enum default, reads as the daily journeys
        /// label.
        /// </summary>
        public string DataTypeString
        {
            get
            {
                switch (dataType)
                {
                    case TrackingEventDataType.DailyJourneys:
                        return "Fetch Daily Journeys";
                    case TrackingEventDataType.IdingEvents:
                        return "Fetch Idling Events";
                    case TrackingEventDataType.Speeding:
                        return "Fetch Speeding Events";
                    case TrackingEventDataType.HarshAcceleration:
                        return "Fetch Harsh Acceleration Events";
                    case TrackingEventDataType.HarshBraking:
                        return "Fetch Harsh Braking Events";
                    default:
                        return "Fetch Daily Journeys";
                }
            }
        }

        /// <summary>
        /// Holds one row type at a time, decided by DataType when Fetch ran; GetObjectIdAt relies
        /// on that.
        /// </summary>
        ObservableCollection<object> sourceCollection = new ObservableCollection<object>();

        public ObservableCollection<object> SourceCollection
        {
            get => sourceCollection;
        }

        /// <summary>
        /// The handlers stay attached to the base class client for the life of this object; each
        /// one finishes one branch of Fetch.
        /// </summary>
        public UnitEventEnquiryModel() : base()
        {
            client.FetchDailyDurationItemCollectionCompleted += client_FetchDailyDurationItemCollectionCompleted;
            client.FetchEventLocationCollectionCompleted += client_FetchEventLocationCollectionCompleted;
            client.FetchStatusDurationCollectionCompleted += client_FetchStatusDurationCollectionCompleted;
            client.FetchJourneyInformationCollectionCompleted += client_FetchJourneyInformationCollectionCompleted;
            client.FetchLocationHistoryMaxMinsForUnitCompleted += Client_FetchLocationHistoryMaxMinsForUnitCompleted;
        }

        /// <summary>
        /// First step of the Speeding branch. On success it builds rows from stored event
        /// locations, then requests more locations; IsRefreshing is left set so that request's
        /// handler clears it.
        /// </summary>
        private void Client_FetchLocationHistoryMaxMinsForUnitCompleted(object sender, FetchLocationHistoryMaxMinsForUnitCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                locationHistoryMaxMinCollection = CompressionManager.ObjectCollectionFromCompressedXml<LocationHistoryMaxMinCollection>(e.Result);
                // These rows are added directly, not through CurrentDispatcher, unlike the other
                // handlers.
                sourceCollection.AddRange(EventLocationCollection.Fill(selectedVehicle.Id, BandedField.None, fromDate, toDate));

                EventLocation lastEventItem = sourceCollection.LastOrDefault() as EventLocation;
                if (lastEventItem != null)
                {
                    fromDate = lastEventItem.EventTime;
                    // The next request starts one second after the last stored event, e.g. last
                    // event at 14:02:10 gives a fromDate of 14:02:11, so stored events are not
                    // fetched twice.
                    fromDate = fromDate.AddSeconds(1);
                }

                foreach (EventLocation eventItem in sourceCollection)
                {
                    // Each row takes the maximum speed of its max/min entry; a row with no
                    // entry keeps its own speed. More than one match throws.
                    eventItem.Speed = locationHistoryMaxMinCollection.Where(o => o.LocationHistoryId == eventItem.LocationhistoryId).SingleOrDefault()?.SpeedMax ?? eventItem.Speed;
                }

                // Completes in client_FetchEventLocationCollectionCompleted, which appends the new
                // locations after the stored ones.
                client.FetchEventLocationCollectionAsync(Application.CompanyId, Application.UserId, selectedVehicle.Id, BandedField.None, fromDate, toDate);
            }
            else
            {
                NotifyError(e.Error, "FetchLocationHistoryMaxMinsForUnit");
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// Maps a list position to the Id of the row there; the row must be of the type the current
        /// DataType stores, and Speeding falls to the EventLocation default.
        /// </summary>
        public long GetObjectIdAt(int position)
        {
            switch (dataType)
            {
                case TrackingEventDataType.DailyJourneys: return (SourceCollection[position] as JourneyInformation).Id;
                case TrackingEventDataType.IdingEvents: return (SourceCollection[position] as DurationItem).Id;
                case TrackingEventDataType.HarshAcceleration:
                case TrackingEventDataType.HarshBraking:
                    return (SourceCollection[position] as StatusDuration).Id;
                default: return (SourceCollection[position] as EventLocation).Id;
            }
        }

        public void Reload()
        {
            this.BuildInitialList();
        }

        /// <summary>
        /// Reloads vehicles from the vehicle selection while trying to keep the current vehicle
        /// selected.
        /// </summary>
        void BuildInitialList()
        {
            if (vehicleCollection.Count == 0)
            {
                vehicleCollection.AddRange(Vehicles.VehicleCollection.SelectedVehicleCollection());
                // The backing field is set directly so the SelectedVehicle setter does not clear
                // rows; ButtonText is notified below instead.
                selectedVehicle = vehicleCollection.FirstOrDefault();
            }
            else
            {
                // -1 means no previous selection, so any newly picked vehicle counts as a change
                // and clears the rows.
                var originalVehicleId = (long)-1;

                if (selectedVehicle != null)
                {
                    originalVehicleId = selectedVehicle.Id;
                }

                vehicleCollection.Clear();
                vehicleCollection.AddRange(Vehicles.VehicleCollection.SelectedVehicleCollection());

                selectedVehicle = vehicleCollection.Where(o => o.Id == originalVehicleId).FirstOrDefault();
                if (selectedVehicle == null)
                {
                    selectedVehicle = vehicleCollection.FirstOrDefault();
                }

                // Rows are cleared when the vehicle changed or none is left, e.g. previous vehicle
                // id 7 no longer selected, first vehicle id 9 picked, rows for 7 removed.
                if (selectedVehicle == null || selectedVehicle.Id != originalVehicleId)
                {
                    CurrentDispatcher.BeginInvoke(() => SourceCollection.Clear());
                }
            }
            OnPropertyChanged(nameof(ButtonText));
            if (VehicleCollection.Count == 0)
            {
                WindowManager.ShowToast(TOAST_MESSAGE, ToastLength.Long);
            }
            // Passing false sets the empty-list flag without the "No items found." toast.
            this.UpdateNotification(false);
            this.OnActionCompleted(ViewActionType.UI, "VehicleCollection");
        }

        /// <summary>
        /// Builds the list for the selected vehicle, date and DataType; with no vehicle it only
        /// shows the toast and reports completion.
        /// </summary>
        public override void Fetch()
        {
            if (selectedVehicle == null)
            {
                WindowManager.ShowToast(TOAST_MESSAGE, ToastLength.Long);
                this.OnActionCompleted(ViewActionType.UI, "SourceCollection");
                return;
            }
            // The day's local midnight and 23:59:59 are turned into UTC, e.g. in a UTC+1 zone
            // local 00:00 becomes 23:00 UTC on the previous day.
            fromDate = new DateTime(selectedDate.Date.Year, selectedDate.Date.Month, selectedDate.Date.Day, 0, 0, 0).ToUniversalTime();
            toDate = new DateTime(selectedDate.Date.Year, selectedDate.Date.Month, selectedDate.Date.Day, 23, 59, 59).ToUniversalTime();
            // Cleared on the calling thread before stored rows are added, so rows from another
            // type or day never mix.
            SourceCollection.Clear();

            switch (dataType)
            {
                case TrackingEventDataType.DailyJourneys:
                    sourceCollection.AddRange(JourneyInformationCollection.Fill(selectedVehicle.Id, fromDate, toDate));

                    // fromDate is not moved here because the journey handler deletes and rebuilds
                    // the whole day.
                    client.FetchJourneyInformationCollectionAsync(Application.CompanyId, Application.UserId, SelectedVehicle.Id, fromDate, toDate);
                    break;
                case TrackingEventDataType.IdingEvents:

                    sourceCollection.AddRange(DurationItemCollection.Fill(selectedVehicle.Id, UnitStatusType.Idling, fromDate, toDate));

                    DurationItem lastIDItem = sourceCollection.LastOrDefault() as DurationItem;
                    if (lastIDItem != null)
                    {
                        // Value throws if the last stored idling item has no end time; the idling
                        // handler stops saving at the first item without one.
                        fromDate = lastIDItem.EndTime.Value;
                        fromDate = fromDate.AddSeconds(1);
                    }

                    client.FetchDailyDurationItemCollectionAsync(Application.CompanyId, Application.UserId, selectedVehicle.Id, UnitStatusType.Idling, fromDate, toDate);
                    break;
                case TrackingEventDataType.Speeding:

                    // No stored rows are loaded yet: they are added only after the max/min speeds
                    // arrive, so the list stays empty until then.
                    client.FetchLocationHistoryMaxMinsForUnitAsync(Application.CompanyId, Application.UserId, selectedVehicle.Id, fromDate, toDate);

                    break;
                case TrackingEventDataType.HarshAcceleration:

                    sourceCollection.AddRange(StatusDurationCollection.Fill(selectedVehicle.Id, BandedField.StatusDurationAggressiveAcceleration, fromDate, toDate));

                    StatusDuration lastHAItem = sourceCollection.LastOrDefault() as StatusDuration;
                    if (lastHAItem != null)
                    {
                        fromDate = lastHAItem.ToEventTime;
                        fromDate = fromDate.AddSeconds(1);
                    }

                    client.FetchStatusDurationCollectionAsync(Application.CompanyId, Application.UserId, selectedVehicle.Id, BandedField.StatusDurationAggressiveAcceleration, fromDate, toDate);
                    break;
                case TrackingEventDataType.HarshBraking:

                    sourceCollection.AddRange(StatusDurationCollection.Fill(selectedVehicle.Id, BandedField.StatusDurationHarshBraking, fromDate, toDate));

                    StatusDuration lastHBItem = sourceCollection.LastOrDefault() as StatusDuration;
                    if (lastHBItem != null)
                    {
                        fromDate = lastHBItem.ToEventTime;
                        fromDate = fromDate.AddSeconds(1);
                    }

                    client.FetchStatusDurationCollectionAsync(Application.CompanyId, Application.UserId, selectedVehicle.Id, BandedField.StatusDurationHarshBraking, fromDate, toDate);
                    break;
            }
            // Reflects the stored rows just loaded: any rows hide the notification, none show it
            // without a toast.
            this.UpdateNotification(false);
        }

        /// <summary>
        /// Replaces the day's stored journeys with the server's list, then reloads the shown rows
        /// from the store.
        /// </summary>
        private void client_FetchJourneyInformationCollectionCompleted(object sender, FetchJourneyInformationCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                var serverRecords = CompressionManager.ObjectCollectionFromCompressedXml<JourneyInformationCollection>(e.Result);

                //Delete local daily journey information
                foreach (JourneyInformation journeyInfo in sourceCollection)
                {
                    // Every row here is a JourneyInformation, since Fetch cleared the list before
                    // loading stored journeys.
                    journeyInfo.Delete();
                }

                foreach (var journeyInfo in serverRecords)
                {
                    // Such journeys get the whole requested day as their start and end.
                    if (!journeyInfo.IsNotSmallerJourneys)
                    {
                        //save together
                        journeyInfo.Started = this.fromDate;
                        journeyInfo.Ended = this.toDate;
                    }

                    journeyInfo.IsNew = true;
                    journeyInfo.Save();
                }

                // The shown rows are rebuilt from the store instead of from serverRecords, so the
                // saved Started and Ended values are what the user sees.
                CurrentDispatcher.BeginInvoke(() =>
                {
                    SourceCollection.Clear();
                    SourceCollection.AddRange(JourneyInformationCollection.Fill(selectedVehicle.Id, fromDate, toDate));
                    this.UpdateNotification(true);
                });
                // Called on the handler's thread; the queued dispatcher work may not have run yet.
                OnActionCompleted(ViewActionType.UI, "SourceCollection");
            }
            else
            {
                NotifyError(e.Error, "FetchDailyDurationItemCollection");
            }
            IsRefreshing = false;
        }

        private void client_FetchDailyDurationItemCollectionCompleted(object sender, FetchDailyDurationItemCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                DurationItemCollection collection = CompressionManager.ObjectCollectionFromCompressedXml<DurationItemCollection>(e.Result);

                foreach (var item in collection)
                {
                    // The break ends the loop at the first item without an EndTime, so it and
                    // every later item stay unsaved, although all of them are still added to the
                    // rows below.
                    item.IsNew = true;
                    // Only save items that have an end time
                    if (!item.EndTime.HasValue)
                        break;
                    item.Save();
                }

                CurrentDispatcher.BeginInvoke(() =>
                {
                    sourceCollection.AddRange(collection);
                    this.UpdateNotification(true);
                });
                OnActionCompleted(ViewActionType.UI, "SourceCollection");
            }
            else
            {
                NotifyError(e.Error, "FetchDailyDurationItemCollection");
            }
            IsRefreshing = false;
        }

        private void client_FetchEventLocationCollectionCompleted(object sender, FetchEventLocationCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                EventLocationCollection collection = CompressionManager.ObjectCollectionFromCompressedXml<EventLocationCollection>(e.Result);
                EventLocationCollection filteredCollection = new EventLocationCollection();
                // An empty reply adds nothing and the toast "No items found." appears only if no
                // stored rows exist.
                if (collection.Count > 0)
                {
                    // Only replies whose first item has BandNumber None are kept; any other reply
                    // leaves filteredCollection empty, so nothing is saved or shown.
                    if (collection[0].BandNumber == BandedField.None)
                    {
                        foreach (var item in collection)
                        {
                            // Keeps the first location for each LocationhistoryId, e.g. ids 5, 5,
                            // 8 give two rows, 5 and 8.
                            if (filteredCollection.Where(o => item.LocationhistoryId == o.LocationhistoryId).SingleOrDefault() == null)
                            {
                                filteredCollection.Add(item);
                            }
                        }
                    }
                }
                foreach (var record in filteredCollection)
                {
                    record.IsNew = true;
                    record.Save();
                }
                CurrentDispatcher.BeginInvoke(() =>
                {
                    // Appended after the stored rows added by the max/min handler, without
                    // reapplying the max speeds to these new rows.
                    sourceCollection.AddRange(filteredCollection);
                    this.UpdateNotification(true);
                });
                OnActionCompleted(ViewActionType.UI, "SourceCollection");
            }
            else
            {
                NotifyError(e.Error, "FetchEventLocationCollection");
            }
            IsRefreshing = false;
        }

        private void client_FetchStatusDurationCollectionCompleted(object sender, FetchStatusDurationCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Serves both harsh acceleration and harsh braking; which one was asked for in
                // Fetch decides the records returned.
                StatusDurationCollection collection = CompressionManager.ObjectCollectionFromCompressedXml<StatusDurationCollection>(e.Result);
                foreach (var item in collection)
                {
                    item.IsNew = true;
                    // Saved as new so the next Fetch for this day loads them from the store and
                    // starts after their ToEventTime.
                    item.Save();
                }

                CurrentDispatcher.BeginInvoke(() =>
                {
                    sourceCollection.AddRange(collection);
                    this.UpdateNotification(true);
                });
                OnActionCompleted(ViewActionType.UI, "SourceCollection");
            }
            else
            {
                NotifyError(e.Error, "FetchStatusDurationCollection");
            }
            IsRefreshing = false;
        }

        /// <summary>
        /// Any rows hide the notification; an empty list shows it, and displayMessage true also
        /// shows a toast, which only the completion handlers request.
        /// </summary>
        private void UpdateNotification(bool displayMessage)
        {
            if (SourceCollection.Count > 0)
            {
                this.NotificationVisibility = false;
            }
            else
            {
                if (displayMessage)
                {
                    WindowManager.ShowToast("No items found.", ToastLength.Long);
                }
                this.NotificationVisibility = true;
            }
        }

        /// <summary>
        /// Any shown row counts as loaded; otherwise the base class decides.
        /// </summary>
        public override bool RefreshItemsLoaded()
        {
            if (this.SourceCollection.Count > 0)
            {
                return true;
            }
            else
            {
                return base.RefreshItemsLoaded();
            }
        }
    }
}
