/*
 * Chooses a hex colour string for a vehicle marker from its latest location report, and scales
 * sizes by screen density. Each colour property looks up a named resource colour on every read and
 * converts it with ToHex, so a changed resource shows on the next call. GetStatusColor checks in a
 * fixed priority: alarms, then bad GPS fix, then idling, then how recent and how fast the report
 * is.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Pelratia.Base;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.Tracking
{
    public static class ClientSideImageHelper
    {
        public static string MovingColor
        {
            get
            {
                return Common.UI.ResourceHelper.GetResource<Xamarin.Forms.Color>("movingColor").ToHex();
            }
        }
        public static string IdlingColor
        {
            get
            {
                return Common.UI.ResourceHelper.GetResource<Xamarin.Forms.Color>("idlingColor").ToHex();
            }
        }
        public static string StoppedColor
        {
            get
            {
                return Common.UI.ResourceHelper.GetResource<Xamarin.Forms.Color>("stoppedColor").ToHex();
            }
        }
        public static string NotRespondingColor
        {
            get
            {
                return Common.UI.ResourceHelper.GetResource<Xamarin.Forms.Color>("notRespondingColor").ToHex();
            }
        }
        public static string TemperatureAlarmColor
        {
            get
            {
                return Common.UI.ResourceHelper.GetResource<Xamarin.Forms.Color>("temperatureAlarmColor").ToHex();
            }
        }
        public static string BadGPSColor
        {
            get
            {
                return Common.UI.ResourceHelper.GetResource<Xamarin.Forms.Color>("badGPSColor").ToHex();
            }
        }
        public static string StationaryColor
        {
            get
            {
                return Common.UI.ResourceHelper.GetResource<Xamarin.Forms.Color>("stationaryColor").ToHex();
            }
        }

        public static string GetStatusColor(ILocationHistory locationHistory, Vehicles.IVehicle vehicle)
        {
            //If location history is null we have no info but are assuming we can map this vehicle (for instance from data source, address book).
            if (locationHistory == null)
            {
                return NotRespondingColor;
            }
            //Warning Status is this first as this is the most important.
            int tempAlarmCount = locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.HasTemperatureAlarms || o.Status == UnitStatusType.HasInputAlarms).Count();
            if (tempAlarmCount > 0)
            {
                return TemperatureAlarmColor;
            }

            int gpsAlarmCount = locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.HadBadGPSFix).Count();
            if (gpsAlarmCount > 0)
            {
                return BadGPSColor;
            }

                int idlingCount = locationHistory.UnitStatuses.Where(o => o.Status == UnitStatusType.IsExcessivelyIdling || o.Status == UnitStatusType.IsIdling).Count();
                if (idlingCount > 0)
                {
                    return IdlingColor;
                }
            // Alarms, bad GPS and idling win even for old reports; only after them does age
            // matter. Example: with no statuses, a report two hours old at speed 0 gives
            // StationaryColor, and the same report 30 hours old gives NotRespondingColor. The
            // check uses local DateTime.Now, so EventTime must be local time for the 24-hour
            // window to hold.
            if (locationHistory.EventTime > DateTime.Now.AddDays(-1))
            {
                if (locationHistory.Speed > 0)
                {
                    return MovingColor;
                }
                else
                {
                    return StationaryColor;
                }
            }
            return NotRespondingColor;
        }
        public static int ScaleToInt(float num)
        {
            // Convert.ToInt32 rounds to the nearest integer, with halves going to the even value:
            // at density 2, 1.25 scales to 2.5 and gives 2, while 1.75 scales to 3.5 and gives 4.
            return Convert.ToInt32(Scale(num));
        }
        public static float Scale(float num)
        {
            // Resolved through DependencyService on every call, so an IScreen implementation must
            // be registered on the platform.
            var screen = DependencyService.Get<IScreen>();
            return num * (float)(screen.Density);
        }
    }
}
