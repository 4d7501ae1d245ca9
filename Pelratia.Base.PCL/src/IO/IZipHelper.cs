using System;
using System.IO;
using System.Threading.Tasks;

namespace Pelratia.Base.IO
{
    /// <summary>
    /// Builds, stores and uploads zip archives, registered with the DependencyService.
    /// </summary>
    public interface IZipHelper
    {
        /// <summary>
        /// CreateArchive sets the target stream that AddFile, AddStream and Close act on, so it has
        /// to come first.
        /// </summary>
        void CreateArchive(MemoryStream stream);

        void AddFile(string fileLocation, string fileNameInZip);

        void AddStream(Stream stream, string fileNameInZip);

        void Close(bool closeStream);

        MemoryStream OpenFile(string path);

        void SaveFile(string path, MemoryStream memoryStream);

        bool DeleteFile(string path);

        Task<bool> Upload(Uri url, MemoryStream outputStream);

        bool ZipExists(string fileName);
    }
}
