/*
 * Holds one address search hit with its position and optional distance, and turns that distance
 * into a display string in the unit chosen in ClientDataCache.CurrentNavigationSettings; ToString
 * returns the address, and a null Distance displays as an empty string.
 */
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Navigation
{
	public class SearchResult
	{
		public int SearchType { get; set; }

		public string Address { get; set; }

		public GeoPoint GeoPoint { get; set; }

		public double? Distance { get; set; }

		public string MilesDistance { 
			get {
				if (!this.Distance.HasValue) {
					return "";
				};

				// Any unit setting other than Kilometers takes this branch. Under 0.25 converted
				// miles it shows yards when the setting is Yards and feet otherwise, so a Distance
				// of 50 gives "164.04 ft" (50 × 3.2808399); from 0.25 upward it shows miles.
				if (Core.ClientDataCache.CurrentNavigationSettings.DistanceUnitType != (int)DistanceUnitType.Kilometers) {
					double distanceInMiles = Base.ConversionFunctions.MetersToMiles (this.Distance.Value, 2);
					if (distanceInMiles < 0.25) {
						if (Core.ClientDataCache.CurrentNavigationSettings.DistanceUnitType == (int)DistanceUnitType.Yards) {
							return string.Format ("{0} yds", Base.MathsFunctions.RoundValue (this.Distance.Value * 1.0936133, 2).ToString ("N2"));
						} else {
							return string.Format ("{0} ft", Base.MathsFunctions.RoundValue (this.Distance.Value * 3.2808399, 2).ToString ("N2"));
						}
					} else {
						return string.Format ("{0} mi", distanceInMiles.ToString ("N2"));
					}
				} else {
					double distanceInKms = Base.ConversionFunctions.MetersToKilometers (this.Distance.Value, 2);
					// When the converted kilometres fall below 1.00, the raw Distance is shown as
					// metres, so 850 becomes "850.00 m".
					if (distanceInKms < 1.00) {
						return string.Format ("{0} m", this.Distance.Value.ToString ("N2"));
					} else {
						return string.Format ("{0} km", distanceInKms.ToString ("N2"));
					}
				}
			}
		}

		public override string ToString ()
		{
			return this.Address;
		}
	}
}
