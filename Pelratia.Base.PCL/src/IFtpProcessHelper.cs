/*
 * Declares the FTP work a platform must supply: list files filtered by extension on the server or
 * in a local folder, move one file either way, and check a login.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.Ftp;

namespace Pelratia.Base
{
    /// <summary>
    /// The platform's FTP transfers, registered with the DependencyService and called by the FTP
    /// processes.
    /// </summary>
    public interface IFtpProcessHelper
    {
        /// <summary>
        /// Connection details are passed on every call, as the interface has no member that stores
        /// them.
        /// </summary>
        List<FileInfo> RemoteListing(List<string> extensions, string endpoint, string userName, string password, bool enableSsl, EventHandler FtpError);

        List<FileInfo> LocalListing(List<string> extensions, string localDirectory);

        /// <summary>
        /// Returns void, so completion and failure come back only through the two handlers passed
        /// in.
        /// </summary>
        void DownloadFile(FileInfo fileInfo, string localDirectory, string endpoint, string userName, string password, bool enableSsl, FtpTransferMethod transferMethod, EventHandler FileDownloaded, EventHandler FtpError);

        /// <summary>
        /// Only the upload takes usePassive; the download has no such flag.
        /// </summary>
        void UploadFile(FileInfo fileInfo, string localDirectory, string endpoint, string userName, string password, bool usePassive, bool enableSsl, FtpTransferMethod transferMethod, EventHandler FileUploaded, EventHandler FtpError);

        void ValidateCredentials(string localDirectory, string endpoint, string userName, string password);
    }
}
