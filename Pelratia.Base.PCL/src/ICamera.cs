using System.Threading.Tasks;

namespace Pelratia.Base
{
    /// <summary>
    /// The device's camera, registered with the DependencyService: gives the path of the picture
    /// taken (or picked, where allowed).
    /// </summary>
    public interface ICamera
    {
        Task<string> GetPicture(bool allowPicker = false);
    }
}
