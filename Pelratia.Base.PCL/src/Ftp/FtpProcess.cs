/*
 * FTP job that passes its settings and SSL flag to the platform IFtpProcessHelper for listing,
 * downloading and uploading. Private events, each wired in the constructor to a method that calls
 * the matching base On method, are handed to the helper, so whatever the helper raises on them
 * reaches the public FtpError, FileDownloaded and FileUploaded events.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base.Ftp;
using Xamarin.Forms;

namespace Pelratia.Base.Ftp
{
	public class FtpProcess : BaseProcess
	{
		/// <summary>
		/// Defaults text settings to empty strings and the transfer method to Copy; the forwarding
		/// handlers are attached here so the events given to the helper are never null.
		/// </summary>
		public FtpProcess()
		{
			UserName = "";
			Password = "";
			Endpoint = "";
			TransferMethod = FtpTransferMethod.Copy;
			LocalDirectory = "";
			FtpErrorHandler += FtpProcess_FtpErrorHandler;
			FileDownloadedHandler += FtpProcess_FileDownloadedHandler;
			FileUploadedHandler += FtpProcess_FileUploadedHandler;
		}

		private event EventHandler FtpErrorHandler;
		private void FtpProcess_FtpErrorHandler(object sender, EventArgs e) { OnFtpError(sender, e); }

		private event EventHandler FileDownloadedHandler;
		private void FtpProcess_FileDownloadedHandler(object sender, EventArgs e) { OnFileDownloaded(sender, e); }

		private event EventHandler FileUploadedHandler;
		private void FtpProcess_FileUploadedHandler(object sender, EventArgs e) { OnFileUploaded(sender, e); }

		private bool usePassive;
		public bool UsePassive
		{
			get { return usePassive; }
			set { usePassive = value; }
		}


		private bool enableSsl;
		public bool EnableSsl
		{
			get { return enableSsl; }
			set { enableSsl = value; }
		}

		/// <summary>
		/// Only the error event is passed here, so listing raises no per-file event.
		/// </summary>
		public override List<FileInfo> RemoteListing(List<string> extensions)
		{
			return DependencyService.Get<IFtpProcessHelper>().RemoteListing(extensions, Endpoint, UserName, Password, enableSsl, FtpErrorHandler);
		}

		protected override void DownloadFile(FileInfo fileInfo)
		{ 
			DependencyService.Get<IFtpProcessHelper>().DownloadFile(fileInfo, LocalDirectory, Endpoint, UserName, Password, enableSsl, TransferMethod, FileDownloadedHandler, FtpErrorHandler);
		}

		protected override void UploadFile(FileInfo fileInfo)
		{
			// Only uploads receive UsePassive; downloads and listings keep the request's own passive
			// mode.
			DependencyService.Get<IFtpProcessHelper>().UploadFile(fileInfo, LocalDirectory, Endpoint, UserName, Password, usePassive, enableSsl, TransferMethod, FileUploadedHandler, FtpErrorHandler);
		}
	}
}
