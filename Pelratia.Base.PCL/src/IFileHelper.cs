using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading.Tasks;
using Pelratia.Base.IO;

namespace Pelratia.Base
{
    /// <summary>
    /// The platform's file access, registered with the DependencyService: the app's folders,
    /// files, image scaling and thumbnails.
    /// </summary>
    public interface IFileHelper
    {
        /// <summary>
        /// The character that separates the folders of a path on this platform.
        /// </summary>
        char DirectorySeparator => Path.DirectorySeparatorChar;

        /// <summary>
        /// Analytics builds its folder under this root and creates it there, so it must return a
        /// path the app can write to.
        /// </summary>
        string GetApplicationFileRootPath();

        string GetExternalStoragePublicDirectory();

        string GetFileNameFromFilePath(string filePath);

        bool FileExists(string path);

        bool DirectoryExists(string path);

        void CreateDirectory(string path);

        void DeleteFile(string path);

        void CopyFile(string source, string destination);

        DateTime FileCreationDate(FileInfoDetails file);

        long GetFileSize(FileInfoDetails file);

        long GetAllFileSize(IEnumerable<FileInfoDetails> files);

        /// <summary>
        /// Synchronous and asynchronous members come in pairs, and an implementation should give
        /// the same result for the same file from either one.
        /// </summary>
        MemoryStream AttemptToScaleImage(FileInfoDetails file);

        MemoryStream AttemptToScaleImage(FileInfoDetails file, IDbTransaction transaction);

        Task<MemoryStream> AttemptToScaleImageAsync(FileInfoDetails file);

        Task<string> AttemptToScaleImageToFile(FileInfoDetails file, string destination);

        string CreateThumbnail(FileInfoDetails file, int width, int height, int quality);

        Task<string> CreateThumbnailAsync(FileInfoDetails file, int width, int height, int quality);

        Task<string> FindImageOnDevice();

        void SaveFileFromUrl(string url, string directory, string fileName);

        Task SaveFileFromUrlAsync(string url, string directory, string fileName);

        void OpenUrl(string url);
    }
}
