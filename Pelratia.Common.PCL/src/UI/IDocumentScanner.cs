using System.Threading.Tasks;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// Platform document scanner, resolved through the DependencyService by CropCamera. Images
    /// are the platform's native image objects.
    /// </summary>
    public interface IDocumentScanner
    {
        Task<ScanResult> TakeImage();

        Task<ScanResult> CropImage(object image);

        object Rotate(object nativeImage, int degrees);

        string Save(object nativeImage);
    }
}
