using System.Threading.Tasks;

namespace Pelratia.Base
{
    /// <summary>
    /// The device's biometric sign-in, registered with the DependencyService.
    /// </summary>
    public interface IAuthenticationManager
    {
        DeviceAuthenticationType GetDeviceAuthenticationType();

        Task<bool> BiometryAuthentication(string title, string description);
    }
}
