/*
 * Data object for one pull notification: the device and application it belongs to, a name/value
 * payload, a status and two optional dates. Every property except MessageData goes through
 * OnPropertyChanging and raises validation and change notifications.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Synchronisation
{
	public class PullNotification : CompanyDataObject
	{
		private long mobileUserDeviceId;
		private string applicationIdentifier;
		private NameValueItemCollection messageData;
		private PullNotificationStatus status;
		private DateTime? createdDate;
		private DateTime? requestedDate;

		public long MobileUserDeviceId
		{
			get { return mobileUserDeviceId; }
			set
			{
				if (OnPropertyChanging(mobileUserDeviceId, value))
				{
					mobileUserDeviceId = value;
					OnValidateProperty("MobileUserDeviceId");
					OnPropertyChanged("MobileUserDeviceId");
				}
			}
		}

		public string ApplicationIdentifier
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

		/// <summary>
		/// Plain setter: replacing the collection raises no change or validation notification,
		/// unlike the other properties.
		/// </summary>
		public NameValueItemCollection MessageData
		{
			get { return messageData; }
			set { messageData = value; }
		}

		public PullNotificationStatus Status
		{
			get { return status; }
			set
			{
				if (OnPropertyChanging(status, value))
				{
					status = value;
					OnValidateProperty("Status");
					OnPropertyChanged("Status");
				}
			}
		}

		public DateTime? CreatedDate
		{
			get { return createdDate; }
			set
			{
				if (OnPropertyChanging(createdDate, value))
				{
					createdDate = value;
					OnValidateProperty("CreatedDate");
					OnPropertyChanged("CreatedDate");
				}
			}
		}

		public DateTime? RequestedDate
		{
			get { return requestedDate; }
			set
			{
				if (OnPropertyChanging(requestedDate, value))
				{
					requestedDate = value;
					OnValidateProperty("RequestedDate");
					OnPropertyChanged("RequestedDate");
				}
			}
		}

		/// <summary>
		/// A new notification starts Pending with an empty identifier and an empty payload
		/// collection. MobileUserDeviceId is 0 and both dates are null until set.
		/// </summary>
		public PullNotification()
		{
			applicationIdentifier = "";
			messageData = new NameValueItemCollection();
			status = PullNotificationStatus.Pending;
		}
	}
}
