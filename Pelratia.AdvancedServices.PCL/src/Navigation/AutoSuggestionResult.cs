/*
 * Holds one address suggestion with its location and an optional distance in metres, and turns
 * that distance into display text in the unit chosen in the shared navigation settings held by
 * ClientDataCache. ToString returns the address, so a list bound to these objects shows the
 * address text.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Navigation
{
    public class AutoSuggestionResult
    {
        public string Address { get; set; }

        public GeoPoint GeoPoint { get; set; }

        public double? Distance { get; set; }

        public string MilesDistance
        {
            get
            {
                // With no distance the display is an empty string rather than a zero value.
                if (!this.Distance.HasValue)
                    return "";

                if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Metres)
                {
                    double km = ConversionFunctions.MetersToKilometers(this.Distance.Value, 2);
                    // Under one kilometre the raw metre value is shown with two decimals; from 1
                    // km up the converted kilometre figure is shown instead.
                    if (km < 1.0)
                    {
                        // Metres
                        return string.Format("{0} m", this.Distance.Value.ToString("N2"));
                    }
                    else
                    {
                        return string.Format("{0} km", km.ToString("N2"));
                    }
                }
                else
                {
                    double miles = ConversionFunctions.MetersToMiles(this.Distance.Value, 2);
                    // Below a quarter mile the distance is shown in yards when Yards is set and in
                    // feet for any other non-metric unit, so 150 m gives 164.04 yds or 492.13 ft;
                    // longer distances show miles.
                    if (miles < 0.25)
                    {
                        if (ClientDataCache.CurrentNavigationSettings.DistanceUnitType == DistanceUnit.Yards)
                        {
                            // Yards
                            return string.Format("{0} yds", MathsFunctions.RoundValue(this.Distance.Value * 1.0936133, 2).ToString("N2"));
                        }
                        else
                        {
                            // Feet
                            return string.Format("{0} ft", MathsFunctions.RoundValue(this.Distance.Value * 3.2808399, 2).ToString("N2"));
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

        public override string ToString()
        {
            return this.Address;
        }
    }
}
