/*
 * Carries one failure to create a geofence: a stage id, a reason text, a message time and a
 * recipients string. It derives from DataObject rather than CompanyDataObject, and its setters
 * follow the same guarded change pattern used by the other geofence objects.
 */
using System;

using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Geofencing
{
	public class GeofenceCreationError : DataObject
	{
		private string stageId;
		private string reason;
		private DateTime? messageDateTime;
		/// <summary>
		/// A single string; no separator or format for several recipients is set here.
		/// </summary>
		private string messageRecipients;

		public string StageID
		{
			get { return stageId; }
			set
			{
				if (this.OnPropertyChanging(stageId, value))
				{
					stageId = value;
					this.OnValidateProperty("StageID");
					this.OnPropertyChanged("StageID");
				}
			}
		}

		public string Reason
		{
			get { return reason; }
			set
			{
				if (this.OnPropertyChanging(reason, value))
				{
					reason = value;
					this.OnValidateProperty("Reason");
					this.OnPropertyChanged("Reason");
				}
			}
		}

		public DateTime? MessageDateTime
		{
			get { return messageDateTime; }
			set
			{
				if (this.OnPropertyChanging(messageDateTime, value))
				{
					messageDateTime = value;
					this.OnValidateProperty("MessageDateTime");
					this.OnPropertyChanged("MessageDateTime");
				}
			}
		}

		public string MessageRecipients
		{
			get { return messageRecipients; }
			set
			{
				if (this.OnPropertyChanging(messageRecipients, value))
				{
					messageRecipients = value;
					this.OnValidateProperty("MessageRecipients");
					this.OnPropertyChanged("MessageRecipients");
				}
			}
		}

		/// <summary>
		/// Strings start empty and the message time starts null, so a new error has no time until
		/// one is assigned.
		/// </summary>
		public GeofenceCreationError()
		{
			stageId = "";
			reason = "";
			messageDateTime = default(DateTime?);
			messageRecipients = "";
		}
	}
}
