/*
 * Android IDeviceManager registered with DependencyService; reports that safe areas are not needed
 * and returns zero padding on every side.
 */
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.DeviceManager))]
namespace Pelratia.Base.Support
{
    public class DeviceManager : IDeviceManager
    {
        public bool RequiresUseSafeAreas()
        {
            return false;
        }

        public Thickness GetDeviceSpecificPadding()
        {
            return new Thickness(0, 0, 0, 0);
        }
    }
}
