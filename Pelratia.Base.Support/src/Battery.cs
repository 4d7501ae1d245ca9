using Android.Content;
using Android.OS;

namespace Pelratia.Base.Support
{
    /// <summary>
    /// The device's battery, as the pings report it.
    /// </summary>
    public class Battery
    {
        private static Battery current;

        public static Battery Current
        {
            get
            {
                if (current == null)
                {
                    current = new Battery();
                }

                return current;
            }
        }

        /// <summary>
        /// The charge left, from 0 to 100.
        /// </summary>
        public int RemainingChargePercent
        {
            get
            {
                var batteryManager = (BatteryManager)Android.App.Application.Context.GetSystemService(Context.BatteryService);
                return batteryManager.GetIntProperty((int)BatteryProperty.Capacity);
            }
        }
    }
}
