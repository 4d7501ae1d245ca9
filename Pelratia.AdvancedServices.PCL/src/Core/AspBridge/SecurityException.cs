using System;


namespace Pelratia.AdvancedServices.Core.AspBridge
{
	/// <summary>
	/// Encapsulates the attributes common to a security exception
	/// </summary>
	public class SecurityException : Exception
	{
		/// <summary>
		/// Creates a SecurityException instance
		/// </summary>
		public SecurityException() : base()
		{ }
		/// <summary>
		/// Creates a SecurityException instance with the supplied content
		/// </summary>
		/// <param name="message"></param>
		public SecurityException(string message) : base(message)
		{ }
	}
}
