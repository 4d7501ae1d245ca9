using Xamarin.Forms;

namespace Pelratia.Base
{
    /// <summary>
    /// The device's screen layout needs, registered with the DependencyService.
    /// </summary>
    public interface IDeviceManager
    {
        bool RequiresUseSafeAreas();

        Thickness GetDeviceSpecificPadding();
    }
}
