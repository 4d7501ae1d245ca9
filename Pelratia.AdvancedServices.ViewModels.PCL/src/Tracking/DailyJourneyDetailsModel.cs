/*
 * Backs a detail view of one journey: Initialize loads the journey record and its vehicle, then
 * fills the start and end fuel levels from two location history entries. Each entry is read
 * locally when present; otherwise it is requested from the service, and the completion handler
 * later sets the fuel level by matching the reply to start or end by id. Commands let the view
 * phone either driver or the vehicle, and ask for map navigation through the MapNavigate event.
 * Initialize must run before any command executes, because the commands read BoundObject.
 */
namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    using Common.UI;
    using DataClient.ServiceReference;
    using DataClient.ViewModel;
    using Pelratia.Base;
    using Pelratia.Base.ObjectModel;
    using System;
    using System.Windows.Input;
    using Pelratia.AdvancedServices.Tracking;
    using Vehicles;
    using Xamarin.Forms;
    using Pelratia.Base.ViewModel;

    public class DailyJourneyDetailsModel : EditableModel<JourneyInformation>
    {
        #region Members

        /// <summary>
        /// Backing value for Id; Initialize takes its id as a parameter and neither reads nor
        /// writes this field.
        /// </summary>
        private long id;

        private Vehicle currentVehicle;

        private double startFuelLevel;
        private double endFuelLevel;

        private DelegateCommand<object> callDriverOne;
        private DelegateCommand<object> callDriverTwo;
        private DelegateCommand<object> callVehicle;

        private DelegateCommand<object> mapNavigateCommand;

        #endregion Members

        /// <summary>
        /// Raised only by the map command, and only when the journey has a first driver.
        /// </summary>
        public event EventHandler MapNavigate;

        #region Properties

        public long Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        public Vehicle CurrentVehicle
        {
            get { return this.currentVehicle; }
            set
            {
                this.currentVehicle = value;
                OnPropertyChanged("CurrentVehicle");
            }
        }

        public double StartFuelLevel
        {
            get { return this.startFuelLevel; }
            set
            {
                this.startFuelLevel = value;
                OnPropertyChanged("StartFuelLevel");
                // The string property has no setter of its own, so its change is announced here
                // whenever the numeric value changes.
                OnPropertyChanged("StartFuelLevelString");
            }
        }

        /// <summary>
        /// Uses the "###.00" format, so the integer part has no leading zero: 45.5 gives "45.50 %"
        /// and 0 gives ".00 %". The decimal separator follows the current culture.
        /// </summary>
        public string StartFuelLevelString
        {
            get { return this.startFuelLevel.ToString("###.00") + " %"; }
        }

        public double EndFuelLevel
        {
            get { return this.endFuelLevel; }
            set
            {
                this.endFuelLevel = value;
                OnPropertyChanged("EndFuelLevel");
                OnPropertyChanged("EndFuelLevelString");
            }
        }

        public string EndFuelLevelString
        {
            get { return this.endFuelLevel.ToString("###.00") + " %"; }
        }

        /// <summary>
        /// True on every platform except UWP; UwpProgressbar is its exact complement, so the view
        /// can show one of two progress bar variants.
        /// </summary>
        public bool NormalProgressbar
        {
            get { return Xamarin.Forms.Device.RuntimePlatform != Device.UWP; }
        }

        public bool UwpProgressbar
        {
            get { return Xamarin.Forms.Device.RuntimePlatform == Device.UWP; }
        }

        #region Commands

        /// <summary>
        /// Created on first read and reused afterwards, so bindings keep the same command instance.
        /// </summary>
        public ICommand CallDriverOne
        {
            get
            {
                if (this.callDriverOne == null)
                {
                    this.callDriverOne = new DelegateCommand<object>(this.executeCallDriverOne);
                }
                return this.callDriverOne;
            }
        }

        private void executeCallDriverOne(object arg)
        {
            // No call is placed when the journey has no first driver.
            if (BoundObject.DriverOne != null)
            {
                WindowManager.MakeCall(BoundObject.DriverOne.Telephone);
            }
        }

        public ICommand CallDriverTwo
        {
            get
            {
                if (this.callDriverTwo == null)
                {
                    this.callDriverTwo = new DelegateCommand<object>(this.executeCallDriverTwo);
                }
                return this.callDriverTwo;
            }
        }

        private void executeCallDriverTwo(object arg)
        {
            if (BoundObject.DriverTwo != null)
            {
                WindowManager.MakeCall(BoundObject.DriverTwo.Telephone);
            }
        }

        public ICommand CallVehicle
        {
            get
            {
                if (this.callVehicle == null)
                {
                    this.callVehicle = new DelegateCommand<object>(this.executeCallVehicle);
                }
                return this.callVehicle;
            }
        }

        private void executeCallVehicle(object arg)
        {
            if (BoundObject.VehicleDetails != null)
            {
                WindowManager.MakeCall(BoundObject.VehicleDetails.Telephone);
            }
        }

        public ICommand MapNavigateCommand
        {
            get
            {
                if (this.mapNavigateCommand == null)
                {
                    this.mapNavigateCommand = new DelegateCommand<object>(this.executeMapNavigateCommand);
                }
                return this.mapNavigateCommand;
            }
        }

        private void executeMapNavigateCommand(object arg)
        {
            // Needs both a first driver and at least one subscriber; otherwise the command does
            // nothing.
            if (BoundObject.DriverOne != null && MapNavigate != null)
            {
                MapNavigate(this, new EventArgs());
            }
        }

        #endregion

        #endregion Properties

        public DailyJourneyDetailsModel()
            : base()
        {
            // The service client comes from the base class; this handler receives replies to the
            // requests that FetchLocationHistory sends to the service.
            client.FetchLocationHistoryByIdCompleted += new EventHandler<FetchLocationHistoryByIdCompletedEventArgs>(client_FetchLocationHistoryByIdCompleted);
        }

        public override void Initialize(long id)
        {
            // Reset first, so values from a previously shown journey do not linger while
            // asynchronous replies are pending.
            this.StartFuelLevel = 0;
            this.EndFuelLevel = 0;

            BoundObject = JourneyInformation.Fetch(id);

            // When no journey is found, the vehicle is cleared and no location history is
            // requested.
            this.CurrentVehicle = BoundObject != null ? Vehicle.Fetch(BoundObject.UnitId) : null;

            if (BoundObject != null)
            {
                // Start and end are requested separately; each may finish at once from local data
                // or later through the service reply.
                FetchLocationHistory(BoundObject.LocationHistoryIdStart);

                FetchLocationHistory(BoundObject.LocationHistoryIdEnd);
            }

            // Raised right after the requests are issued, so fuel levels that arrive from the
            // service update the view afterwards through property notifications.
            OnActionCompleted(ViewActionType.RefreshInitCompleted);
        }

        private void FetchLocationHistory(long id)
        {
            // Local lookup; IsNew means the entry is not available here, which triggers the
            // service request.
            LocationHistory locationHistoryItem = LocationHistory.Fetch(id);

            if (locationHistoryItem.IsNew)
            {
                client.FetchLocationHistoryByIdAsync(Core.Application.CompanyId, id, Core.Application.UserId);
            }
            else
            {
                // If start and end share one id, only the start level is set, because the end
                // branch is an else-if.
                if (id == BoundObject.LocationHistoryIdStart)
                {
                    this.StartFuelLevel = locationHistoryItem.CanData.FuelLevelOne;
                }
                else if (id == BoundObject.LocationHistoryIdEnd)
                {
                    this.EndFuelLevel = locationHistoryItem.CanData.FuelLevelOne;
                }
            }
        }

        private void client_FetchLocationHistoryByIdCompleted(object sender, FetchLocationHistoryByIdCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // The reply arrives as compressed XML and is turned back into a LocationHistory.
                // Its Id decides whether it is the start or the end reading, so the two replies
                // may arrive in either order.
                LocationHistory locationHistoryItem = CompressionManager.ObjectFromCompressedXml<LocationHistory>(e.Result);

                if (locationHistoryItem.Id == BoundObject.LocationHistoryIdStart)
                {
                    this.StartFuelLevel = locationHistoryItem.CanData.FuelLevelOne;
                }
                else if (locationHistoryItem.Id == BoundObject.LocationHistoryIdEnd)
                {
                    this.EndFuelLevel = locationHistoryItem.CanData.FuelLevelOne;
                }
            }
            else
            {
                // On failure neither fuel level changes; both stay at the zero set by Initialize.
                this.NotifyError(e.Error, "FetchLocationHistoryById");
            }
        }
    }
}
