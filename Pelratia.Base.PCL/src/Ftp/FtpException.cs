/*
 * Exception for FTP failures, with a generic default message.
 */
using System;

namespace Pelratia.Base.Ftp
{
	public class FtpException : Exception
	{
		public FtpException() : base("A ftp error has occurred.") { }
		public FtpException(string message) : base(message) { }
	}
}
