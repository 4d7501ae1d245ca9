/*
 * Base for file-transfer jobs: it holds the connection settings and local directory, and Download
 * and Upload run a fixed sequence of null check, credential validation through the platform
 * helper, one virtual call per file, and a completion event. Subclasses override RemoteListing,
 * DownloadFile and UploadFile; the base versions throw NotImplementedException. The On methods let
 * subclasses raise the public events, which stay silent when no handler is attached.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Pelratia.Base.Ftp
{
	public abstract class BaseProcess : IDisposable
	{
		public event EventHandler FtpError;
		protected void OnFtpError(object sender, EventArgs e)
		{
			if (FtpError != null)
				FtpError(sender, e);
		}


		public event EventHandler FileDownloaded;
		protected void OnFileDownloaded(object sender, EventArgs e)
		{
			if (FileDownloaded != null)
				FileDownloaded(sender, e);
		}


		public event EventHandler DownloadComplete;
		protected void OnDownloadComplete(object sender, EventArgs e)
		{
			if (DownloadComplete != null)
				DownloadComplete(sender, e);
		}


		public event EventHandler FileUploaded;
		protected void OnFileUploaded(object sender, EventArgs e)
		{
			if (FileUploaded != null)
				FileUploaded(sender, e);
		}


		public event EventHandler UploadComplete;
		protected void OnUploadComplete(object sender, EventArgs e)
		{
			if (UploadComplete != null)
				UploadComplete(sender, e);
		}


		private string userName;
		public string UserName
		{
			get { return userName; }
			set { userName = value; }
		}


		private string password;
		public string Password
		{
			get { return password; }
			set { password = value; }
		}


		private string endpoint;
		public string Endpoint
		{
			get { return endpoint; }
			set { endpoint = value; }
		}


		private FtpTransferMethod transferMethod;
		public FtpTransferMethod TransferMethod
		{
			get { return transferMethod; }
			set { transferMethod = value; }
		}


		private string localDirectory;
		public string LocalDirectory
		{
			get { return localDirectory; }
			set { localDirectory = value; }
		}


		private object tag;
		public object Tag 
		{ 
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		/// <summary>
		/// Lists files in LocalDirectory as read at call time, filtered by the platform helper
		/// using the given extensions.
		/// </summary>
		public List<FileInfo> LocalListing(List<string> extensions)
		{
			return DependencyService.Get<IFtpProcessHelper>().LocalListing(extensions, localDirectory);
		}

		/// <summary>
		/// Called before the first file so the helper sees the directory, endpoint and credentials
		/// as set when the transfer begins.
		/// </summary>
		private void ValidateCredentials()
		{
			DependencyService.Get<IFtpProcessHelper>().ValidateCredentials(localDirectory, endpoint, userName, password);
		}

		public virtual List<FileInfo> RemoteListing(List<string> extensions) { throw new NotImplementedException("RemoteListing not implemented"); }
		protected virtual void DownloadFile(FileInfo fileInfo) { throw new NotImplementedException("DownloadFile not implemented"); }
		protected virtual void UploadFile(FileInfo fileInfo) { throw new NotImplementedException("UploadFile not implemented"); }

		/// <summary>
		/// An empty list still validates and raises DownloadComplete; if any DownloadFile throws,
		/// the loop stops and no completion event is raised.
		/// </summary>
		public void Download(List<FileInfo> fileList)
		{
			if (fileList == null)
				throw new ArgumentNullException("fileList");

			ValidateCredentials();

			foreach(var file in fileList)
				DownloadFile(file);

			OnDownloadComplete(this, new EventArgs());
		}

		/// <summary>
		/// Mirrors Download: the same checks and order, with UploadComplete raised after the last
		/// file.
		/// </summary>
		public void Upload(List<FileInfo> fileList)
		{
			if (fileList == null)
				throw new ArgumentNullException("fileList");

			ValidateCredentials();

			foreach (var file in fileList)
				UploadFile(file);

			OnUploadComplete(this, new EventArgs());
		}

		public void Dispose()
		{
		}
	}
}
