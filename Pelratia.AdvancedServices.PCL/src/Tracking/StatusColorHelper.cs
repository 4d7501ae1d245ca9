/*
 * Maps a sensor item's state to a hex colour string, using the same precedence as the trail icons:
 * alarms, then bad GPS fix, then idling, then speed. GetHexColourFromSensorItem picks a
 * System.Drawing.KnownColor, and GetHexColorFromColor turns it into a fixed string from its own
 * table.
 */
#region using

using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.DataAccess;
using System;
using System.Linq;

#endregion

namespace Pelratia.AdvancedServices.Tracking
{
	public static class StatusColorHelper
	{
		#region " Static Methods "

		public static string GetHexColourFromSensorItem(LocationHistorySensorItem source)
		{
			// A null source returns this blue string.
			string colour = GetHexColorFromColor(System.Drawing.KnownColor.Blue);

			if (source == null)
			{
				return colour;
			}

			// The checks run in order and the first match returns, so an item with both an alarm
			// and an idling status is yellow. There is no event-time check, so a stopped item is
			// orange and a moving one green regardless of age.
			if (source.UnitStatuses.Where(o => o.Status == UnitStatusType.HasTemperatureAlarms || o.Status == UnitStatusType.HasInputAlarms).Count() > 0)
			{
				return GetHexColorFromColor(System.Drawing.KnownColor.Yellow);
			}
			else if (source.UnitStatuses.Where(o => o.Status == UnitStatusType.HadBadGPSFix).Count() > 0)
			{
				// LightGray has a light grey value of its own below.
				return GetHexColorFromColor(System.Drawing.KnownColor.LightGray);
			}
			else if (source.UnitStatuses.Where(o => o.Status == UnitStatusType.IsExcessivelyIdling || o.Status == UnitStatusType.IsIdling).Count() > 0)
			{
				return GetHexColorFromColor(System.Drawing.KnownColor.Red);
			}
			else if (source.Speed > 0)
			{
				return GetHexColorFromColor(System.Drawing.KnownColor.Green);
			}
			else
			{
				return GetHexColorFromColor(System.Drawing.KnownColor.Orange);
			}
			
		}

		/// <summary>
		/// Only the listed KnownColor values have their own strings. Any other value returns the
		/// same string as Red, so a new status colour must be added to this switch to get a
		/// distinct string.
		/// </summary>
		public static string GetHexColorFromColor(System.Drawing.KnownColor knownColor)
		{
			switch (knownColor)
			{
				case System.Drawing.KnownColor.Blue:
					return "#FF221BE0";
				case System.Drawing.KnownColor.Cyan:
					return "#FF05FACD";
				case System.Drawing.KnownColor.Green:
					return "#FF07941A";
				case System.Drawing.KnownColor.Gray:
					return "#FF909090";
				case System.Drawing.KnownColor.LightBlue:
					return "#FF05E4FC";
				case System.Drawing.KnownColor.LightGray:
					return "#FFD3D3D3";
				case System.Drawing.KnownColor.LightGreen:
					return "#FF05FC6C";
				case System.Drawing.KnownColor.LightPink:
					return "#FFF7A3F5";
				case System.Drawing.KnownColor.Orange:
					return "#FFFCA000";
				case System.Drawing.KnownColor.Pink:
					return "#FFFA55F4";
				case System.Drawing.KnownColor.Purple:
					return "#FF9C02F5";
				case System.Drawing.KnownColor.Red:
					return "#FFFF0000";
				case System.Drawing.KnownColor.White:
					return "#FFFFFFFF";
				case System.Drawing.KnownColor.Yellow:
					return "#FFFCF800";
				default:
					return "#FFFF0000";
			}
			
		}

		#endregion		// Static Methods

	} // end StatusColorHelper
}
