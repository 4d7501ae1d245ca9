/*
 * Drives a truck satellite-navigation screen: it checks that the device may route, holds the
 * calculated routes and the waypoint list, mirrors live guidance data into display strings, and
 * reports per-waypoint arrival estimates to the server. The constructor wires three client
 * completion handlers and starts a 30-second timer that runs until Dispose. InitializeComplete
 * must run first, because it loads the device details that UniqueDeviceId and every upload read,
 * and it then signals "CalculateRoute". After StartNavigation, the timer and
 * RefreshNavigationInformation keep the ETA, speed and distance displays current. Any break time
 * still remaining is added to every ETA and remaining-time figure.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Pelratia.AdvancedServices.DataClient.ServiceReference;

namespace Pelratia.AdvancedServices.ViewModels.Navigation
{
    /// <summary>
    /// Property setters call OnPropertyChanging(old, new) first, and they assign and notify only
    /// when it returns true. Timer ticks, client completion events and the route-selection task all
    /// read and write the same private fields.
    /// </summary>
    public class SatNavigationModel : BaseView
    {
        #region Private Variables

        /// <summary>
        /// Ordered waypoints for the drive. nextWaypoint indexes into this list, and UploadETA
        /// walks it from that index to the end.
        /// </summary>
        private ObservableCollection<NavigationAddress> searchRequestCollection = new ObservableCollection<NavigationAddress>();
        private TruckOptions currentTruckAttributes = new TruckOptions();
        private ObservableCollection<CalculatedRoute> routeResultCollection = new ObservableCollection<CalculatedRoute>();
        /// <summary>
        /// UTC time at which the drive to the current waypoint began. It is set on start and on
        /// each WaypointReached, and every uploaded row carries it as WaypointStartTime.
        /// </summary>
        private DateTime journeyToWaypointStartDateTime;
        /// <summary>
        /// Index in searchRequestCollection of the waypoint being driven to. It may reach or pass
        /// Count, and NextDestination then falls back to the last waypoint.
        /// </summary>
        private int nextWaypoint = 0;
        /// <summary>
        /// Local clock time (DateTime.Now) when navigation started. GenerateNavigationFinishMessage
        /// uses it only to measure the total trip.
        /// </summary>
        private DateTime navigationStartDateTime;
        /// <summary>
        /// Latest guidance snapshot. RefreshNavigationInformation replaces it and disposes the one
        /// it replaces.
        /// </summary>
        private NavigationInformation currentNavigationInformation = new NavigationInformation();
        /// <summary>
        /// Summary of the most recent upload, and null until the first one. AttemptingToUpload
        /// stays true from creation until the save completes. UploadDateTime is set on success and
        /// cleared on failure, and the timer uses it to decide whether to upload again.
        /// </summary>
        private NavigationETA currentNavigationETA;
        private DeviceInformation deviceInformation;
        /// <summary>
        /// True only while UploadETA is building rows. The timer checks it before starting another
        /// upload.
        /// </summary>
        private bool calculatingRouteWaypoints = false;
        /// <summary>
        /// Set by Dispose. The timer callback reads it on its next tick and stops the timer by
        /// returning false.
        /// </summary>
        private bool cancelTimer = false;
        private string title;
        private NavigationAddress fromAddress;
        private CalculatedRoute selectedRoute;
        private bool navigationStarted;
        private NavigationFinish navigationFinish;
        private int tilt;

        #endregion

        #region Constructors/Destructor

        public SatNavigationModel()
        {
            currentNavigationInformation = new NavigationInformation();

            // Removing each handler before adding it keeps this instance from being attached twice
            // to the same client event.
            client.NavigationDeviceRoutedCompleted -= client_NavigationDeviceRoutedCompleted;
            client.NavigationDeviceRoutedCompleted += client_NavigationDeviceRoutedCompleted;

            client.SaveNavigationETACompleted -= client_SaveNavigationETACompleted;
            client.SaveNavigationETACompleted += client_SaveNavigationETACompleted;

            client.DriverNavigationFinishCompleted-= client_DriverNavigationFinishCompleted;
            client.DriverNavigationFinishCompleted += client_DriverNavigationFinishCompleted;

            // The timer starts straight away, before navigation begins. Until then each tick only
            // refreshes the routes' ArrivalTime.
            StartTimer();

            // Any "KillETATimer" message sent with an object sender disposes this model, and that
            // ends the timer loop.
            MessagingCenter.Subscribe<object>(this, "KillETATimer", (a) =>
            {
                Dispose();
            });
        }

        /// <summary>
        /// The timer does not stop at once. It stops on the next tick, up to 30 seconds later, when
        /// it finds cancelTimer set.
        /// </summary>
        public override void Dispose()
        {
            cancelTimer = true;
            base.Dispose();
        }

        private void StartTimer()
        {
            // Device.StartTimer calls the callback every 30 seconds for as long as it returns
            // true.
            Device.StartTimer(new TimeSpan(0, 0, 30), () =>
            {
                if (cancelTimer)
                {
                    return false;
                }

                if (navigationStarted)
                {
                    // A JourneyTime of zero means guidance has no remaining time yet, so ETA is
                    // not re-raised.
                    if (currentNavigationInformation.JourneyTime != 0)
                    {
                        RaisePropertyChanged("ETA");
                    }

                    //Update speed if stale information
                    if (currentNavigationInformation.IsStale)
                    {
                        // Stale data would leave the last speed on screen, so the speed is forced
                        // to 0 and both speed-dependent displays are refreshed.
                        currentNavigationInformation.Speed = 0;
                        RaisePropertyChanged("SpeedMphDisplay");
                        RaisePropertyChanged("CurrentSpeedDisplayColor");
                    }

                    // The break end is checked here every tick, so a break is cleared up to 30
                    // seconds after its finish time.
                    if (onBreak)
                    {
                        CheckBreak();
                    }
                    
                    // Uploads start only when guidance is not rerouting, no upload is being built,
                    // and the navigation mode setting is Sat.
                    if (!currentNavigationInformation.Routing && !calculatingRouteWaypoints && ClientDataCache.CurrentNavigationSettings.NavigationMode == (int)NavigationMode.Sat)
                    {
                        //No current ETA, upload it
                        if (currentNavigationETA == null)
                        {
                            UploadETA();
                        }
                        else if (!currentNavigationETA.AttemptingToUpload)
                        {
                            //Current ETA does not match the last roted ETA by 5 minutes
                            DateTime currentEta = DateTime.UtcNow;
                            currentEta = currentEta.AddSeconds(currentNavigationInformation.JourneyTime);
                            if (Math.Abs(currentEta.Subtract(currentNavigationETA.EstimatedTimeOfArrival).TotalMinutes) > 5 
                                || !currentNavigationETA.UploadDateTime.HasValue)
                            {
                                UploadETA();
                            }
                        }
                    }
                }
                else
                {
                    // Before navigation starts, each candidate route re-raises ArrivalTime so that
                    // its shown arrival moves forward with the clock.
                    foreach (var iCalculatedRoute in routeResultCollection)
                    {
                        iCalculatedRoute.RaisePropertyChanged("ArrivalTime");
                    }
                }
                return true;
            });
        }

        /// <summary>
        /// Builds one NavigationETA row for each stage of each waypoint from nextWaypoint to the
        /// end, then sends them all in one save call. Per-waypoint travel times come from the
        /// platform map helper, and the waypoint's row count depends on its stage lists.
        /// </summary>
        private void UploadETA()
        {
            calculatingRouteWaypoints = true;

            // The helper's entries are read in step with the loop, starting at entry 0 for
            // nextWaypoint. It therefore has to return times for the remaining waypoints in order.
            NameValueItemCollection etaToAllWaypoints = Xamarin.Forms.DependencyService.Get<Pelratia.Common.UI.IHereMapHelper>().GetETAToAllWaypoints(searchRequestCollection.Count);
            // With no times there is nothing to send. currentNavigationETA is left as it was, so
            // if it is still null the next tick tries again.
            if (etaToAllWaypoints.Count == 0)
            {
                calculatingRouteWaypoints = false;
                return;
            }

            // Seconds left on the current break, added to every estimate. For example, a break
            // ending in 10 minutes adds 600 s. The value is negative if the finish has passed but
            // CheckBreak has not cleared it yet.
            double breakDelay = 0;
            if (breakFinish.HasValue)
            {
                breakDelay = (breakFinish.Value - DateTime.UtcNow).TotalSeconds;
            }

            DateTime now = DateTime.UtcNow;
            // The summary is replaced before sending. Its ETA uses the same formula as the timer's
            // 5-minute check, and AttemptingToUpload keeps the timer from starting another upload
            // until the save completes.
            currentNavigationETA = new NavigationETA
            {
                AttemptingToUpload = true,
                EstimatedTimeOfArrival = now.AddSeconds(currentNavigationInformation.JourneyTime + (int)breakDelay)
            };

            NavigationETACollection etaCollection = new NavigationETACollection();

            int count = 0;
            // Set when the waypoint at nextWaypoint has no stages. The next waypoint that has
            // stages then gets Skipped on its first group of rows, and the flag is cleared after
            // that group. At a waypoint with both collections and deliveries, only the collection
            // rows are marked Skipped.
            bool skipNextWaypoint = false;
            for (int i = this.nextWaypoint; i < searchRequestCollection.Count; i++)
            {
                // Each waypoint's time already runs from the current position, so the break delay
                // is added on top. For example, 1200 s plus a 600 s break gives 1800 s.
                int timeInSeconds = (int)etaToAllWaypoints[count].Value;
                timeInSeconds += (int)breakDelay;
                count++;

                NavigationAddress iSearchRequest = searchRequestCollection[i];
                // One row for each collection stage guid, tagged with stop type "C". A waypoint's
                // rows all share the same time and coordinates.
                if (iSearchRequest.CollectionStageGuidCollection.Count > 0)
                {
                    foreach (string iStage in iSearchRequest.CollectionStageGuidCollection)
                    {
                        etaCollection.Add(new NavigationETA
                        {
                            CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId,
                            UniqueDeviceId = UniqueDeviceId,
                            LoadReference = iSearchRequest.LoadReference,
                            LoadDate = iSearchRequest.LoadDate,
                            StageGuid = iStage,
                            StopType = "C",
                            StopSequence = iSearchRequest.StopSequence,
                            DriverStopSequence = (i + 1),
                            DestinationLatitude = iSearchRequest.Address.GeoPoint.Lat,
                            DestinationLongitude = iSearchRequest.Address.GeoPoint.Long,
                            WaypointStartTime = journeyToWaypointStartDateTime,
                            ETARecalculatedDateTime = now,
                            EstimatedTimeOfArrival = now.AddSeconds(timeInSeconds),
                            EstimatedTimeInSeconds = timeInSeconds,
                            CalculatedAtLatitude = this.currentNavigationInformation.CurrentGeopoint.Lat,
                            CalculatedAtLongitude = this.currentNavigationInformation.CurrentGeopoint.Long,
                            Status = skipNextWaypoint ? (int)NavigationETAStatus.Skipped : this.nextWaypoint == i ? (int)NavigationETAStatus.Current : (int)NavigationETAStatus.Future
                        });
                    }
                    skipNextWaypoint = false;
                }

                // Delivery stage guids get the same treatment with stop type "D". If the
                // collection group was flagged Skipped, these rows fall back to Current or Future.
                if (iSearchRequest.DeliveryStageGuidCollection.Count > 0)
                {
                    foreach (string iStage in iSearchRequest.DeliveryStageGuidCollection)
                    {
                        etaCollection.Add(new NavigationETA
                        {
                            CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId,
                            UniqueDeviceId = UniqueDeviceId,
                            LoadReference = iSearchRequest.LoadReference,
                            LoadDate = iSearchRequest.LoadDate,
                            StageGuid = iStage,
                            StopType = "D",
                            StopSequence = iSearchRequest.StopSequence,
                            DriverStopSequence = (i + 1),
                            DestinationLatitude = iSearchRequest.Address.GeoPoint.Lat,
                            DestinationLongitude = iSearchRequest.Address.GeoPoint.Long,
                            WaypointStartTime = journeyToWaypointStartDateTime,
                            ETARecalculatedDateTime = now,
                            EstimatedTimeOfArrival = now.AddSeconds(timeInSeconds),
                            EstimatedTimeInSeconds = timeInSeconds,
                            CalculatedAtLatitude = this.currentNavigationInformation.CurrentGeopoint.Lat,
                            CalculatedAtLongitude = this.currentNavigationInformation.CurrentGeopoint.Long,
                            Status = skipNextWaypoint ? (int)NavigationETAStatus.Skipped : this.nextWaypoint == i ? (int)NavigationETAStatus.Current : (int)NavigationETAStatus.Future
                        });
                    }
                    skipNextWaypoint = false;
                }

                // A waypoint without any stages still gets one row, with no stage or stop type and
                // StopSequence -1. It borrows the first non-empty LoadReference in the whole list,
                // or null if there is none.
                if (iSearchRequest.CollectionStageGuidCollection.Count == 0 && iSearchRequest.DeliveryStageGuidCollection.Count == 0)
                {
                    // For example, with nextWaypoint 2 and waypoint 2 stageless: waypoint 2's row
                    // is Current, waypoint 3's first stage group is Skipped, and later waypoints
                    // are Future.
                    skipNextWaypoint = nextWaypoint == i;

                    var iSearch = searchRequestCollection.Where(o => !string.IsNullOrEmpty(o.LoadReference)).FirstOrDefault();
                    etaCollection.Add(new NavigationETA
                    {
                        CompanyId = Pelratia.AdvancedServices.Core.Application.CompanyId,
                        UniqueDeviceId = UniqueDeviceId,
                        LoadReference = iSearch == null ? null : iSearch.LoadReference,
                        LoadDate = iSearch == null ? null : iSearch.LoadDate,
                        StageGuid = null,
                        StopType = null,
                        StopSequence = -1,
                        DriverStopSequence = (i + 1),
                        DestinationLatitude = iSearchRequest.Address.GeoPoint.Lat,
                        DestinationLongitude = iSearchRequest.Address.GeoPoint.Long,
                        WaypointStartTime = journeyToWaypointStartDateTime,
                        ETARecalculatedDateTime = now,
                        EstimatedTimeOfArrival = now.AddSeconds(timeInSeconds),
                        EstimatedTimeInSeconds = timeInSeconds,
                        CalculatedAtLatitude = this.currentNavigationInformation.CurrentGeopoint.Lat,
                        CalculatedAtLongitude = this.currentNavigationInformation.CurrentGeopoint.Long,
                        Status = skipNextWaypoint ? (int)NavigationETAStatus.Current : (int)NavigationETAStatus.Future
                    });
                }
            }
            // The save runs asynchronously. calculatingRouteWaypoints is cleared straight after
            // the call, and from then on AttemptingToUpload covers the time the save is in flight.
            client.SaveNavigationETAAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, etaCollection);
            calculatingRouteWaypoints = false;
        }

        public void InitializeComplete()
        {
            // UniqueDeviceId reads these details, so this must run before any upload or finish
            // call.
            deviceInformation = DeviceInformation.Fetch(MasApplication.Current.ApplicationIdentifier);
            if (Network.FetchStatus() == NetworkStatus.Offline)
            {
                // When offline, the licence check is skipped and route calculation goes ahead
                // anyway.
                OnActionCompleted(ViewActionType.Accept, "CalculateRoute");
                return;
            }

            // The device details are compressed and sent. client_NavigationDeviceRoutedCompleted
            // decides whether routing may continue.
            client.NavigationDeviceRoutedAsync(Pelratia.AdvancedServices.Core.Application.CompanyId,
                CompressionManager.ToCompressedString<DeviceInformation>(deviceInformation));
        }

        private void client_SaveNavigationETACompleted (object sender, AsyncCompletedEventArgs e)
        {
            // No new upload can start while one is in flight, so currentNavigationETA here is the
            // object created for this save. Clearing UploadDateTime on error makes the next tick
            // retry.
            if (e.Error == null)
            {
                currentNavigationETA.UploadDateTime = DateTime.UtcNow;
            }
            else
            {
                currentNavigationETA.UploadDateTime = null;
            }
            currentNavigationETA.AttemptingToUpload = false;
        }

        private void client_DriverNavigationFinishCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Finish notifications are not retried; errors are only logged.
            if (e.Error != null)
            {
                ErrorLogger.WriteLog(e.Error);
            }
        }

        private void client_NavigationDeviceRoutedCompleted(object sender, NavigationDeviceRoutedCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Only an explicit false result blocks routing: the screen is finished, a toast is
                // shown and the user is logged out. A call error is treated like success.
                if (!e.Result)
                {
                    this.Finished();
                    WindowManager.ShowToast("Device is not licensed, cannot continue to route");
                    MasApplication.Current.Logout();
                }
                else
                {
                    OnActionCompleted(ViewActionType.Accept, "CalculateRoute");
                }
            }
            else
            {
                OnActionCompleted(ViewActionType.Accept, "CalculateRoute");
            }
        }

        /// <summary>
        /// Replaces the candidate routes in the existing collection, so bindings keep the same
        /// instance. A null argument leaves the list empty.
        /// </summary>
        public void ReloadCollection (IEnumerable<CalculatedRoute> collection)
        {
            routeResultCollection.Clear();

            if (collection != null)
            {
                this.RouteResultCollection.AddRange(collection);
            }
            OnPropertyChanged("HasRoutes");
            OnPropertyChanged("MultipleRoutesFound");
            
            // After a one-second pause on a task, the first route is selected, or null when there
            // are none. This sets SelectedRoute from that task's thread and hides the wait dialog.
            Task.Factory.StartNew(async () =>
            {
                await Task.Delay(1000);
                SelectedRoute = routeResultCollection.FirstOrDefault();
                WindowManager.HideWaitDialog();
            });
        }

        /// <summary>
        /// The argument is the index of the new target waypoint. The next upload starts from it,
        /// and its waypoint start time is reset to now.
        /// </summary>
        public void WaypointReached (int waypoint)
        {
            this.nextWaypoint = waypoint;
            journeyToWaypointStartDateTime = DateTime.UtcNow;
            OnPropertyChanged("NextDestination");
        }

        public void RefreshNavigationInformation (NavigationInformation newNavigationInformation)
        {
            // The old snapshot is kept until the end of the block so that each field can be
            // compared with it, and it is disposed after the comparisons.
            using (NavigationInformation old = this.currentNavigationInformation)
            {
                this.CurrentNavigationInformation = newNavigationInformation;

                // ETA depends on the clock as well as JourneyTime, so it is raised on every
                // refresh. The other notifications fire only when their source value changed.
                RaisePropertyChanged("ETA");

                if (currentNavigationInformation.Routing != old.Routing)
                {
                    RaisePropertyChanged("Routing");
                }

                // CurrentSpeedDisplayColor compares speed with the limit, so a change in either
                // one re-raises it.
                if (currentNavigationInformation.Speed != old.Speed)
                {
                    RaisePropertyChanged("SpeedMphDisplay");
                    RaisePropertyChanged("CurrentSpeedDisplayColor");
                }

                if (currentNavigationInformation.SpeedLimit != old.SpeedLimit)
                {
                    RaisePropertyChanged("SpeedLimitMphDisplay");
                    RaisePropertyChanged("CurrentSpeedDisplayColor");
                }

                if (currentNavigationInformation.CurrentRoad != old.CurrentRoad)
                {
                    RaisePropertyChanged("CurrentRoad");
                }

                if (currentNavigationInformation.NextRoadName != old.NextRoadName
                    || currentNavigationInformation.NextRoadNumber != old.NextRoadNumber)
                {
                    RaisePropertyChanged("NextRoadDisplay");
                }

                if (currentNavigationInformation.IconString != old.IconString)
                {
                    RaisePropertyChanged("IconImage");
                }

                if (currentNavigationInformation.DistanceToManuever != old.DistanceToManuever)
                {
                    RaisePropertyChanged("DistanceToManueverRemaining");
                }

                if (currentNavigationInformation.DistanceToEnd != old.DistanceToEnd)
                {
                    RaisePropertyChanged("DistanceRemaining");
                }

                if (currentNavigationInformation.JourneyTime != old.JourneyTime)
                {
                    RaisePropertyChanged("TimeRemaining");
                }
            }
        }

        /// <summary>
        /// Clearing NavigationStarted returns the timer to refreshing route arrival times. The
        /// finish details are stored for GenerateNavigationFinishMessage.
        /// </summary>
        public void FinishNavigation (NavigationFinish navigationFinish)
        {
            this.NavigationStarted = false;
            this.SendNavigationFinish();
            this.navigationFinish = navigationFinish;
        }

        public void SendNavigationFinish ()
        {
            client.DriverNavigationFinishAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, UniqueDeviceId);
        }

        /// <summary>
        /// Needs FinishNavigation to have stored navigationFinish first. The trip length is
        /// measured from the local start time.
        /// </summary>
        public string GenerateNavigationFinishMessage ()
        {
            TimeSpan length = this.navigationFinish.FinishDateTime.Subtract(this.navigationStartDateTime);
            string timeTaken = "";
            // Zero parts are left out. For example, 1 h 0 m 5 s gives "1 hour 5 seconds", and a
            // zero-length trip leaves the text empty. Only the Hours component is used, so any
            // whole days are not shown.
            if (length.Hours > 0)
            {
                timeTaken = string.Format("{0} hour{1}", length.Hours, length.Hours == 1 ? "" : "s");
            }
            if (length.Minutes > 0)
            {
                timeTaken = string.Format("{0}{1} minute{2}", string.IsNullOrEmpty(timeTaken) ? "" : timeTaken + " ",
                  length.Minutes, length.Minutes == 1 ? "" : "s");
            }
            if (length.Seconds > 0)
            {
                timeTaken = string.Format("{0}{1} second{2}", string.IsNullOrEmpty(timeTaken) ? "" : timeTaken + " ",
                    length.Seconds, length.Seconds == 1 ? "" : "s");
            }

            // The "g" format gives the current culture's short date and time.
            return $"Started: {this.navigationStartDateTime.ToString("g")}{Environment.NewLine}Finished: {this.navigationFinish.FinishDateTime.ToString("g")}{Environment.NewLine}Total time taken: {Environment.NewLine}{timeTaken}{Environment.NewLine}Distance travelled: {Environment.NewLine}{this.navigationFinish.DistanceTravelledDisplay}";
        }
        #endregion

        #region Properties
        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                if (OnPropertyChanging(this.title, value))
                {
                    title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Replacing the list does not reset nextWaypoint.
        /// </summary>
        public ObservableCollection<NavigationAddress> SearchRequestCollection
        {
            get
            {
                return searchRequestCollection;
            }
            set
            {
                if (OnPropertyChanging(this.searchRequestCollection, value))
                {
                    this.searchRequestCollection = value;
                    OnPropertyChanged("SearchRequestCollection");
                }

            }
        }

        public TruckOptions CurrentTruckAttributes
        {
            get
            {
                return currentTruckAttributes;
            }
            set
            {
                if (OnPropertyChanging(this.currentTruckAttributes, value))
                {
                    this.currentTruckAttributes = value;
                    OnPropertyChanged("CurrentTruckAttributes");
                }

            }
        }

        public NavigationAddress FromAddress
        {
            get
            {
                return fromAddress;
            }
            set
            {
                if (OnPropertyChanging(this.fromAddress, value))
                {
                    this.fromAddress = value;
                    OnPropertyChanged("FromAddress");
                }
            }
        }

        /// <summary>
        /// Always the same instance. ReloadCollection clears and refills it.
        /// </summary>
        public ObservableCollection<CalculatedRoute> RouteResultCollection
        {
            get { return routeResultCollection; }
        }

        public NavigationInformation CurrentNavigationInformation
        {
            get
            {
                return currentNavigationInformation;
            }
            // This setter always notifies and has no OnPropertyChanging check.
            // RefreshNavigationInformation raises the finer-grained notifications itself.
            set
            {
                currentNavigationInformation = value;
                OnPropertyChanged("CurrentNavigationInformation");
            }
        }

        public CalculatedRoute SelectedRoute
        {
            get
            {
                return this.selectedRoute;
            }
            set
            {
                // Each real selection change also raises a "SelectedRoute" view action. The
                // commands below and ReloadCollection all select routes through this setter.
                if (OnPropertyChanging(this.selectedRoute, value))
                {
                    this.selectedRoute = value;
                    OnPropertyChanged("SelectedRoute");
                    OnActionCompleted(ViewActionType.Accept, "SelectedRoute");
                }

            }
        }

        public bool NavigationStarted
        {
            get { return navigationStarted; }
            set
            {
                if (OnPropertyChanging(navigationStarted, value))
                {
                    navigationStarted = value;
                    OnPropertyChanged("NavigationStarted");
                }

            }
        }

        public NavigationFinish NavigationFinish
        {
            get { return navigationFinish; }
            set
            {
                if (OnPropertyChanging(navigationFinish, value))
                {
                    navigationFinish = value;
                    OnPropertyChanged("NavigationFinish");
                }
            }
        }

        /// <summary>
        /// CameraImage is derived from tilt, so both are notified together.
        /// </summary>
        public int Tilt
        {
            get { return tilt; }
            set
            {
                if (OnPropertyChanging(tilt, value))
                {
                    tilt = value;
                    OnPropertyChanged("Tilt");
                    OnPropertyChanged("CameraImage");
                }

            }
        }
        #endregion

        #region Display Properties

        public ImageSource CameraImage
        {
            get
            {
                // Tilt 0 shows the two-d button image, and any other value the three-d one.
                if (tilt == 0)
                {
                    return ImageSource.FromFile("twodbutton.png");
                }
                else
                {
                    return ImageSource.FromFile("threedbutton.png");
                }

            }
        }

        public bool HasRoutes
        {
            get
            {
                return this.RouteResultCollection.Count > 0;
            }
        }

        public bool MultipleRoutesFound
        {
            get
            {
                return this.RouteResultCollection.Count > 1;
            }
        }

        /// <summary>
        /// The hint about switching to online mode is appended only when the UseApplicationOffline
        /// setting is true.
        /// </summary>
        public string RoutesNotFound
        {
            get
            {
                return $"No routes found. {(ClientDataCache.CurrentNavigationSettings.UseApplicationOffline ? "Try switching the application to online mode." : "")}";
            }
        }

        public string UniqueDeviceId
        {
            get
            {
                // Reads the "UniqueDeviceId" entry from the details loaded by InitializeComplete.
                return deviceInformation.DetailCollection.Where(o => o.Key == "UniqueDeviceId").FirstOrDefault().Value.ToString();
            }
        }

        public NavigationAddress NextDestination
        {
            get
            {
                // Clamps past-the-end indexes to the last waypoint. An empty list gives null.
                if (nextWaypoint >= this.SearchRequestCollection.Count)
                {
                    return this.SearchRequestCollection.LastOrDefault();
                }
                else
                {
                    return this.SearchRequestCollection[nextWaypoint];
                }
            }
        }

        public ImageSource IconImage
        {
            get
            {
                if (currentNavigationInformation.IconString == null)
                {
                    return ImageSource.FromFile("sidemenu_help.png");
                }

                // The icon code is lower-cased and matched in both underscore and joined forms. A
                // null or unrecognised code shows the help image.
                switch (currentNavigationInformation.IconString.ToLower())
                {
                    case "undefined":
                    case "end":
                        return ImageSource.FromFile("finishflag.png");
                    case "go_straight":
                    case "gostraight":
                        return ImageSource.FromFile("continuestraight.png");
                    case "keep_left":
                    case "keepleft":
                        return ImageSource.FromFile("keepleft.png");
                    case "keep_right":
                    case "keepright":
                        return ImageSource.FromFile("keepright.png");
                    case "light_left":
                    case "lightleft":
                        return ImageSource.FromFile("slightleft.png");
                    case "light_right":
                    case "lightright":
                        return ImageSource.FromFile("slightright.png");
                    case "heavy_left":
                    case "heavyleft":
                        return ImageSource.FromFile("heavyleft.png");
                    case "heavy_right":
                    case "heavyright":
                        return ImageSource.FromFile("heavyright.png");
                    // U-turns, "quite" turns and highway lane changes on each side all share the
                    // plain turn image.
                    case "uturn_left":
                    case "uturnleft":
                    case "quite_left":
                    case "quiteleft":
                    case "enter_highway_left_lane":
                    case "enterhighwayleftlane":
                    case "leave_highway_left_lane":
                    case "leavehighwayleftlane":
                    case "highway_keep_left":
                    case "highwaykeepleft":
                        return ImageSource.FromFile("turnleft.png");
                    case "uturn_right":
                    case "uturnright":
                    case "quite_right":
                    case "quiteright":
                    case "enter_highway_right_lane":
                    case "enterhighwayrightlane":
                    case "leave_highway_right_lane":
                    case "leavehighwayrightlane":
                    case "highway_keep_right":
                    case "highwaykeepright":
                        return ImageSource.FromFile("turnright.png");
                    // Each "_lh" roundabout code uses the same exit image as the code without it.
                    case "roundabout_1":
                    case "roundabout1":
                    case "roundabout_1_lh":
                    case "roundabout1lh":
                        return ImageSource.FromFile("firstexit.png");
                    case "roundabout_2":
                    case "roundabout2":
                    case "roundabout_2_lh":
                    case "roundabout2lh":
                        return ImageSource.FromFile("secondexit.png");
                    case "roundabout_3":
                    case "roundabout3":
                    case "roundabout_3_lh":
                    case "roundabout3lh":
                        return ImageSource.FromFile("thirdexit.png");
                    case "roundabout_4":
                    case "roundabout4":
                    case "roundabout_4_lh":
                    case "roundabout4lh":
                        return ImageSource.FromFile("fourthexit.png");
                    case "roundabout_5":
                    case "roundabout5":
                    case "roundabout_5_lh":
                    case "roundabout5lh":
                        return ImageSource.FromFile("fifthexit.png");
                    case "roundabout_6":
                    case "roundabout6":
                    case "roundabout_6_lh":
                    case "roundabout6lh":
                        return ImageSource.FromFile("sixthexit.png");
                    case "roundabout_7":
                    case "roundabout7":
                    case "roundabout_7_lh":
                    case "roundabout7lh":
                        return ImageSource.FromFile("seventhexit.png");
                    case "roundabout_8":
                    case "roundabout8":
                    case "roundabout_8_lh":
                    case "roundabout8lh":
                        return ImageSource.FromFile("eighthexit.png");
                    case "roundabout_9":
                    case "roundabout9":
                    case "roundabout_9_lh":
                    case "roundabout9lh":
                        return ImageSource.FromFile("ninthexit.png");
                    case "roundabout_10":
                    case "roundabout10":
                    case "roundabout_10_lh":
                    case "roundabout10lh":
                        return ImageSource.FromFile("tenthexit.png");
                    case "roundabout_11":
                    case "roundabout11":
                    case "roundabout_11_lh":
                    case "roundabout11lh":
                        return ImageSource.FromFile("eleventhexit.png");
                    case "roundabout_12":
                    case "roundabout12":
                    case "roundabout_12_lh":
                    case "roundabout12lh":
                        return ImageSource.FromFile("twelvthexit.png");
                    default:
                        return ImageSource.FromFile("sidemenu_help.png");
                }
            }
        }

        /// <summary>
        /// Journey time plus any break time left. For example, 3900 s gives "1 hr, 5 mins", and 45
        /// s gives "45 secs". Above one minute, seconds are dropped, and only the Hours component
        /// of the span is shown.
        /// </summary>
        public string TimeRemaining
        {
            get
            {
                double totalSeconds = this.currentNavigationInformation.JourneyTime;
                double extraSeconds = 0;
                if (breakFinish.HasValue)
                {
                    extraSeconds = (breakFinish.Value - DateTime.UtcNow).TotalSeconds;
                }
                TimeSpan ts = TimeSpan.FromSeconds(totalSeconds + extraSeconds);
                if (ts.TotalMinutes > 1)
                {
                    return string.Format("{0}{1}",
                        (ts.Hours > 0 ? (string.Format("{0} hr{1}, ", ts.Hours, ts.Hours == 1 ? "" : "s")) : ""),
                        String.Format("{0} min{1}", ts.Minutes, ts.Minutes == 1 ? "" : "s"));
                }
                else
                {
                    return string.Format("{0} sec{1}", ts.Seconds, ts.Seconds == 1 ? "" : "s");
                }
            }
        }

        /// <summary>
        /// Uses the local clock for display, while uploads use UTC. For example, at 14:10 with 1800
        /// s left and no break, the result is "14:40".
        /// </summary>
        public string ETA
        {
            get
            {
                double extraSeconds = 0;
                if (breakFinish.HasValue)
                {
                    extraSeconds = (breakFinish.Value - DateTime.UtcNow).TotalSeconds;
                }
                DateTime eta = DateTime.Now;
                eta = eta.AddSeconds(currentNavigationInformation.JourneyTime + extraSeconds);
                return eta.ToString("HH:mm");
            }
        }

        public string CurrentRoad
        {
            get
            {
                return this.currentNavigationInformation.CurrentRoad;
            }
        }

        /// <summary>
        /// Speed is in metres per second. Under the Metres setting it is floored to km/h (×3.6);
        /// otherwise it is rounded to mph (×2.23693629). For example, 13.41 m/s gives 48 km/h or 30
        /// mph.
        /// </summary>
        public string SpeedMphDisplay
        {
            get
            {
                if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Metres)
                {
                    return string.Format("{0}", Math.Floor(this.currentNavigationInformation.Speed * 3.6));
                }
                else
                {
                    return string.Format("{0}", Math.Round(this.currentNavigationInformation.Speed * 2.23693629, 0));
                }
            }
        }

        public Color CurrentSpeedDisplayColor
        {
            get
            {
                // Red only when speed is strictly above the limit. Equal to the limit stays green.
                if (currentNavigationInformation.Speed > currentNavigationInformation.SpeedLimit)
                {
                    return Color.Red;
                }
                else
                {
                    return Color.Green;
                }
            }
        }

        /// <summary>
        /// The speed limit uses the same conversion as SpeedMphDisplay.
        /// </summary>
        public string SpeedLimitMphDisplay
        {
            get
            {
                if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Metres)
                {
                    return string.Format("{0}", Math.Floor(this.currentNavigationInformation.SpeedLimit * 3.6));
                }
                else
                {
                    return string.Format("{0}", Math.Round(this.currentNavigationInformation.SpeedLimit * 2.23693629, 0));
                }
            }
        }

        public string DistanceToManueverRemaining
        {
            get
            {
                // Under the Metres setting, distances below 1 km show whole metres and anything
                // else shows km to two places.
                if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Metres)
                {
                    double km = ConversionFunctions.MetersToKilometers(this.currentNavigationInformation.DistanceToManuever, 2);
                    if (km < 1)
                    {
                        return string.Format("{0} m", this.currentNavigationInformation.DistanceToManuever.ToString("N0"));
                    }
                    else
                    {
                        return string.Format("{0} km", km.ToString("N2"));
                    }
                }
                else
                {
                    double miles = ConversionFunctions.MetersToMiles(this.currentNavigationInformation.DistanceToManuever, 2);
                    // For imperial settings, distances under a quarter mile show yards
                    // (×1.0936133) when the setting is Yards and feet (×3.2808399) otherwise. For
                    // example, 300 m gives 328.08 yds or 984.25 ft, and longer distances show
                    // miles.
                    if (miles < 0.25)
                    {
                        if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Yards)
                        {
                            return string.Format("{0} yds", MathsFunctions.RoundValue(this.currentNavigationInformation.DistanceToManuever * 1.0936133, 2).ToString("N2"));
                        }
                        else
                        {
                            return string.Format("{0} ft", MathsFunctions.RoundValue(this.currentNavigationInformation.DistanceToManuever * 3.2808399, 2).ToString("N2"));
                        }
                    }
                    else
                    {
                        return string.Format("{0} mi", miles.ToString("N2"));
                    }
                }
            }
        }

        /// <summary>
        /// Same unit rules as DistanceToManueverRemaining, applied to the distance left to the end.
        /// </summary>
        public string DistanceRemaining
        {
            get
            {
                if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Metres)
                {
                    double km = ConversionFunctions.MetersToKilometers(this.currentNavigationInformation.DistanceToEnd, 2);
                    if (km < 1)
                    {
                        return string.Format("{0} m", this.currentNavigationInformation.DistanceToEnd.ToString("N0"));
                    }
                    else
                    {
                        return string.Format("{0} km", km.ToString("N2"));
                    }
                }
                else
                {
                    double miles = ConversionFunctions.MetersToMiles(this.currentNavigationInformation.DistanceToEnd, 2);
                    if (miles < 0.25)
                    {
                        if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Yards)
                        {
                            return string.Format("{0} yds", MathsFunctions.RoundValue(this.currentNavigationInformation.DistanceToEnd * 1.0936133, 2).ToString("N2"));
                        }
                        else
                        {
                            return string.Format("{0} ft", MathsFunctions.RoundValue(this.currentNavigationInformation.DistanceToEnd * 3.2808399, 2).ToString("N2"));
                        }
                    }
                    else
                    {
                        return string.Format("{0} mi", miles.ToString("N2"));
                    }
                }
            }
        }

        /// <summary>
        /// Joins the two as "number, name" when both are present, or shows whichever one is
        /// non-empty. When the number is empty, the name is returned as is, even if it is empty.
        /// </summary>
        public string NextRoadDisplay
        {
            get
            {
                if (string.IsNullOrEmpty(this.currentNavigationInformation.NextRoadNumber))
                {
                    return this.currentNavigationInformation.NextRoadName;
                }
                else
                {
                    if (string.IsNullOrEmpty(this.currentNavigationInformation.NextRoadName))
                    {
                        return this.currentNavigationInformation.NextRoadNumber;
                    }
                    else
                    {
                        return $"{this.currentNavigationInformation.NextRoadNumber}, {this.currentNavigationInformation.NextRoadName}";
                    }
                }
            }
        }

        #endregion

        #region Commands

        #region Tilt Camera Command
        /// <summary>
        /// Each command is created on first read and cached, so bindings always get the same
        /// instance.
        /// </summary>
        ICommand tiltCamera;
        public ICommand TiltCamera
        {
            get
            {
                if (tiltCamera == null)
                    tiltCamera = new DelegateCommand<object>(executeTiltCamera);

                return tiltCamera;
            }
        }

        void executeTiltCamera(object arg)
        {
            // Toggles between 0 and 1, and any non-zero tilt becomes 0. The view is then told to
            // apply the new camera angle.
            Tilt = this.tilt == 0 ? 1 : 0;
            OnActionCompleted(ViewActionType.Accept, "TiltCamera");
        }
        #endregion

        #region Navigate To Next/Previous Route Commands
        ICommand navigatePreviousRoute;
        public ICommand NavigatePreviousRoute
        {
            get
            {
                if (navigatePreviousRoute == null)
                    navigatePreviousRoute = new DelegateCommand<object>(executeNavigatePreviousRoute);

                return navigatePreviousRoute;
            }
        }

        void executeNavigatePreviousRoute(object arg)
        {
            // Wraps from the first route to the last. When nothing is selected, IndexOf gives -1,
            // which selects the last route.
            var index = this.routeResultCollection.IndexOf(this.selectedRoute);
            if (index <= 0)
            {
                index = this.routeResultCollection.Count;
            }
            this.SelectedRoute = this.routeResultCollection[index - 1];
        }

        ICommand navigateNextRoute;
        public ICommand NavigateNextRoute
        {
            get
            {
                if (navigateNextRoute == null)
                    navigateNextRoute = new DelegateCommand<object>(executeNavigateNextRoute);

                return navigateNextRoute;
            }
        }

        void executeNavigateNextRoute(object arg)
        {
            // Wraps from the last route to the first. For example, with 3 routes and index 2
            // selected, index becomes -1 and route 0 is chosen. With nothing selected, IndexOf
            // gives -1, which selects the first route.
            var index = this.routeResultCollection.IndexOf(this.selectedRoute);
            if (index >= this.routeResultCollection.Count - 1)
            {
                index = -1;
            }
            this.SelectedRoute = this.routeResultCollection[index + 1];
        }
        #endregion

        #region Close Command
        ICommand close;
        public ICommand Close
        {
            get
            {
                if (close == null)
                    close = new DelegateCommand<object>(executeClose);

                return close;
            }
        }

        void executeClose(object arg)
        {
            // Reported as a Save action named "Close".
            OnActionCompleted(ViewActionType.Save, "Close");
        }
        #endregion

        #region Start Command
        ICommand startNavigation;
        public ICommand StartNavigation
        {
            get
            {
                if (startNavigation == null)
                    startNavigation = new DelegateCommand<object>(executeStartNavigation);

                return startNavigation;
            }
        }

        void executeStartNavigation(object arg)
        {
            // Navigation cannot start without a calculated route.
            if (this.RouteResultCollection.Count == 0)
            {
                WindowManager.ShowToast("No routes found.", ToastLength.Long);
                return;
            }
            this.NavigationStarted = true;
            // The start is stored on the local clock for the finish message and in UTC for the ETA
            // rows. NavigationStarted switches the timer over to ETA and break handling.
            this.navigationStartDateTime = DateTime.Now;
            journeyToWaypointStartDateTime = DateTime.UtcNow;
            OnActionCompleted(ViewActionType.Save, "StartNavigation");
        }
        #endregion
        #endregion

        #region Break Handling
        public bool OnBreak
        {
            get
            {
                return onBreak;
            }
            set
            {
                if (OnPropertyChanging(onBreak, value))
                {
                    onBreak = value;
                    OnPropertyChanged("OnBreak");
                }
            }
        }

        /// <summary>
        /// UTC time when the current break ends. ETA, TimeRemaining and UploadETA read it whenever
        /// it has a value.
        /// </summary>
        public DateTime? BreakFinish
        {
            get
            {
                return breakFinish;
            }
            set
            {
                if (OnPropertyChanging(breakFinish, value))
                {
                    breakFinish = value;
                    OnPropertyChanged("BreakFinish");
                    OnPropertyChanged("BreakFinishDisplay");
                }
            }
        }

        public string BreakFinishDisplay
        {
            get
            {
                if (!breakFinish.HasValue)
                {
                    return "";
                }
                // The UTC finish is shown in local short-time format.
                return breakFinish.Value.ToLocalTime().ToString("t");
            }
        }

        public string BreakRemaining
        {
            get
            {
                if (!breakFinish.HasValue)
                {
                    return "";
                }
                // Hours and minutes left, with seconds dropped. For example, 40 min 30 s gives "40
                // mins remaining". Only the Hours component is used.
                var breakRemaining = (breakFinish.Value - DateTime.UtcNow);
                return string.Format("{0}{1} remaining",
                    breakRemaining.Hours > 0 ? string.Format("{0} hr{1}, ", breakRemaining.Hours, breakRemaining.Hours == 1 ? "" : "s") : "",
                    string.Format("{0} min{1}", breakRemaining.Minutes, breakRemaining.Minutes == 1 ? "" : "s"));
            }
        }

        public bool ShowBreakOptions
        {
            get
            {
                return showBreakOptions;
            }
            set
            {
                if (OnPropertyChanging(showBreakOptions, value))
                {
                    showBreakOptions = value;
                    OnPropertyChanged("ShowBreakOptions");
                }
            }
        }

        #region Show Break Options Command
        ICommand showBreak;
        public ICommand ShowBreaks
        {
            get
            {
                if (showBreak == null)
                    showBreak = new DelegateCommand<object>(executeShowBreaks);

                return showBreak;
            }
        }

        void executeShowBreaks(object arg)
        {
            // Shows or hides the break-length choices.
            this.ShowBreakOptions = !showBreakOptions;
        }
        #endregion

        #region Start Break Command
        ICommand startBreak;
        public ICommand StartBreak
        {
            get
            {
                if (startBreak == null)
                    startBreak = new DelegateCommand<object>(executeStartBreak);

                return startBreak;
            }
        }

        void executeStartBreak(object arg)
        {
            this.OnBreak = true;
            // The argument must be a numeric value or string. 0, 1 and 2 pick 15, 30 and 45
            // minutes. Any other number gives 0 minutes, so the break ends on the next timer
            // check.
            breakType = int.Parse(arg.ToString());
            breakStarted = DateTime.UtcNow;
            int minutes = 0;
            switch (breakType)
            {
                case 0:
                    minutes = 15;
                    break;
                case 1:
                    minutes = 30;
                    break;
                case 2:
                    minutes = 45;
                    break;
            }
            // For example, argument "1" at 10:00 UTC sets the finish to 10:30. Starting a break
            // during another one replaces the finish time.
            this.BreakFinish = breakStarted.Value.AddMinutes(minutes);
            // Re-raised at once so the remaining time and ETA include the break without waiting
            // for a tick.
            OnPropertyChanged("BreakRemaining");
            OnPropertyChanged("TimeRemaining");
            OnPropertyChanged("ETA");
            this.ShowBreakOptions = false;
        }

        private void CheckBreak()
        {
            if (!BreakFinish.HasValue)
            {
                return;
            }

            // The finish is cleared through the field, so of the break properties only OnBreak
            // raises its own notification. The three refreshes below run on every check, whether
            // or not the break ended.
            if (DateTime.UtcNow > BreakFinish)
            {
                breakType = 0;
                breakStarted = null;
                breakFinish = null;
                OnBreak = false;
            }
            OnPropertyChanged("BreakRemaining");
            OnPropertyChanged("TimeRemaining");
            OnPropertyChanged("ETA");
        }
        #endregion

        /// <summary>
        /// Holds the parsed break-length choice, and is reset to 0 when the break ends.
        /// </summary>
        private int breakType = 0;
        /// <summary>
        /// UTC start of the current break, cleared together with breakFinish.
        /// </summary>
        private DateTime? breakStarted;
        private bool onBreak;

        private DateTime? breakFinish;
        private bool showBreakOptions;
        #endregion
    }
}
