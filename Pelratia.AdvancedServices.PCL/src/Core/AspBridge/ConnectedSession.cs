using System;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core.AspBridge
{
	/// <summary>
	/// This class encapsulates the common attributes of a connected session
	/// </summary>
	public class ConnectedSession : BaseObject
	{
		/// <summary>
		/// Sets or returns the SessionId attribute
		/// </summary>
		public string SessionId
		{ get; set; }
		
		/// <summary>
		/// Sets or returns the Username of the user who has logged in with the sessionId
		/// </summary>
		public string Username
		{ get; set; }
		/// <summary>
		/// Sets or returns the LoggedInTime of the user who has logged in with the sessionId
		/// </summary>
		public DateTime LoggedInTime
		{ get; set; }
		
		/// <summary>
		/// Creates a new ConnectedSession instance.
		/// </summary>
		public ConnectedSession()
		{
			// Id and username start empty rather than null; LoggedInTime keeps its default until
			// it is set.
			SessionId = "";
			Username = "";
		}
	}

}
