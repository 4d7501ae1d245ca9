/*
 * Loads one tracking event and its route for a map view. FetchItem reads the record that matches
 * DataType into one of four fields and, for most types, raises GetCompleted at once; for Speeding
 * it asks the service for the unit's earlier position and raises GetCompleted only when that reply
 * sets StartSpeedingPosition. FetchJourneyPoints then uses the loaded idle or journey record to
 * request sensor points, and the reply handler fills CurrentJourneyPoints and raises
 * BindCompleted. The Information and BestFit commands do no work themselves and only pass a named
 * Process action to the view.
 */
namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    using Pelratia.Base;
    using Pelratia.Base.Spatial;
    using Core;
    using DataClient.ServiceReference;
    using DataClient.ViewModel;
    using Pelratia.Base.ObjectModel;
    using System;
    using System.Collections.ObjectModel;
    using System.Windows.Input;
    using Pelratia.AdvancedServices.Tracking;
    using Pelratia.Base.ViewModel;

    /// <summary>
    /// Map for one tracking event; EventId and DataType must be set before FetchItem is called.
    /// </summary>
    public class EventLocationMapModel : MapBaseModel
    {
        #region Members

        /// <summary>
        /// The field is never reassigned in the shown code; it is cleared and refilled instead, so
        /// a view bound to CurrentJourneyPoints keeps the same instance.
        /// </summary>
        private ObservableCollection<LocationHistorySensorItem> currentJourneyPoints = new ObservableCollection<LocationHistorySensorItem>();

        private string title;

        private bool isShowingCurrentLocation = false;

        private MapMarker currentLocation;

        private long eventId;

        private TrackingEventDataType dataType;

        /// <summary>
        /// Stays at its default until the location reply for a Speeding event arrives.
        /// </summary>
        private GeoPoint speedingPosition;

        /// <summary>
        /// FetchItem fills only the field that matches DataType; the other three keep whatever an
        /// earlier fetch put in them.
        /// </summary>
        private StatusDuration currentStatusDurationItem;
        private EventLocation currentEventLocationItem;
        private DurationItem currentDurationItem;
        private JourneyInformation currentJourneyInformation;

        private DelegateCommand<object> information;
        private DelegateCommand<object> bestFit;

        #endregion Members

        #region Properties

        public string Title
        {
            get { return this.title; }
            set
            {
                this.title = value;
                OnPropertyChanged("Title");
            }
        }

        public bool IsShowingCurrentLocation
        {
            get { return this.isShowingCurrentLocation; }
            set { this.isShowingCurrentLocation = value; }
        }

        public MapMarker CurrentLocation
        {
            get { return this.currentLocation; }
            set
            {
                this.currentLocation = value;
                OnPropertyChanged("CurrentLocation");
            }
        }

        public long EventId
        {
            get { return this.eventId; }
            set { this.eventId = value; }
        }

        /// <summary>
        /// Decides which record field FetchItem fills and which request FetchJourneyPoints makes;
        /// only IdingEvents and DailyJourneys lead to journey points.
        /// </summary>
        public TrackingEventDataType DataType
        {
            get { return this.dataType; }
            set { this.dataType = value; }
        }

        /// <summary>
        /// Read-only here; the value is set only by Client_FetchUnitLocationByDateAndTimeCompleted.
        /// </summary>
        public GeoPoint StartSpeedingPosition
        {
            get
            {
                return speedingPosition;
            }
        }

        public StatusDuration CurrentStatusDurationItem
        {
            get { return this.currentStatusDurationItem; }
        }

        public EventLocation CurrentEventLocationItem
        {
            get { return this.currentEventLocationItem; }
        }

        public DurationItem CurrentDurationItem
        {
            get { return this.currentDurationItem; }
        }

        /// <summary>
        /// Unlike the other record properties, this one can be set from outside, and
        /// FetchJourneyPoints uses it for DailyJourneys.
        /// </summary>
        public JourneyInformation CurrentJourneyInformation
        {
            get { return this.currentJourneyInformation; }
            set { this.currentJourneyInformation = value; }
        }

        public ObservableCollection<LocationHistorySensorItem> CurrentJourneyPoints
        {
            get { return this.currentJourneyPoints; }
        }

        #region Commands

        public ICommand Information
        {
            get
            {
                if (this.information == null)
                {
                    this.information = new DelegateCommand<object>(this.executeInformation);
                }
                return this.information;
            }
        }

        /// <summary>
        /// The view reacts to the Process action named "Information"; the model itself changes
        /// nothing.
        /// </summary>
        private void executeInformation(object arg)
        {
            OnActionCompleted(ViewActionType.Process, "Information");
        }

        public ICommand BestFit
        {
            get
            {
                if (this.bestFit == null)
                {
                    this.bestFit = new DelegateCommand<object>(this.executeBestFit);
                }
                return this.bestFit;
            }
        }

        /// <summary>
        /// As with Information, fitting the map is left to the view, which receives "BestFit".
        /// </summary>
        private void executeBestFit(object arg)
        {
            OnActionCompleted(ViewActionType.Process, "BestFit");
        }

        #endregion Commands

        #endregion Properties

        public EventLocationMapModel()
            : base()
        {
            // Replies arrive through these handlers, which is why FetchItem and FetchJourneyPoints
            // can return before their data is in place.
            client.FetchLocationHistorySensorItemCollectionCompleted += new System.EventHandler<FetchLocationHistorySensorItemCollectionCompletedEventArgs>(client_FetchLocationHistorySensorItemCollectionCompleted);

            client.FetchUnitLocationByDateAndTimeCompleted += Client_FetchUnitLocationByDateAndTimeCompleted;
        }

        /// <summary>
        /// Only signals readiness; nothing is loaded until FetchItem is called.
        /// </summary>
        public override void Initialize()
        {
            OnActionCompleted(ViewActionType.RefreshInitCompleted);
        }

        /// <summary>
        /// Loads the event record that matches DataType. It returns false when the record is
        /// missing, the type is not handled, or the fetch throws.
        /// </summary>
        public bool FetchItem()
        {
            // For Speeding, true means only that the record was found and the request was started;
            // the position reply can still fail later.
            bool success = true;

            try
            {
                switch (this.dataType)
                {
                    case TrackingEventDataType.IdingEvents:
                        this.currentDurationItem = DurationItem.Fetch(this.eventId);

                        if(this.currentDurationItem == null) { success = false; }

                        // GetCompleted is raised even when the record is missing, so listeners
                        // receive it together with a false return.
                        OnActionCompleted(ViewActionType.GetCompleted);
                        break;
                    case TrackingEventDataType.DailyJourneys:
                        this.currentJourneyInformation = JourneyInformation.Fetch(this.eventId);

                        if (this.currentJourneyInformation == null) { success = false; }

                        OnActionCompleted(ViewActionType.GetCompleted);
                        break;
                    case TrackingEventDataType.HarshAcceleration:
                    case TrackingEventDataType.HarshBraking:
                        this.currentStatusDurationItem = StatusDuration.Fetch(this.eventId);

                        if (this.currentStatusDurationItem == null) { success = false; }

                        OnActionCompleted(ViewActionType.GetCompleted);
                        break;
                    // Speeding does not raise GetCompleted here; that happens only once the
                    // position reply arrives.
                    case TrackingEventDataType.Speeding:
                        this.currentEventLocationItem = EventLocation.Fetch(this.eventId);

                        if (this.currentEventLocationItem == null) { success = false; }
                        else
                        {
                            // For an event at 10:05:30, the position is requested for 10:04:30 of
                            // the same day.
                            DateTime readTime = currentEventLocationItem.EventTime;
                            // Asks for the unit's location one minute before the event time, and
                            // the reply becomes StartSpeedingPosition.
                            client.FetchUnitLocationByDateAndTimeAsync(Core.Application.CompanyId, Core.Application.UserId, currentEventLocationItem.UnitId, readTime.Subtract(new TimeSpan(0,1,0)) );
                        }

                        break;
                    default:
                        success = false;
                        break;
                }
            }
            catch(Exception)
            {
                // A throw from any fetch, or from starting the request, shows up only as a false
                // return, with no error notice. If the throw comes from the fetch itself,
                // GetCompleted has not been raised.
                success = false;
            }
            

            return success;
        }

        /// <summary>
        /// Depends on FetchItem having loaded the record for the current DataType; otherwise the
        /// item used here is null.
        /// </summary>
        public void FetchJourneyPoints()
        {
            // Points are cleared at once and refilled only when the reply arrives; any other type
            // leaves the list empty.
            CurrentJourneyPoints.Clear();

            // Any DataType other than these two makes no request, so no BindCompleted follows.
            if (this.dataType == TrackingEventDataType.IdingEvents)
            {
                // The request is made only when both ends of the idle period are known.
                if(this.currentDurationItem.StartDate != null && this.currentDurationItem.EndTime != null)
                {
                    // The request covers the idle period for the same unit, from its start date to
                    // its end time.
                    client.FetchLocationHistorySensorItemCollectionAsync(Core.Application.CompanyId, Core.Application.UserId, this.currentDurationItem.UnitId, this.currentDurationItem.StartDate.Value, this.currentDurationItem.EndTime.Value);
                }
            }
            else if (this.dataType == TrackingEventDataType.DailyJourneys)
            {
                // No null check is made on the journey times; the journey's UTC start and end
                // bound the points requested for its unit.
                client.FetchLocationHistorySensorItemCollectionAsync(Core.Application.CompanyId, Core.Application.UserId, this.currentJourneyInformation.UnitId, this.currentJourneyInformation.StartedUtc, this.currentJourneyInformation.EndedUtc);
            }
        }

        void client_FetchLocationHistorySensorItemCollectionCompleted(object sender, FetchLocationHistorySensorItemCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The new points are added in one AddRange call to a list that was cleared before
                // the request.
                CurrentJourneyPoints.AddRange(CompressionManager.ObjectCollectionFromCompressedXml<LocationHistorySensorItemCollection>(e.Result));

                // The name lets the view tell this bind apart from others, for example to redraw
                // the route.
                OnActionCompleted(ViewActionType.BindCompleted, "CurrentJourneyPoints");
                
            }
            else
            {
                // On error the list stays empty, because it was cleared before the request.
                NotifyError(e.Error, "FetchLocationHistorySensorItemCollection");
            }
        }

        private void Client_FetchUnitLocationByDateAndTimeCompleted(object sender, FetchUnitLocationByDateAndTimeCompletedEventArgs e)
        {
            // A failed reply is reported as an error; StartSpeedingPosition keeps its previous value
            // and GetCompleted is not raised.
            if (e.Error == null)
            {
                LocationHistory speedingLocationHistory = CompressionManager.ObjectFromCompressedXml<LocationHistory>(e.Result);

                // Only the geographic point of the address is kept; the rest of the history record
                // is dropped.
                speedingPosition = speedingLocationHistory.Address.GeoPoint;

                // This is the GetCompleted that FetchItem holds back for Speeding events.
                OnActionCompleted(ViewActionType.GetCompleted);

            }
            else
            {
                // The error is reported under the name of the request that failed.
                NotifyError(e.Error, "FetchUnitLocationByDateAndTime");
            }
        }
    }
}
