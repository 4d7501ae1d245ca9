using System.Collections.Generic;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core.AspBridge
{
	/// <summary>
	/// This class encapsulates the result of an authentication request
	/// </summary>
	public class AuthenticationResponse : BaseObject
	{
		/// <summary>
		/// Each backing field is written through its property setter, so every change is checked
		/// and announced; the constructor assigns fields directly to skip those notifications.
		/// </summary>
		private string sessionId;
		private AccountStatus accountStatus;
		private bool allowedToInputJobs;
		private string message;
		private bool isValid;
		private string webServer;
		private string manpackServer;
		private string warehouseServer;
		private string financialServer;
		private bool licencedForTMS;
		private int maxUsers;
		private int maxVehicles;
		private bool documentAttachmentsInSetups;
		private int companyId;

		/// <summary>
		/// Sets or returns the SessionId attribute
		/// </summary>
		public string SessionId
		{
			get
			{
				return sessionId;
			}
			set
			{
				// The new value is stored and announced only when OnPropertyChanging agrees to the
				// change; validation runs before the change notification.
				if (OnPropertyChanging(sessionId, value))
				{
					sessionId = value;
					OnValidateProperty("SessionId");
                    OnPropertyChanged("SessionId");
				}
			}
		}

        /// <summary>
        /// Sets or returns the AccountStatus attribute
        /// </summary>
        public AccountStatus AccountStatus
        {
			get
			{
				return accountStatus;
			}
			set
			{
				if (OnPropertyChanging(accountStatus, value))
				{
					accountStatus = value;
					OnValidateProperty("AccountStatus");
                    OnPropertyChanged("AccountStatus");
				}
			}
		}

        /// <summary>
        /// Plain auto-property, so unlike the other fields it raises no change or validation
        /// notification when set.
        /// </summary>
        public int AuthenticationResponseCode {get;set;}

        /// <summary>
        /// Sets or returns the AllowedToInputJobs attribute
        /// </summary>
        public bool AllowedToInputJobs
        {
			get
			{
				return allowedToInputJobs;
			}
			set
			{
				if (OnPropertyChanging(allowedToInputJobs, value))
				{
					allowedToInputJobs = value;
					OnValidateProperty("AllowedToInputJobs");
                    OnPropertyChanged("AllowedToInputJobs");
				}
			}
		}

		/// <summary>
		/// Sets or returns the Message attribute
		/// </summary>
		public string Message
		{
			get
			{
				return message;
			}
			set
			{
				if (OnPropertyChanging(message, value))
				{
					message = value;
					OnValidateProperty("Message");
                    OnPropertyChanged("Message");
				}
			}
		}

		/// <summary>
		/// Sets or returns the ValidSession attribute
		/// </summary>
		public bool ValidSession
		{
			get
			{
				return isValid;
			}
			set
			{
				if (OnPropertyChanging(isValid, value))
				{
					isValid = value;
					OnValidateProperty("ValidSession");
                    OnPropertyChanged("ValidSession");
				}
			}
		}

		/// <summary>
		/// Sets or returns the WebServer attribute, this is the url to be used for Pelratia Web
		/// </summary>
		public string WebServer
		{
			get
			{
				return webServer;
			}
			set
			{
				if (OnPropertyChanging(webServer, value))
				{
					webServer = value;
					OnValidateProperty("WebServer");
                    OnPropertyChanged("WebServer");
				}
			}
		}
		/// <summary>
		/// Sets or returns the ManpackServer attribute, this is the url to be used for Manpack and sync services
		/// </summary>
		public string ManpackServer
		{
			get
			{
				return manpackServer;
			}
			set
			{
				if (OnPropertyChanging(manpackServer, value))
				{
					manpackServer = value;
					OnValidateProperty("ManpackServer");
                    OnPropertyChanged("ManpackServer");
				}
			}
		}

		/// <summary>
		/// Sets or returns the WarehouseServer attribute, this is the url to be used for Warehouse
		/// </summary>
		public string WarehouseServer
		{
			get
			{
				return warehouseServer;
			}
			set
			{
				if (OnPropertyChanging(warehouseServer, value))
				{
					warehouseServer = value;
					OnValidateProperty("WarehouseServer");
                    OnPropertyChanged("WarehouseServer");
				}
			}
		}
		/// <summary>
		/// Sets or returns the FinancialServer attribute, this is the url to be used for Financial
		/// </summary>
		public string FinancialServer
		{
			get
			{
				return financialServer;
			}
			set
			{
				if (OnPropertyChanging(financialServer, value))
				{
					financialServer = value;
					OnValidateProperty("FinancialServer");
                    OnPropertyChanged("FinancialServer");
				}
			}
		}
		/// <summary>
		/// Sets or returns the LicencedForTMS attribute, this is the license flag
		/// </summary>
		public bool LicencedForTMS
		{
			get
			{
				return licencedForTMS;
			}
			set
			{
				if (OnPropertyChanging(licencedForTMS, value))
				{
					licencedForTMS = value;
					OnValidateProperty("LicencedForTMS");
                    OnPropertyChanged("LicencedForTMS");
				}
			}
		}

		/// <summary>
		/// Sets or returns the MaxUsers attribute, this is the number of users
		/// </summary>
		public int MaxUsers
		{
			get
			{
				return maxUsers;
			}
			set
			{
				if (OnPropertyChanging(maxUsers, value))
				{
					maxUsers = value;
					OnValidateProperty("MaxUsers");
                    OnPropertyChanged("MaxUsers");
				}
			}
		}

		/// <summary>
		/// Sets or returns the MaxVehicles attribute, this is the number of vehicles
		/// </summary>
		public int MaxVehicles
		{
			get
			{
				return maxVehicles;
			}
			set
			{
				if (OnPropertyChanging(maxVehicles, value))
				{
					maxVehicles = value;
					OnValidateProperty("MaxVehicles");
                    OnPropertyChanged("MaxVehicles");
				}
			}
		}

		/// <summary>
		/// Sets or returns the DocumentAttachmentsInSetups attribute, this specifies whether or not document attachments in setup are allowed
		/// </summary>
		public bool DocumentAttachmentsInSetups
		{
			get
			{
				return documentAttachmentsInSetups;
			}
			set
			{
				if (OnPropertyChanging(documentAttachmentsInSetups, value))
				{
					documentAttachmentsInSetups = value;
					OnValidateProperty("DocumentAttachmentsInSetups");
                    OnPropertyChanged("DocumentAttachmentsInSetups");
				}
			}
		}

		/// <summary>
		/// Sets or returns the CompanyId attribute, this specifies the company the authenticating user belongs to
		/// </summary>
		public int CompanyId
		{
			get
			{
				return companyId;
			}
			set
			{
				if (OnPropertyChanging(companyId, value))
				{
					companyId = value;
					OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
				}
			}
		}

		/// <summary>
		/// Sets or returns the ConnectedSessionCollection of connected Sessions
		/// </summary>
		public List<ConnectedSession> ConnectedSessionCollection
		{ get; set; }

		/// <summary>
		/// Creates a new AuthenticationResponse instance.
		/// </summary>
		public AuthenticationResponse()
		{
			// A new response starts unauthenticated: the session id is the empty Pelratia guid,
			// ValidSession is false and the message says so, until the server reply fills these
			// in.
			sessionId = PelratiaGuid.Empty();
			message = "Not authenticated.";
			// Server urls start as empty strings rather than null, so callers can test or
			// concatenate them without a null check.
			webServer = "";
			manpackServer = "";
			warehouseServer = "";
			financialServer = "";	
			AuthenticationResponseCode = 0;
			// The connected session list is created here so callers can add to it or enumerate it
			// straight away.
			ConnectedSessionCollection = new List<ConnectedSession>() ;
			// DisabledAccount starts false, so a failed login reads as an invalid login unless the
			// reply marks the account as disabled.
			DisabledAccount = false;
			isValid = false;
		}


		/// <summary>
		/// Sets or returns a flag indicating whether the account is disabled or not, used by the Authenticate call to distinguish between that and an invalid login exception
		/// </summary>
		public bool DisabledAccount { get; set; }

		/// <summary>
		/// Sets or returns a flag indicating whether this account has access to web.
		/// </summary>
		public bool CustomerWebAccess { get; set; }
	}
}
