/*
 * Represents one calculated route option: travel time, traffic delay, length in metres, a road
 * name and a toll flag, plus an opaque Tag and raw RouteData. The tracked properties go through
 * BaseObject's change pipeline, while the string properties format those values for display using
 * the current navigation settings and the device clock. No display text is cached; each display
 * getter recomputes from the stored fields on every read.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.Navigation
{
    public class CalculatedRoute : BaseObject
    {
        /// <summary>
        /// Both times are in seconds, as TimeToLocation and ArrivalTime read them, and distance is
        /// in metres.
        /// </summary>
        private int timeToArrival;
        private int trafficTime;
        private int distance;
        private string viaRoad;
        private object tag;
        private bool containsTollRoad;

        /// <summary>
        /// This property automatically tracks changes to the TimeToArrival member and raises a member changed event when it is modified.
        /// </summary>
        public int TimeToArrival
        {
            get { return timeToArrival; }
            set
            {
                // Each tracked setter follows the same order: the field is stored, validated and
                // announced only when OnPropertyChanging returns true, so a rejected value raises
                // no events.
                if (this.OnPropertyChanging(timeToArrival, value))
                {
                    timeToArrival = value;
                    this.OnValidateProperty("TimeToArrival");
                    this.OnPropertyChanged("TimeToArrival");
                }
            }
        }

        /// <summary>
        /// This property automatically tracks changes to the TrafficTime member and raises a member changed event when it is modified.
        /// </summary>
        public int TrafficTime
        {
            get { return trafficTime; }
            set
            {
                if (this.OnPropertyChanging(trafficTime, value))
                {
                    trafficTime = value;
                    this.OnValidateProperty("TrafficTime");
                    this.OnPropertyChanged("TrafficTime");
                }
            }
        }

        /// <summary>
        /// This property automatically tracks changes to the Distance member and raises a member changed event when it is modified.
        /// </summary>
        public int Distance
        {
            get { return distance; }
            set
            {
                if (this.OnPropertyChanging(distance, value))
                {
                    distance = value;
                    this.OnValidateProperty("Distance");
                    this.OnPropertyChanged("Distance");
                }
            }
        }

        /// <summary>
        /// This property automatically tracks changes to the ViaRoad member and raises a member changed event when it is modified.
        /// </summary>
        public string ViaRoad
        {
            get { return viaRoad; }
            set
            {
                if (this.OnPropertyChanging(viaRoad, value))
                {
                    viaRoad = value;
                    this.OnValidateProperty("ViaRoad");
                    this.OnPropertyChanged("ViaRoad");
                }
            }
        }

        /// <summary>
        /// This property automatically tracks changes to the Tag member and raises a member changed event when it is modified.
        /// </summary>
        public object Tag
        {
            get { return tag; }
            set
            {
                if (this.OnPropertyChanging(tag, value))
                {
                    tag = value;
                    this.OnValidateProperty("Tag");
                    this.OnPropertyChanged("Tag");
                }
            }
        }

        /// <summary>
        /// This property automatically tracks changes to the ContainsTollRoad member and raises a member changed event when it is modified.
        /// </summary>
        public bool ContainsTollRoad
        {
            get { return containsTollRoad; }
            set
            {
                if (this.OnPropertyChanging(containsTollRoad, value))
                {
                    containsTollRoad = value;
                    this.OnValidateProperty("ContainsTollRoad");
                    this.OnPropertyChanged("ContainsTollRoad");
                }
            }
        }

        public string MilesDistance
        {
            get
            {
                // Metric mode shows whole metres under one kilometre, such as 850 m, and
                // kilometres with two decimals from 1 km up; because Distance is an int, the metre
                // text never has a fraction.
                if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Metres)
                {
                    double km = ConversionFunctions.MetersToKilometers((double)this.Distance, 2);
                    if (km < 1.0)
                    {
                        // Metres
                        return string.Format("{0} m", this.Distance.ToString("N0"));
                    }
                    else
                    {
                        return string.Format("{0} km", km.ToString("N2"));
                    }

                }
                else
                {
                    double miles = ConversionFunctions.MetersToMiles((double)this.Distance, 2);
                    // For other units anything under a quarter mile is shown in yards when Yards
                    // is set and in feet otherwise, so a 300 m route reads 328.08 yds or 984.25
                    // ft; longer routes show miles.
                    if (miles < 0.25)
                    {
                        if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Yards)
                        {
                            // Yards
                            return string.Format("{0} yds", MathsFunctions.RoundValue(this.Distance * 1.0936133, 2).ToString("N2"));

                        }
                        else
                        {
                            // Feet
                            return string.Format("{0} ft", MathsFunctions.RoundValue(this.Distance * 3.2808399, 2).ToString("N2"));

                        }
                    }
                    else
                    {
                        // Miles
                        return string.Format("{0} mi", miles.ToString("N2"));

                    }
                }
            }
        }

        public string TimeToLocation
        {
            get
            {
                // Both spans are rounded to whole minutes before their Hours and Minutes parts are
                // read, so 3,725 s (62.08 min) becomes 1 hour and 2 minutes.
                TimeSpan timeToArrival = TimeSpan.FromSeconds(this.TimeToArrival);
                timeToArrival = TimeSpan.FromMinutes(Math.Round(timeToArrival.TotalMinutes));

                TimeSpan trafficTime = TimeSpan.FromSeconds(this.TrafficTime);
                trafficTime = TimeSpan.FromMinutes(Math.Round(trafficTime.TotalMinutes));

                // The traffic suffix appears only when the rounded delay is at least one minute;
                // 62 minutes with 5 minutes of traffic gives "1 hour, 2 mins : incl. 5 mins
                // traffic", while a delay of 30 s or less rounds to zero and drops the suffix.
                // Counts of one use the singular, as in "1 min".
                if (trafficTime.Hours > 0 || trafficTime.Minutes > 0)
                {
                    return string.Format("{0}{1} : incl.{2} {3} traffic",
                        timeToArrival.Hours > 0 ? string.Format("{0} hour{1}, ", timeToArrival.Hours, timeToArrival.Hours == 1 ? "" : "s") : "",
                        string.Format("{0} min{1}", timeToArrival.Minutes, timeToArrival.Minutes == 1 ? "" : "s"),
                        trafficTime.Hours > 0 ? string.Format("{0} hour{1},", trafficTime.Hours, trafficTime.Hours == 1 ? "" : "s") : "",
                        string.Format("{0} min{1}", trafficTime.Minutes, trafficTime.Minutes == 1 ? "" : "s"));
                }
                else
                {
                    return string.Format("{0}{1}",
                       timeToArrival.Hours > 0 ? string.Format("{0} hour{1}, ", timeToArrival.Hours, timeToArrival.Hours == 1 ? "" : "s") : "",
                       string.Format("{0} min{1}", timeToArrival.Minutes, timeToArrival.Minutes == 1 ? "" : "s"));
                }
            }
        }

        public string ArrivalTime
        {
            get
            {
                string formatting = "Arrive {0}";

                // The arrival clock is the device's local time at the moment of reading plus
                // TimeToArrival, shown in 24-hour HH:mm; reading at 14:50 with 1,800 s gives
                // "Arrive 15:20", and a later read gives a later time.
                DateTime time = DateTime.Now;
                time = time.AddSeconds(this.TimeToArrival);
                return string.Format(formatting, time.ToString("HH:mm"));
            }
        }

        public string ViaRoadDisplay
        {
            get
            {
                // A null ViaRoad still yields "via " because string.Format renders null as empty.
                return string.Format("via {0}", this.ViaRoad);
            }
        }

        /// <summary>
        /// Raw route bytes are kept as a plain auto-property, outside the change tracking the other
        /// data properties use.
        /// </summary>
        public byte[] RouteData { get; set; }
    }
}
