/*
 * Wraps one map marker's data (drivers, vehicle, a location history record, a manifest and a
 * marker type) and exposes it as display-ready strings for menu templates. The location-derived
 * properties read LocationHistory, and most of them do not check it for null, so it must be set
 * before they are read. The manifest properties use MarkerType to choose between the collection
 * and the delivery address, building each address through MenuTemplateConstants. Three lookup
 * lists sort unit statuses into vehicle-level, driver-one and driver-two groups, and each
 * status-message property uses one list to filter LocationHistory.UnitStatuses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Settings
{
    public class MenuTemplateDataWrapper
    {
        //start: general
        Driver driver1;
        Driver driver2;
        Vehicle vehicle;
        /// <summary>
        /// Source for every location, speed, status and sensor property below; most of their
        /// getters dereference it without a null check.
        /// </summary>
        LocationHistory locationHistory;
        LocationHistoryFridgeData locationHistoryFridgeData;
        ManifestCollection manifestCollection;
        Manifest manifest;
        /// <summary>
        /// Only "C" (collection) and "D" (delivery) are recognised by the manifest properties,
        /// matched case-sensitively; any other value, including null, makes them return an empty
        /// string.
        /// </summary>
        string markerType;

        public Driver Driver1
        {
            get { return driver1; }
            set { driver1 = value; }
        }

        public Driver Driver2
        {
            get { return driver2; }
            set { driver2 = value; }
        }

        public Vehicle Vehicle
        {
            get { return vehicle; }
            set { vehicle = value; }
        }

        public string LocationDateTime
        {
            get
            {
                // LocationHistory must already be set, because only EventTime is checked. The text
                // comes from the default ToString, so its format follows the current culture.
                if (LocationHistory.EventTime != null)
                {
                    return LocationHistory.EventTime.ToString();
                }
                else
                {
                    return "";
                }
            }
        }

        public LocationHistory LocationHistory
        {
            get { return locationHistory; }
            set { locationHistory = value; }
        }

        public LocationHistoryFridgeData LocationHistoryFridgeData
        {
            get { return locationHistoryFridgeData; }
            set { locationHistoryFridgeData = value; }
        }

        public ManifestCollection ManifestCollection
        {
            get { return manifestCollection; }
            set { manifestCollection = value; }
        }

        public Manifest Manifest
        {
            get { return manifest; }
            set { manifest = value; }
        }

        public string MarkerType
        {
            get { return markerType; }
            set { markerType = value; }
        }
        //end: general

        //start: unitStatusTypes
        private List<UnitStatusType> unitStatusTypesLookup = new List<UnitStatusType>() 
                                                             { UnitStatusType.EngineRunning,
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
                                                                UnitStatusType.VehicleMovingReverse
        };

        /// <summary>
        /// Status types shown by Driver1StatusMessages.
        /// </summary>
        private List<UnitStatusType> driver1StatusTypesLookup = new List<UnitStatusType>() 
                                                             { UnitStatusType.Driver1Drive,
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
        /// Status types shown by Driver2StatusMessages.
        /// </summary>
        private List<UnitStatusType> driver2StatusTypesLookup = new List<UnitStatusType>() 
                                                             { UnitStatusType.Driver2Availability,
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
        /// Returns the wrapper's own list instance, so a caller that adds or removes entries
        /// changes what UnitStatusMessages filters from then on for this wrapper.
        /// </summary>
        public List<UnitStatusType> UnitStatusTypesLookup
        {
            get
            {
                return unitStatusTypesLookup;
            }
        }

        public List<UnitStatusType> Driver1StatusTypesLookup
        {
            get
            {
                return driver1StatusTypesLookup;
            }
        }

        public List<UnitStatusType> Driver2StatusTypesLookup
        {
            get
            {
                return driver2StatusTypesLookup;
            }
        }

        //end: unitStatusTypes

        //start: customAttributes
        public string LocationAddress
        {
            get
            {
                // Delegates to AddressContent, which gives one encoded line per non-empty part of
                // the address, each followed by a line break.
                if (LocationHistory.Address != null)
                {
                    return MenuTemplateConstants.AddressContent(LocationHistory.Address);
                }
                else
                {
                    return "";
                }
            }
        }

        public string SpeedMPH
        {
            get
            {
                if (LocationHistory.Speed != null)
                {
                    // The nullable speed goes through ToString and then double.Parse. Both use the
                    // current culture, so the round trip keeps the decimal separator consistent.
                    // The converted figure gets an "mph" suffix.
                    return ConversionFunctions.MetersToMiles(double.Parse(LocationHistory.Speed.Value.ToString()), 2).ToString() + "mph";
                }
                else
                {
                    return "";
                }
            }
        }

        public string SpeedKPH
        {
            get
            {
                if (LocationHistory.Speed != null)
                {
                    // Same parsing as SpeedMPH, converted with MetersToKilometers and given a
                    // "kph" suffix.
                    return ConversionFunctions.MetersToKilometers(double.Parse(LocationHistory.Speed.Value.ToString()), 2).ToString() + "kph";
                }
                else
                {
                    return "";
                }
            }
        }

        public string Odometer
        {
            get
            {
                // Unlike the speed properties, this one guards against a missing LocationHistory.
                // It also treats an Id of 0 as no real record, giving an empty string.
                if (LocationHistory != null)
                {
                    if (LocationHistory.Id != 0)
                    {
                        // The "0.00" format always shows two decimals, so a converted value of
                        // 1234.5 becomes "1234.50". No unit suffix is added, unlike the speed
                        // properties.
                        return String.Format("{0:0.00}", ConversionFunctions.MetersToKilometers(LocationHistory.Odometer));
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        public string FuelLevel
        {
            get
            {
                if (LocationHistory != null)
                {
                    // Same guards as Odometer. Once the Id is non-zero, CanData is dereferenced
                    // directly, so it must be present.
                    if (LocationHistory.Id != 0)
                    {
                        // FuelLevelOne is formatted with two decimals and no unit suffix.
                        return String.Format("{0:0.00}", LocationHistory.CanData.FuelLevelOne);
                    }
                    else
                    {
                        return "";
                    }
                }
                else
                {
                    return "";
                }
            }
        }

        public string LocationEvents
        {
            get
            {
                // TrackingEvents must be non-null for the Count check. Messages keep the
                // collection's order, each encoded and ended with a line break by MenuItemLine.
                if (LocationHistory.TrackingEvents.Count > 0)
                {
                    string retVal = "";

                    foreach (TrackingEvent trkEvent in LocationHistory.TrackingEvents)
                    {
                        retVal += MenuTemplateConstants.MenuItemLine(Pelratia.Base.Net.HttpUtility.HtmlEncode(trkEvent.Message));
                    }

                    return retVal;
                }
                else
                {
                    return "";
                }
            }
        }

        public string UnitStatusMessages
        {
            get
            {
                // Keeps only statuses whose type is in UnitStatusTypesLookup, in their original
                // order. List.Contains is a linear scan per status.
                List<UnitStatus> fleetStatuses = LocationHistory.UnitStatuses.Where(status => UnitStatusTypesLookup.Contains(status.Status)).ToList();
                string retVal = "";

                if (fleetStatuses.Count > 0)
                {
                    foreach (UnitStatus statusType in fleetStatuses)
                    {
                        // Each message is HTML-encoded and ended with "<br />", so the result is
                        // empty when nothing matches.
                        retVal += Pelratia.Base.Net.HttpUtility.HtmlEncode(statusType.Message) + "<br />";   
                    }
                }

                return retVal;
            }
        }

        public string Driver1StatusMessages
        {
            get
            {
                // Same filtering as UnitStatusMessages, but against the driver-one list.
                List<UnitStatus> fleetStatuses = LocationHistory.UnitStatuses.Where(status => Driver1StatusTypesLookup.Contains(status.Status)).ToList();
                string retVal = "";

                if (fleetStatuses.Count > 0)
                {
                    foreach (UnitStatus statusType in fleetStatuses)
                    {
                        retVal += Pelratia.Base.Net.HttpUtility.HtmlEncode(statusType.Message) + "<br />";
                    }
                }

                return retVal;
            }
        }

        public string Driver2StatusMessages
        {
            get
            {
                // Same filtering again, against the driver-two list.
                List<UnitStatus> fleetStatuses = LocationHistory.UnitStatuses.Where(status => Driver2StatusTypesLookup.Contains(status.Status)).ToList();
                string retVal = "";

                if (fleetStatuses.Count > 0)
                {
                    foreach (UnitStatus statusType in fleetStatuses)
                    {
                        retVal += Pelratia.Base.Net.HttpUtility.HtmlEncode(statusType.Message) + "<br />";
                    }
                }

                return retVal;
            }
        }

        public string TemperatureSensorReadings
        {
            get
            {
                string retVal = "";
                // Sensors are listed only when ProbesEnabled is positive, and then only those
                // whose own Enabled flag is set.
                if (LocationHistory.ProbesEnabled > 0)
                {
                    if (LocationHistory.TemperatureSensors.Count > 0)
                    {
                        foreach (TemperatureSensor sensor in LocationHistory.TemperatureSensors)
                        {
                            if (sensor.Enabled)
                            {
                                // The sensor name is encoded, but the temperature is appended
                                // through its default ToString. A sensor named "Rear" reading 3.5
                                // gives "Rear: 3.5<br />".
                                retVal += Pelratia.Base.Net.HttpUtility.HtmlEncode(sensor.Name) + ": " + sensor.Temperature + "<br />";
                            }
                        }
                    }
                }
                return retVal;
            }
        }

        public string ManifestAddressString
        {
            get
            {
                // Manifest must be set when MarkerType is "C" or "D", since only the chosen
                // address is null-checked; for other marker types Manifest is never touched.
                switch (markerType)
                {
                    case "C":
                        // The whole collection address becomes encoded lines joined with "<br />",
                        // blank parts skipped.
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.AddressContent(Manifest.CollectionAddress);
                        else
                            return "";
                    case "D":
                        // Same as the collection case, but for the delivery address.
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.AddressContent(Manifest.DeliveryAddress);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestAddressLine1
        {
            get
            {
                // A single line via SafeAddressLine: backslashes removed, text encoded, and null
                // or empty mapped to an empty string. No trailing "<br />" is added, unlike
                // ManifestAddressString.
                switch (markerType)
                {
                    case "C":
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.CollectionAddress.AddressLine1);
                        else
                            return "";
                    case "D":
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.DeliveryAddress.AddressLine1);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestAddressLine2
        {
            get
            {
                // Same selection and cleaning as ManifestAddressLine1, for the second address
                // line.
                switch (markerType)
                {
                    case "C":
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.CollectionAddress.AddressLine2);
                        else
                            return "";
                    case "D":
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.DeliveryAddress.AddressLine2);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestAddressLine3
        {
            get
            {
                // Same pattern, for the third address line.
                switch (markerType)
                {
                    case "C":
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.CollectionAddress.AddressLine3);
                        else
                            return "";
                    case "D":
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.DeliveryAddress.AddressLine3);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestAddressLine4
        {
            get
            {
                // Same pattern, for the fourth address line.
                switch (markerType)
                {
                    case "C":
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.CollectionAddress.AddressLine4);
                        else
                            return "";
                    case "D":
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.DeliveryAddress.AddressLine4);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestAddressLine5
        {
            get
            {
                // Same pattern, for the fifth address line.
                switch (markerType)
                {
                    case "C":
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.CollectionAddress.AddressLine5);
                        else
                            return "";
                    case "D":
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.DeliveryAddress.AddressLine5);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestAddressLine6
        {
            get
            {
                // Same pattern, for the sixth address line.
                switch (markerType)
                {
                    case "C":
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.CollectionAddress.AddressLine6);
                        else
                            return "";
                    case "D":
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.DeliveryAddress.AddressLine6);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestAddressLine7
        {
            get
            {
                // Same pattern, for the seventh address line.
                switch (markerType)
                {
                    case "C":
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.CollectionAddress.AddressLine7);
                        else
                            return "";
                    case "D":
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.DeliveryAddress.AddressLine7);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestPostcode
        {
            get
            {
                // The postcode gets the same backslash stripping and encoding as the address
                // lines.
                switch (markerType)
                {
                    case "C":
                        if (Manifest.CollectionAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.CollectionAddress.Postcode);
                        else
                            return "";
                    case "D":
                        if (Manifest.DeliveryAddress != null)
                            return MenuTemplateConstants.SafeAddressLine(Manifest.DeliveryAddress.Postcode);
                        else
                            return "";
                    default:
                        return "";
                }
            }
        }

        public string ManifestDateTimeString
        {
            get
            {
                // Returns the manifest's date-time text as stored, neither encoded nor
                // null-checked, so Manifest must be set for "C" or "D".
                switch (markerType)
                {
                    case "C":
                        return Manifest.CollectionDateTimeString;
                    case "D":
                        return Manifest.DeliveryDateTimeString;
                    default:
                        return "";
                }
            }
        }
        //end: customAttributes
    }
}
