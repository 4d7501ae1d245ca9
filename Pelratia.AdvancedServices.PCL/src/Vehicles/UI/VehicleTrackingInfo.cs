/*
 * Wraps one vehicle and its latest LocationHistory for display, turning that location's statuses,
 * CAN readings, times and driver ids into strings and colours for binding. Most display properties
 * are computed on each read from currentLocation, so the CurrentLocation setter is the point that
 * announces their changes. Status text and its colour share one priority order of checks. Three
 * fixed lookup lists split the location's UnitStatuses into unit, driver one and driver two
 * message blocks. Manifests and sensor items live in collections owned by the instance, and two
 * lazily built commands show status or heading text as toasts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Input;
using System.Xml.Serialization;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Tracking;

using Xamarin.Forms;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.Vehicles.UI
{
    /// <summary>
    /// Holds vehicle tracking information for display purposes
    /// </summary>
    public class VehicleTrackingInfo : CompanyDataObject
    {
        private Vehicle vehicle;
        /// <summary>
        /// Backing field for CurrentLocation; null means no report is held, and most derived
        /// properties below check for it and return their own fallback text.
        /// </summary>
        private LocationHistory currentLocation;
        private object tag;

        /// <summary>
        /// Created once per instance and exposed through a property with no setter, so content
        /// changes go through this same collection object.
        /// </summary>
        private SuspendableObservableCollection<LocationHistorySensorItem> locationHistorySensorItemCollection = new SuspendableObservableCollection<LocationHistorySensorItem>();
        private SuspendableObservableCollection<Manifest> manifestCollection = new SuspendableObservableCollection<Manifest>();
        /// <summary>
        /// Starts as a fresh VehicleTrackingMetrics, so Metrics is not null unless the setter is
        /// given null.
        /// </summary>
        private VehicleTrackingMetrics metrics = new VehicleTrackingMetrics();

        public Vehicle Vehicle
        {
            get => vehicle;
            // No change is raised here, so bindings on Vehicle, or on StatusColor which also reads
            // it, refresh only when CurrentLocation is set again.
            set { vehicle = value; }
        }

        public LocationHistory CurrentLocation
        {
            get => currentLocation;
            set
            {
                // Stored first so that handlers of the events below read the new location.
                currentLocation = value;
                OnPropertyChanged("CurrentLocation");

                // The properties named from here on have no backing fields and are computed from
                // currentLocation on each read, so without these notifications bound views would
                // keep showing text from the previous location.
                OnPropertyChanged("StatusColor");
                OnPropertyChanged("StatusColorString");
                OnPropertyChanged("StatusText");
                OnPropertyChanged("StatusTextColor");
                OnPropertyChanged("UnitStatusMessages");
                OnPropertyChanged("DriverOne");
                OnPropertyChanged("Driver1StatusMessages");
                OnPropertyChanged("DriverTwo");
                OnPropertyChanged("Driver2StatusMessages");

                OnPropertyChanged("LastReportLabel");
                OnPropertyChanged("CanPtoState");
                OnPropertyChanged("EngineTemperature");
                OnPropertyChanged("CurrentLocationHeader");
                OnPropertyChanged("OdometerString");
                OnPropertyChanged("FuelLevelString");
                OnPropertyChanged("DriverOneSummary");
                OnPropertyChanged("DriverTwoSummary");
            }
        }

        public SuspendableObservableCollection<LocationHistorySensorItem> LocationHistorySensorItemCollection
        {
            get { return locationHistorySensorItemCollection; }
        }

        public SuspendableObservableCollection<Manifest> ManifestCollection
        {
            get
            {
                return manifestCollection;
            }
        }

        public VehicleTrackingMetrics Metrics
        {
            get
            {
                return metrics;
            }
            set
            {
                // The value is stored, validated and announced only when OnPropertyChanging
                // returns true for the old and new values.
                if (OnPropertyChanging(metrics, value))
                {
                    metrics = value;
                    OnValidateProperty("Metrics");
                    OnPropertyChanged("Metrics");
                }
            }
        }
        public object Tag
        {
            get => tag;
            set
            {
                tag = value;
            }
        }

        /// <summary>
        /// Description for UwpProgressbar.
        /// </summary>
        [XmlIgnore]
        public bool UwpProgressbar
        {
            // This flag and NormalProgressbar are complementary, so exactly one of them is true
            // and a view can show either the UWP progress bar or the normal one.
            get => Device.RuntimePlatform == "UWP";
        }

        /// <summary>
        /// Description for ProgressGridUWP.
        /// </summary>
        [XmlIgnore]
        public int ProgressGridUWP
        {
            get
            {
                // The desktop idiom gives 400, and any other idiom gives 120.
                return Device.Idiom == TargetIdiom.Desktop ? 400 : 120;
            }
        }

        /// <summary>
        /// Description for NormalProgressbar.
        /// </summary>
        [XmlIgnore]
        public bool NormalProgressbar
        {
            get => Device.RuntimePlatform != "UWP";
        }

        /// <summary>
        /// Calculated last report label.
        /// </summary>
        public string LastReportLabel
        {
            get
            {
                // Falls back to "Unavailable" when there is no location or it has no EventTime.
                if ((CurrentLocation != null) &&
                    (CurrentLocation.EventTime != null))
                {
                    // When the event time differs from its local form, both are shown, local first
                    // and then after "Location time"; when they match, only the local time is
                    // shown.
                    if (CurrentLocation.EventTime.Value != currentLocation.EventTimeLocal)
                    {
                        return string.Format("{0}    Location time: {1}", DateFunctions.DateTimeString(CurrentLocation.EventTimeLocal.Value), DateFunctions.DateTimeString(CurrentLocation.EventTime.Value));
                    }
                    else
                    {
                        return DateFunctions.DateTimeString(CurrentLocation.EventTimeLocal.Value);
                    }
                }
                else
                {
                    return "Unavailable";
                }
            }
        }

        /// <summary>
        /// Which status types
        /// </summary>
        private List<UnitStatusType> unitStatusTypesLookup = new List<UnitStatusType>() {
            UnitStatusType.EngineRunning,
            UnitStatusType.HadBadGPSFix,
            UnitStatusType.HarshAcceleration,
            UnitStatusType.HarshDeceleration,
            UnitStatusType.HasInputAlarms,
            UnitStatusType.HasTemperatureAlarms,
            UnitStatusType.IsCruising,
            UnitStatusType.IsExcessivelyIdling,
            UnitStatusType.IsHitched,
            UnitStatusType.IsIdling,
            UnitStatusType.IsPowered,
            UnitStatusType.IsTraveling,
            UnitStatusType.Overspeed,
            UnitStatusType.ParkingBrakeOn,
            UnitStatusType.VehicleMovingForward,
            UnitStatusType.VehicleMovingReverse};


        /// <summary>
        /// Description for UnitStatusTypesLookup.
        /// </summary>
        public List<UnitStatusType> UnitStatusTypesLookup => unitStatusTypesLookup;

        /// <summary>
        /// Which status types
        /// </summary>
        private List<UnitStatusType> driver1StatusTypesLookup = new List<UnitStatusType>() {
            UnitStatusType.Driver1Drive,
            UnitStatusType.Driver1MaxDrivePeriodReached,
            UnitStatusType.Driver1Mins15BeforeMaxDrivePeriod,
            UnitStatusType.Driver1Mins15BeforeOptionalWarning1,
            UnitStatusType.Driver1Mins15BeforeOptionalWarning2,
            UnitStatusType.Driver1NoTimeWarningStates,
            UnitStatusType.Driver1OptionalWarning1Reached,
            UnitStatusType.Driver1OptionalWarning2Reached,
            UnitStatusType.Driver1PoA,
            UnitStatusType.Driver1Rest,
            UnitStatusType.Driver1Work
        };


        /// <summary>
        /// Description for Driver1StatusTypesLookup.
        /// </summary>
        public List<UnitStatusType> Driver1StatusTypesLookup => driver1StatusTypesLookup;

        /// <summary>
        /// Which status types
        /// </summary>
        private List<UnitStatusType> driver2StatusTypesLookup = new List<UnitStatusType>() {
            UnitStatusType.Driver2Availability,
            UnitStatusType.Driver2MaxDrivePeriodReached,
            UnitStatusType.Driver2Mins15BeforeMaxDrivePeriod,
            UnitStatusType.Driver2Mins15BeforeOptionalWarning1,
            UnitStatusType.Driver2Mins15BeforeOptionalWarning2,
            UnitStatusType.Driver2NoTimWarningStates,
            UnitStatusType.Driver2OptionalWarning1Reached,
            UnitStatusType.Driver2OptionalWarning2Reached,
            UnitStatusType.Driver2Rest,
            UnitStatusType.Driver2Work
        };


        /// <summary>
        /// Description for Driver2StatusTypesLookup.
        /// </summary>
        public List<UnitStatusType> Driver2StatusTypesLookup => driver2StatusTypesLookup;

        /// <summary>
        /// Description for StatusText.
        /// </summary>
        public string StatusText => MakeStatusText();

        /// <summary>
        /// Description for StatusTextColor.
        /// </summary>
        public string StatusTextColor => MakeStatusTextColor();

        /// <summary>
        /// Description for CanPtoState.
        /// </summary>
        public string CanPtoState
        {
            get
            {
                // Empty string when there is no location or CanPto is zero; any non-zero value,
                // positive or negative, yields the active text.
                string state = "";
                if (currentLocation != null && currentLocation.CanData.CanPto != 0)
                {
                    state = "PTO is active";
                }
                return state;
            }
        }

        /// <summary>
        /// Description for OdometerString.
        /// </summary>
        public string OdometerString
        {
            get
            {
                if (currentLocation == null)
                {
                    return "";
                }
                else
                {
                    // The "0.00" pattern rounds to two decimals, so 123.456 km is shown as
                    // "123.46".
                    return string.Format("{0:0.00}", ConversionFunctions.MetersToKilometers(currentLocation.Odometer)); // odometer is in meters, conver to kilometers.
                }
            }
        }

        /// <summary>
        /// Description for FuelLevelString.
        /// </summary>
        public string FuelLevelString
        {
            get
            {
                if (currentLocation == null)
                {
                    return "N/A";
                }
                else
                {
                    // Values below 1 use "0.00" so the leading zero stays: 0.5 gives "0.50 %",
                    // whereas "###.00" would give ".50 %"; 45.5 goes through the other branch and
                    // gives "45.50 %".
                    if (currentLocation.CanData.FuelLevelOne < 1)
                    {
                        return currentLocation.CanData.FuelLevelOne.ToString("0.00") + " %";
                    }
                    else
                    {
                        return currentLocation.CanData.FuelLevelOne.ToString("###.00") + " %";
                    }
                }
            }
        }

        /// <summary>
        /// Description for EngineTemperature.
        /// </summary>
        public string EngineTemperature
        {
            // The raw EngineTemp is shown in the default number format with no unit, or as an
            // empty string without a location.
            get => currentLocation == null ? "" : currentLocation.CanData.EngineTemp.ToString();
        }

        /// <summary>
        /// Description for CurrentLocationHeader.
        /// </summary>
        public string CurrentLocationHeader
        {
            // Yields two lines: the fixed heading, then the location's EventTime in its default
            // ToString form, or an empty second line when there is no location.
            get => "Current Location" + Environment.NewLine + (CurrentLocation == null ? "" : CurrentLocation.EventTime.ToString());
        }

        /// <summary>
        /// Description for ToManifestHtml.
        /// </summary>
        public string ToManifestHtml()
        {
            // Builds a small HTML page: a notice when the manifest list is empty, otherwise each
            // manifest's ToString followed by a line break, in collection order.
            string manifestHtml = "<html><body>";

            // if the collection is empty, return manual message
            if (manifestCollection.Count == 0)
            {
                manifestHtml += "<b>No load information could be found.</b>";
            }

            // else return the manifest information
            foreach (Manifest manifest in manifestCollection)
            {
                manifestHtml += string.Format("{0}<br />", manifest.ToString());
            }

            manifestHtml += "<body></html>";
            return manifestHtml;
        }

        /// <summary>
        /// Description for UnitStatusMessages.
        /// </summary>
        public string UnitStatusMessages
        {
            // Fallback texts differ: no location gives "N/A" here but "None" in the two driver
            // blocks, while a location with no matching statuses gives an empty string in all
            // three.
            get
            {
                if (currentLocation == null)
                {
                    return "N/A";
                }
                else
                {
                    // Keeps only statuses whose type is in UnitStatusTypesLookup, in the
                    // location's order; the driver blocks filter the same way with their own
                    // lists, so a status type appears in a block only if that block's list holds
                    // it.
                    List<UnitStatus> filteredStatuses = CurrentLocation.UnitStatuses.Where((UnitStatus status) => { return UnitStatusTypesLookup.Contains(status.Status); }).ToList();

                    string result = "";
                    if (filteredStatuses.Count > 0)
                    {
                        result = FilteredStatusString(filteredStatuses);
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Description for Driver1StatusMessages.
        /// </summary>
        public string Driver1StatusMessages
        {
            get
            {
                if (currentLocation == null)
                {
                    return "None";
                }
                else
                {
                    // Same filtering as UnitStatusMessages, but against the driver-one list.
                    List<UnitStatus> filteredStatuses = CurrentLocation.UnitStatuses.Where((UnitStatus status) => { return Driver1StatusTypesLookup.Contains(status.Status); }).ToList();

                    string result = "";
                    if (filteredStatuses.Count > 0)
                    {
                        result = FilteredStatusString(filteredStatuses);
                    }

                    return result;
                }
            }
        }

        /// <summary>
        /// Description for Driver2StatusMessages.
        /// </summary>
        public string Driver2StatusMessages
        {
            get
            {
                if (currentLocation == null)
                {
                    return "None";
                }
                else
                {
                    // Same filtering again, against the driver-two list.
                    List<UnitStatus> filteredStatuses = CurrentLocation.UnitStatuses.Where((UnitStatus status) => { return Driver2StatusTypesLookup.Contains(status.Status); }).ToList();

                    string result = "";
                    if (filteredStatuses.Count > 0)
                    {
                        result = FilteredStatusString(filteredStatuses);
                    };
                    return result;
                }
            }
        }

        /// <summary>
        /// Description for FilteredStatusString.
        /// </summary>
        private string FilteredStatusString(List<UnitStatus> statuses)
        {
            // Joins messages with commas, drops the final comma, then turns every comma into a
            // line break, so a comma inside a message also splits it. For "Idling" and "Powered"
            // the steps give "Idling,Powered,", then "Idling,Powered", then two lines.
            string messages = "";
            foreach (UnitStatus status in statuses)
            {
                messages += string.Format("{0},", status.Message);
            }

            // An empty list leaves messages empty, and without this guard Remove would be called
            // with index -1 and throw.
            if (!string.IsNullOrEmpty(messages))
            {
                // remove the last comma
                messages = messages.Remove(messages.Length - 1);

                // Replace comma with the new line code to format
                messages = messages.Replace(",", Environment.NewLine);
            }

            return messages;
        }

        /// <summary>
        /// Description for MakeStatusText.
        /// </summary>
        private string MakeStatusText()
        {
            // Checks run in a fixed priority: temperature or input alarms, then a bad GPS fix,
            // then idling or excessive idling, and only then movement. A location reporting both
            // IsIdling and HadBadGPSFix reads "Bad GPS". MakeStatusTextColor repeats this order,
            // so a change here needs the same change there to keep text and colour matching.
            string status = "";
            if (CurrentLocation == null)
            {
                status = "No Response";
            }
            else if (CurrentLocation.UnitStatuses.Where((UnitStatus o) => { return o.Status == UnitStatusType.HasTemperatureAlarms || o.Status == UnitStatusType.HasInputAlarms; }).Count() > 0)
            {
                status = "Temp Alarm";
            }
            else if (CurrentLocation.UnitStatuses.Where((UnitStatus o) => { return o.Status == UnitStatusType.HadBadGPSFix; }).Count() > 0)
            {
                status = "Bad GPS";
            }
            else if (CurrentLocation.UnitStatuses.Where((UnitStatus o) => { return o.Status == UnitStatusType.IsExcessivelyIdling || o.Status == UnitStatusType.IsIdling; }).Count() > 0)
            {
                status = "Idling";
            }
            else
            {
                // Movement is judged only for reports newer than one day before now. A report from
                // 30 hours ago, or one with no EventTime, reads "No Response" whatever its speed.
                // A speed above zero gives "Moving", and zero or less gives "Stationary".
                if ((CurrentLocation.EventTime != null) && (CurrentLocation.EventTime > DateTime.Now.AddDays(-1)))
                {
                    if (CurrentLocation.Speed > 0)
                    {
                        status = "Moving";
                    }
                    else
                    {
                        status = "Stationary";
                    }
                }
                else
                {
                    status = "No Response";
                }
            }

            return status;
        }

        /// <summary>
        /// Description for MakeStatusTextColor.
        /// </summary>
        private string MakeStatusTextColor()
        {
            // Each branch maps to a named colour resource, converted to a hex string.
            // "notRespondingColor" serves both the missing-location case and the
            // older-than-one-day case, matching the two "No Response" outcomes of MakeStatusText.
            string statusTextColor = "";
            if (CurrentLocation == null)
            {
                statusTextColor = ResourceHelper.GetResource<Xamarin.Forms.Color>("notRespondingColor").ToHex();
            }
            else if (CurrentLocation.UnitStatuses.Where((UnitStatus o) => { return o.Status == UnitStatusType.HasTemperatureAlarms || o.Status == UnitStatusType.HasInputAlarms; }).Count() > 0)
            {
                statusTextColor = ResourceHelper.GetResource<Xamarin.Forms.Color>("temperatureAlarmColor").ToHex();
            }
            else if (CurrentLocation.UnitStatuses.Where((UnitStatus o) => { return o.Status == UnitStatusType.HadBadGPSFix; }).Count() > 0)
            {
                statusTextColor = ResourceHelper.GetResource<Xamarin.Forms.Color>("badGPSColor").ToHex();
            }
            else if (CurrentLocation.UnitStatuses.Where((UnitStatus o) => { return o.Status == UnitStatusType.IsExcessivelyIdling || o.Status == UnitStatusType.IsIdling; }).Count() > 0)
            {
                statusTextColor = ResourceHelper.GetResource<Xamarin.Forms.Color>("idlingColor").ToHex();
            }
            else
            {
                if ((CurrentLocation.EventTime != null) && (CurrentLocation.EventTime > DateTime.Now.AddDays(-1)))
                {
                    if (CurrentLocation.Speed > 0)
                    {
                        statusTextColor = ResourceHelper.GetResource<Xamarin.Forms.Color>("movingColor").ToHex();
                    }
                    else
                    {
                        statusTextColor = ResourceHelper.GetResource<Xamarin.Forms.Color>("stationaryColor").ToHex();
                    }
                }
                else
                {
                    statusTextColor = ResourceHelper.GetResource<Xamarin.Forms.Color>("notRespondingColor").ToHex();
                }
            }

            return statusTextColor;
        }

        /// <summary>
        /// Description for IsCurrentLocationStale.
        /// </summary>
        public bool IsCurrentLocationStale
        {
            get
            {
                // Stale when there is no location, when it is new, or when it was downloaded more
                // than three minutes ago; a download four minutes old is stale, and one two
                // minutes old is not.
                if (currentLocation == null || currentLocation.IsNew
                    || currentLocation.DownloadedTimestamp < DateTime.Now.AddMinutes(-3))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Description for DriverOne.
        /// </summary>
        public Driver DriverOne
        {
            // Each read calls Driver.Fetch again with the id from the location; nothing is cached
            // here.
            get => currentLocation == null ? null : Driver.Fetch(currentLocation.Driver1Id);
        }

        /// <summary>
        /// Description for DriverTwo.
        /// </summary>
        public Driver DriverTwo
        {
            get => currentLocation == null ? null : Driver.Fetch(currentLocation.Driver2Id);
        }

        /// <summary>
        /// Description for StatusColor.
        /// </summary>
        public Color StatusColor
        {
            // Colour comes from ClientSideImageHelper using both the location and the vehicle,
            // separately from the resource colours chosen by MakeStatusTextColor.
            get => Color.FromHex(ClientSideImageHelper.GetStatusColor(CurrentLocation, this.Vehicle));
        }

        DelegateCommand<object> truckInformation;
        public ICommand TruckInformation
        {
            get
            {
                // Created on first read and kept, so every binding gets the same command instance.
                if (truckInformation == null)
                {
                    truckInformation = new DelegateCommand<object>(ToastTruckInformation);
                }
                return truckInformation;
            }
        }

        void ToastTruckInformation(object args)
        {
            StringBuilder sb = new StringBuilder();
            // Lists each status of the current location as its type name, a space and its message,
            // one per line; with no location or no statuses the toast says "None".
            if (currentLocation != null)
            foreach (var row in currentLocation.UnitStatuses)
            {
                sb.Append(row.Status.ToString());
                sb.Append(" ");
                sb.Append(row.Message);
                sb.Append(Environment.NewLine);
            }

            string txt = sb.ToString();
            if (string.IsNullOrEmpty(txt))
                txt = "None";
            WindowManager.ShowToast(txt, ToastLength.Short);
        }


        DelegateCommand<object> headingInformation;
        public ICommand HeadingInformation
        {
            get
            {
                if (headingInformation == null)
                {
                    headingInformation = new DelegateCommand<object>(ToastHeadingInformation);
                }
                return headingInformation;
            }
        }

        void ToastHeadingInformation(object args)
        {
            // Toasts the bearing of the current location's heading as given.
            WindowManager.ShowToast(currentLocation.Heading.Bearing, ToastLength.Short);
        }
    }
}
