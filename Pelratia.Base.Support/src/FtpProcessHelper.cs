/*
 * Lists, downloads, uploads and pre-checks files moved between a local directory and an FTP
 * server, with one FtpWebRequest per remote action, keep-alive off and binary mode on. The listing
 * methods produce Pelratia FileInfo records, and DownloadFile and UploadFile take such a record,
 * using its Name for both the remote URI and the local path and its Size to verify or declare the
 * transfer length. RemoteListing and UploadFile report failures through the caller's FtpError
 * handler instead of throwing. DownloadFile reports some outcomes there but lets request
 * exceptions reach the caller. The assembly attribute makes the class resolvable through
 * Xamarin.Forms DependencyService.
 */
[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.FtpProcessHelper))]
namespace Pelratia.Base.Support
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using Ftp;
    using FileInfo = Pelratia.Base.Ftp.FileInfo;

    public class FtpProcessHelper : IFtpProcessHelper
    {
        public List<FileInfo> RemoteListing(List<string> extensions, string endpoint, string userName, string password, bool enableSsl, EventHandler FtpError)
        {
            if (extensions == null)
            {
                throw new ArgumentNullException("extensions");
            }

            List<FileInfo> result = new List<FileInfo>();

            foreach (string extension in extensions)
            {
                if (!string.IsNullOrEmpty(extension))
                {
                    try
                    {
                        // A malformed address makes WebRequest.Create throw UriFormatException,
                        // which the outer handler turns into a readable message.
                        FtpWebRequest request = (FtpWebRequest)WebRequest.Create(string.Format("ftp://{0}/{1}", endpoint, extension));
                        request.Credentials = new NetworkCredential(userName, password);
                        request.KeepAlive = false;
                        request.UseBinary = true;
                        request.Method = WebRequestMethods.Ftp.ListDirectoryDetails;
                        request.EnableSsl = enableSsl;

                        FtpWebResponse response = null;
                        try
                        {
                            response = (FtpWebResponse)request.GetResponse();
                            StreamReader reader = new StreamReader(response.GetResponseStream());
                            // Each newline-separated piece of the response becomes a candidate
                            // entry; the empty piece after a trailing newline is dropped by the
                            // check below.
                            string[] listing = reader.ReadToEnd().Split('\n');

                            foreach (String item in listing)
                            {
                                // Lines containing "not found" in any letter case are skipped, so
                                // a server message of that kind adds no entry.
                                if (!string.IsNullOrEmpty(item) && !item.ToLower().Contains("not found"))
                                {
                                    result.Add(FileInfo.Parse(item));
                                }
                            }
                        }
                        catch (Exception exception)
                        {
                            // Errors from the request, reading or FileInfo.Parse are handled here
                            // with the exception's own message, so the outer catch blocks never
                            // see them.
                            if (FtpError != null)
                            {
                                FtpError(new FtpException(exception.Message), new EventArgs());
                            }
                        }
                        finally
                        {
                            // Closing in finally releases the response even when reading or
                            // parsing fails partway.
                            if (response != null)
                            {
                                response.Close();
                            }
                            request = null;
                        }
                    }
                    catch (UriFormatException)
                    {
                        if (FtpError != null)
                        {
                            FtpError(new FtpException("There seems to be a problem with the ftp address.  Please make sure that the server can be reached and that the path is correct."), new EventArgs());
                        }
                    }
                    catch (Exception exception)
                    {
                        if (FtpError != null)
                        {
                            FtpError(new FtpException(exception.Message), new EventArgs());
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Matches files only in the top level of localDirectory, one "*.ext" pattern per entry. A
        /// repeated entry, or a file matching two patterns, is added more than once. Size comes
        /// from the file length and Timestamp from its last write time.
        /// </summary>
        public List<FileInfo> LocalListing(List<string> extensions, string localDirectory)
        {
            if (extensions == null)
            {
                throw new ArgumentNullException("extensions");
            }

            // A missing or blank directory raises FtpException rather than an argument exception.
            if (string.IsNullOrEmpty(localDirectory) || !Directory.Exists(localDirectory))
            {
                throw new FtpException("The source directory cannot be found.");
            }

            List<FileInfo> result = new List<FileInfo>();

            foreach (string item in extensions)
            {
                DirectoryInfo directory = new DirectoryInfo(localDirectory);

                // An entry "txt" becomes the pattern "*.txt".
                foreach (System.IO.FileInfo file in directory.GetFiles(string.Format("*.{0}", item)))
                {
                    result.Add(new FileInfo() { Name = file.Name, Size = file.Length, Timestamp = file.LastWriteTime });
                }
            }

            return result;
        }

        /// <summary>
        /// Method to handle the downloading of the FileInfo from specific directory.
        /// </summary>
        /// <param name="fileInfo">The FileInfo to download.</param>
        /// <param name="localDirectory">The local directory where the FileInfo is to be downloaded.</param>
        /// <param name="endpoint">The ftp address of the source.</param>
        /// <param name="userName">The username.</param>
        /// <param name="password">The password.</param>
        /// <param name="transferMethod">What to do with the source FileInfo after download.NONE or DELETE.</param>
        public void DownloadFile(FileInfo fileInfo, string localDirectory, string endpoint, string userName, string password, bool enableSsl, FtpTransferMethod transferMethod, EventHandler FileDownloaded, EventHandler FtpError)
        {
            // The local path is resolved and checked before any network traffic, so a name that
            // escapes localDirectory throws without contacting the server.
            string localPath = GetLocalPath(localDirectory, fileInfo.Name);

            FtpWebRequest downloadRequest = (FtpWebRequest)WebRequest.Create(string.Format("ftp://{0}/{1}", endpoint, fileInfo.Name));
            downloadRequest.Credentials = new NetworkCredential(userName, password);
            downloadRequest.KeepAlive = false;
            downloadRequest.UseBinary = true;
            downloadRequest.Method = WebRequestMethods.Ftp.DownloadFile;
            downloadRequest.EnableSsl = enableSsl;

            // Exceptions from GetResponse are not caught in this method and propagate to the
            // caller.
            using (FtpWebResponse downloadResponse = (FtpWebResponse)downloadRequest.GetResponse())
            {
                if (downloadResponse.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    if (FtpError != null)
                    {
                        FtpError.Invoke(new FtpException("The file could not be found on the remote server."), new EventArgs());
                    }
                }
                else
                {
                    using (Stream stream = downloadResponse.GetResponseStream())
                    {
                        // FileMode.Create overwrites any existing local file with the same name.
                        using (FileStream fileStream = new FileStream(localPath, FileMode.Create))
                        {
                            // Copies in 2048-byte chunks until Read returns 0; a 5000-byte file is
                            // written as 2048, 2048 and 904 bytes.
                            byte[] buffer = new byte[2048];
                            int bytesRead = stream.Read(buffer, 0, buffer.Length);

                            while (bytesRead != 0)
                            {
                                fileStream.Write(buffer, 0, bytesRead);
                                bytesRead = stream.Read(buffer, 0, buffer.Length);
                            }

                            fileStream.Flush();
                            fileStream.Close();
                        }

                        stream.Close();
                    }
                }

                downloadResponse.Close();
            }

            // The remote file is deleted only when the local file exists and its length equals the
            // listed size, e.g. 5000 bytes listed and 5000 on disk; otherwise the source is left
            // on the server.
            if (transferMethod == FtpTransferMethod.DELETE)
            {
                System.IO.FileInfo localFileInfo = new System.IO.FileInfo(localPath);

                if (localFileInfo.Exists && localFileInfo.Length == fileInfo.Size)
                {
                    FtpWebRequest deleteRequest = (FtpWebRequest)WebRequest.Create(string.Format("ftp://{0}/{1}", endpoint, fileInfo.Name));
                    deleteRequest.Credentials = new NetworkCredential(userName, password);
                    deleteRequest.KeepAlive = false;
                    deleteRequest.UseBinary = true;
                    deleteRequest.Method = WebRequestMethods.Ftp.DeleteFile;
                    deleteRequest.EnableSsl = enableSsl;

                    FtpWebResponse deleteResponse = (FtpWebResponse)deleteRequest.GetResponse();

                    // A delete status other than FileActionOK is reported, but FileDownloaded is
                    // still raised afterwards.
                    if (deleteResponse.StatusCode != FtpStatusCode.FileActionOK && FtpError != null)
                    {
                        FtpError.Invoke(new FtpException(string.Format("Error removing {0}/{1}{2}Response: {3}", endpoint, fileInfo.Name, Environment.NewLine, deleteResponse.StatusDescription)), new EventArgs());
                    }
                }
                else if (FtpError != null)
                {
                    // Here the sender passed to FtpError is a string, not an FtpException, so
                    // handlers cannot rely on one sender type.
                    FtpError.Invoke(string.Format("Error removing {0}/{1}{2}The local file could not be verified.", endpoint, fileInfo.Name, Environment.NewLine), new EventArgs());
                }
            }

            // Raised with the file name as sender whenever the method gets this far, including
            // after the file-unavailable branch or a failed delete.
            if (FileDownloaded != null)
            {
                FileDownloaded.Invoke(fileInfo.Name, new EventArgs());
            }
        }

        /// <summary>
        /// Resolves fileName against localDirectory, or the current directory when that is blank,
        /// and throws if the result lies outside it. With base "/data/in", "../x.txt" resolves to
        /// "/data/x.txt", misses the prefix "/data/in/" and throws. A null or empty name resolves
        /// to the base itself, which lacks the trailing separator and also throws. A rooted name
        /// replaces the base in Path.Combine and is rejected the same way.
        /// </summary>
        private static string GetLocalPath(string localDirectory, string fileName)
        {
            string baseDirectory = Path.GetFullPath(string.IsNullOrEmpty(localDirectory) ? Directory.GetCurrentDirectory() : localDirectory);
            // The trailing separator keeps "/data/in" from accepting a sibling such as
            // "/data/inbox/x".
            string prefix = baseDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseDirectory : baseDirectory + Path.DirectorySeparatorChar;
            string fullPath = Path.GetFullPath(Path.Combine(baseDirectory, fileName ?? string.Empty));

            // Ordinal comparison is case-sensitive, so the prefix must match exactly.
            if (!fullPath.StartsWith(prefix, StringComparison.Ordinal))
            {
                throw new FtpException(string.Format("The file name {0} is not valid for the local directory.", fileName));
            }

            return fullPath;
        }

        /// <summary>
        /// Method to handle the uploading of the FileInfo to specific directory.
        /// </summary>
        /// <param name="fileInfo">The FileInfo to upload.</param>
        /// <param name="localDirectory">The local directory where the FileInfo is to be uploaded from.</param>
        /// <param name="endpoint">The ftp address of the destination.</param>
        /// <param name="userName">The username.</param>
        /// <param name="password">The password.</param>
        /// <param name="usePassive">Usepassive flag.</param>
        /// <param name="enableSsl">EnableSSL flag.</param>
        /// <param name="transferMethod">What to do with the FileInfo after it is successfuly transferred out.NONE or DELETE.</param>
        public void UploadFile(FileInfo fileInfo, string localDirectory, string endpoint, string userName, string password, bool usePassive, bool enableSsl, FtpTransferMethod transferMethod, EventHandler FileUploaded, EventHandler FtpError)
        {
            // The remote name is the same as the local name, and ContentLength is declared from
            // fileInfo.Size. Any exception in the transfer, such as a missing local file or a
            // refused connection, goes to FtpError, and both the local delete and FileUploaded are
            // skipped.
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(string.Format("ftp://{0}/{1}", endpoint, fileInfo.Name));
            request.Credentials = new NetworkCredential(userName, password);
            request.KeepAlive = false;
            request.UseBinary = true;
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.ContentLength = fileInfo.Size;
            request.UsePassive = usePassive;
            request.EnableSsl = enableSsl;

            int bufferLength = 2048;
            byte[] buffer = new byte[bufferLength];

            try
            {
                int contentLength;

                // The local path is joined with a backslash, unlike GetLocalPath, which uses the
                // platform separator.
                using (FileStream localStream = new FileStream(string.Format(@"{0}\{1}", localDirectory, fileInfo.Name), FileMode.Open))
                {
                    using (Stream requestStream = request.GetRequestStream())
                    {
                        contentLength = localStream.Read(buffer, 0, bufferLength);

                        // Same 2048-byte copy loop as the download, ending when the local read
                        // returns 0.
                        while (contentLength != 0)
                        {
                            requestStream.Write(buffer, 0, contentLength);
                            contentLength = localStream.Read(buffer, 0, bufferLength);
                        }

                        requestStream.Close();
                        localStream.Close();
                    }
                }

                // The local file is deleted only after the whole stream has been written without
                // an exception.
                if (transferMethod == FtpTransferMethod.DELETE)
                {
                    File.Delete(string.Format(@"{0}\{1}", localDirectory, fileInfo.Name));
                }

                if (FileUploaded != null)
                {
                    FileUploaded.Invoke(fileInfo.Name, new EventArgs());
                }
            }
            catch (Exception exception)
            {
                if (FtpError != null)
                {
                    FtpError.Invoke(new FtpException(string.Format(@"Error transferring: {0}{1}Details: {2}", fileInfo.Name, Environment.NewLine, exception.Message)), new EventArgs());
                }
            }
        }

        /// <summary>
        /// Checks values locally without connecting, throwing FtpException for the first failure in
        /// the order user name, password, endpoint, then local directory. It returns normally when
        /// all four pass.
        /// </summary>
        public void ValidateCredentials(string localDirectory, string endpoint, string userName, string password)
        {
            if (string.IsNullOrEmpty(userName))
            {
                throw new FtpException("The user name cannot be blank.");
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new FtpException("The password cannot be blank.");
            }

            if (string.IsNullOrEmpty(endpoint))
            {
                throw new FtpException("The endpoint cannot be blank.");
            }

            if (string.IsNullOrEmpty(localDirectory) || !Directory.Exists(localDirectory))
            {
                throw new FtpException("The local directory is not correct.");
            }
        }
    }
}
