/*
 * Holds one mobile device registered to a user: its identifiers, platform and OS details, push
 * notification address and last login time. Each setter passes the new value through the base
 * class change hooks and runs validation and change notification only when OnPropertyChanging
 * accepts it. The class itself contains no database code.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class MobileUserDevice : CompanyDataObject
	{
		#region Fields

		/// <summary>
		/// Links the device to a MobileUser by Id. It is not set in the constructor, so it starts
		/// at 0.
		/// </summary>
		private Int64 userId;
		private String serialNumber;
		private String applicationIdentifier;
		private String platform;
		private String osVersion;
		private String pushNotificationAddress;
		private DateTime lastLogin;

		#endregion

		#region Properties

		public Int64 UserId
		{
			get { return userId; }
			set
			{
				if (OnPropertyChanging(userId, value))
				{
					userId = value;
					OnValidateProperty("UserId");
					OnPropertyChanged("UserId");
				}
			}
		}

		public String SerialNumber
		{
			get { return serialNumber; }
			set
			{
				if (OnPropertyChanging(serialNumber, value))
				{
					serialNumber = value;
					OnValidateProperty("SerialNumber");
					OnPropertyChanged("SerialNumber");
				}
			}
		}

		public String ApplicationIdentifier
		{
			get { return applicationIdentifier; }
			set
			{
				if (OnPropertyChanging(applicationIdentifier, value))
				{
					applicationIdentifier = value;
					OnValidateProperty("ApplicationIdentifier");
					OnPropertyChanged("ApplicationIdentifier");
				}
			}
		}

		public String Platform
		{
			get { return platform; }
			set
			{
				if (OnPropertyChanging(platform, value))
				{
					platform = value;
					OnValidateProperty("Platform");
					OnPropertyChanged("Platform");
				}
			}
		}

		public String OSVersion
		{
			get { return osVersion; }
			set
			{
				if (OnPropertyChanging(osVersion, value))
				{
					osVersion = value;
					OnValidateProperty("OSVersion");
					OnPropertyChanged("OSVersion");
				}
			}
		}

		public String PushNotificationAddress
		{
			get { return pushNotificationAddress; }
			set
			{
				if (OnPropertyChanging(pushNotificationAddress, value))
				{
					pushNotificationAddress = value;
					OnValidateProperty("PushNotificationAddress");
					OnPropertyChanged("PushNotificationAddress");
					// HasPushNotificationAddress is computed from this field, so its change is
					// raised here too.
					OnPropertyChanged("HasPushNotificationAddress");
				}
			}
		}

		public Boolean HasPushNotificationAddress
		{
			get
			{
				// Null and empty strings both count as having no address.
				if (String.IsNullOrEmpty(pushNotificationAddress))
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		public DateTime LastLogin
		{
			get { return lastLogin; }
			set
			{
				if (OnPropertyChanging(lastLogin, value))
				{
					lastLogin = value;
					OnValidateProperty("LastLogin");
					OnPropertyChanged("LastLogin");
				}
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// lastLogin is not set here, so a new device reports DateTime.MinValue until it is
		/// assigned.
		/// </summary>
		public MobileUserDevice()
		{
			serialNumber = "";
			applicationIdentifier = "";
			platform = "";
			osVersion = "";
			pushNotificationAddress = "";
		}

		#endregion
	}
}
