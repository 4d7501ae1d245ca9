/*
 * Records the summary of a finished navigation (distance in metres, average speed and finish time)
 * and offers a distance string in the user's chosen unit.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Navigation
{
    public class NavigationFinish
    {
        public double DistanceTravelled { get; set; }

        public double AverageSpeed { get; set; }

        public DateTime FinishDateTime { get; set; }

        /// <summary>
        /// XmlIgnore keeps this computed text out of XML serialization, so only the three stored
        /// values are written.
        /// </summary>
        [XmlIgnore]
        public string DistanceTravelledDisplay
        {
            get
            {
                if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Metres)
                {
                    double km = ConversionFunctions.MetersToKilometers(this.DistanceTravelled, 2);
                    // Under one kilometre whole metres are shown with N0 grouping, such as 640 m;
                    // from 1 km up the kilometre value gets two decimals.
                    if (km < 1.0)
                    {
                        // Metres
                        return string.Format("{0} m", this.DistanceTravelled.ToString("N0"));
                    }
                    else
                    {
                        // Kilometres
                        return string.Format("{0} km", km.ToString("N2"));
                    }
                }
                else
                {
                    double miles = ConversionFunctions.MetersToMiles(this.DistanceTravelled, 2);
                    // Non-metric units switch from miles to a short unit below a quarter mile:
                    // yards when Yards is chosen and feet otherwise, so 200 m gives 218.72 yds or
                    // 656.17 ft.
                    if (miles < 0.25)
                    {
                        if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Yards)
                        {
                            // Yards
                            return string.Format("{0} yds", MathsFunctions.RoundValue(this.DistanceTravelled * 1.0936133, 2).ToString("N2"));
                        }
                        else
                        {
                            // Feet
                            return string.Format("{0} ft", MathsFunctions.RoundValue(this.DistanceTravelled * 3.2808399, 2).ToString("N2"));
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
    }
}
