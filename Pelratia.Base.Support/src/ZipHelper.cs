using System;
using System.IO;
using System.Threading.Tasks;
using System.Net;
using System.Threading;
using System.Linq;
using Resource = Pelratia.Base.Support.Resource;
using Telerik.Windows.Zip;
using Pelratia.Base.IO;
using Android.App;
using Android.Content;
using Android.Widget;
using Android.OS;
using Android.Runtime;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.ZipHelper))]
namespace Pelratia.Base.Support
{
    /// <summary>
    /// Stateful helper: CreateArchive must be called before AddStream, AddFile or Close, which
    /// otherwise throw InvalidOperationException. ContainsFile has no such check and fails with a
    /// NullReferenceException if no archive exists. File paths are resolved under the Personal
    /// special folder.
    /// </summary>
    public class ZipHelper : IZipHelper
    {
        ZipPackage zipPackage = null;

        #region Decompression

        public ZipHelper()
        {
        }
        
        /// <summary>
        /// Create a zip package based on memory stream.
        /// </summary>
        /// <param name="stream">Stream cointaining zipped file in memory.</param>
        public void CreateArchive(MemoryStream stream)
        {
            // Replaces any previously created package without closing it.
            zipPackage = ZipPackage.Create(stream);
        }

        /// <summary>
        /// Add file to the previously open zip archive.
        /// </summary>
        /// <param name="fileLocation">File to add internaly to as a string.</param>
        /// <param name="fileNameInZip">File name that should be used.</param>
        public void AddFile(string fileLocation, string fileNameInZip)
        {
            // Adding it to the zip package
            AddStream(File.OpenRead(fileLocation), fileNameInZip);
        }

        /// <summary>
        /// Add stream to the previously open zip archive.
        /// </summary>
        /// <param name="stream">Stream that should be added.</param>
        /// <param name="fileNameInZip">File name that should be used.</param>
        public void AddStream(Stream stream, string fileNameInZip)
        {
            if (zipPackage == null)
            {
                throw new InvalidOperationException("You must create the archive before adding data to it!!");
            }

            zipPackage.AddStream(stream, fileNameInZip);
        }

        /// <summary>
        /// Closes the previously open zip archive.
        /// </summary>
        public void Close(bool closeStream)
        {
            if (zipPackage == null)
            {
                throw new InvalidOperationException("You must create the archive before adding data to it!!");
            }
            zipPackage.Close(closeStream);
        }

        private string FullZipFileFolderPath(string path)
        {
            // Path.Combine returns the second argument unchanged when it is rooted, so an absolute
            // path bypasses the Personal folder.
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), path);
        }

        /// <summary>
        /// Opens a zip file into a memory stream.
        /// </summary>
        /// <param name="path">Path to zip file in isolated storage.</param>
        /// <returns>The zip file.</returns>
        public MemoryStream OpenFile(string path)
        {
            using (FileStream fs = File.OpenRead(FullZipFileFolderPath(path)))
            {
                MemoryStream ms = new MemoryStream();
                // SetLength sizes the internal buffer so that GetBuffer exposes exactly fs.Length
                // bytes to read into. The stream position is left at 0, ready for reading.
                ms.SetLength(fs.Length);
                // A single Read call may return fewer bytes than requested, and the cast to int
                // limits the file size to int.MaxValue bytes.
                fs.Read(ms.GetBuffer(), 0, (int)fs.Length);
                return ms;
            }
        }

        /// <summary>
        /// Writes a zip file back to isolated storage.
        /// </summary>
        /// <param name="path">Path to zip file in isolated storage.</param>
        public void SaveFile(string path, MemoryStream memoryStream)
        {
            try
            {
                memoryStream.Position = 0;
                // ToArray copies the whole stream regardless of Position. Failures are only
                // logged, so the caller cannot tell whether the save happened.
                File.WriteAllBytes(FullZipFileFolderPath(path), memoryStream.ToArray());
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Deletes a zip file from isolated storage.
        /// </summary>
        public bool DeleteFile(string path)
        {
            bool hasSucceeded = false;
            try
            {
                string file = FullZipFileFolderPath(path);
                // A missing file still counts as success. Only an exception returns false.
                if (File.Exists(file))
                {
                    File.Delete(file);
                }
                hasSucceeded = true;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return hasSucceeded;
        }
        #endregion

        #region Compression

        /// <summary>
        /// Runs on a pool thread and blocks it until the async upload finishes. Returns false on an
        /// error, on an exception, or when the wait expires.
        /// </summary>
        public Task<bool> Upload(Uri url, MemoryStream outputStream)
        {
            return Task.Factory.StartNew(() =>
            {
                ManualResetEvent resetEvent = new ManualResetEvent(false);
                bool hasSucceeded = false;

                try
                {
                    byte[] data = outputStream.ToArray();
                    WebClient webClient = new WebClient();
                    // The handler is attached before the upload starts, so completion cannot be
                    // missed. Set is always reached because the handler catches its own
                    // exceptions.
                    webClient.UploadDataCompleted += (o, e) =>
                    {
                        try
                        {
                            if (e.Error == null)
                            {
                                hasSucceeded = true;
                            }
                            else
                            {
                                ErrorLogger.WriteLog(e.Error);
                                hasSucceeded = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                            hasSucceeded = false;
                        }

                        resetEvent.Set();
                    };

                    webClient.UploadDataAsync(url, "POST", data);

                    // Waits at most 300000 ms, which is 5 minutes. After a timeout hasSucceeded is
                    // still false, and the client is disposed while the upload may still be
                    // running.
                    resetEvent.WaitOne(300000);
                    webClient.Dispose();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }

                return hasSucceeded;
            });
        }

        public bool ContainsFile(string fileName)
        {
            // Matching is an exact, case-sensitive comparison against the entry names in the
            // current package.
            var file = zipPackage.ZipPackageEntries.Where(o => o.FileNameInZip == fileName).FirstOrDefault();
            if (file == null)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns true if the file exists.
        /// </summary>
        /// <param name="fileName">Path to zip file in isolated storage, relative to the isolated storage route.</param>
        public bool ZipExists(string fileName)
        {
            bool fileExists = false;
            try
            {
                if (File.Exists(FullZipFileFolderPath(fileName)))
                {
                    fileExists = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            return fileExists;
        }

        #endregion
    }
}
