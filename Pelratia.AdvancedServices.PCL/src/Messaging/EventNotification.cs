/*
 * Describes a notification setting for a company: description, recipients, subject and text, a
 * reporting group id, an event type id, a recipient time zone id, a grace period, a location
 * restriction type, a message type and a deleted flag, plus collections of intervals and
 * locations. Scalar properties go through OnPropertyChanging, then OnValidateProperty and
 * OnPropertyChanged, while the two collections use plain get and set. InitializeBusinessRules
 * registers two rules that call OnValidateDescription and OnValidateEventType. As a result, an
 * object passes validation only once it has a non-empty description and a non-zero event type id.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Messaging
{
	/// <summary>
	/// Marked Serializable, so every field here, both collections included, is part of the
	/// serialized form.
	/// </summary>
	[Serializable]
	public class EventNotification : CompanyDataObject
	{
		#region Fields
		/// <summary>
		/// The constructor leaves this field null, unlike the other strings, so a new notification
		/// fails the Description rule until a description is set.
		/// </summary>
		private string description;
		private string recipients;
		private string subject;
		private string messageText;
		private long reportingGroupId;
		private long eventTypeId;
		/// <summary>
		/// Stored as a plain long; no time zone conversion happens in this class.
		/// </summary>
		private long recipientTimeZone;
		/// <summary>
		/// Both collections start empty, so Intervals and Locations are non-null unless a caller
		/// assigns null.
		/// </summary>
		private EventNotificationIntervalCollection intervals = new EventNotificationIntervalCollection();
		private int gracePeriod;
		private int locationRestrictionType;
		private bool isDeleted;
		private int messageType;
		private EventNotificationLocationCollection locations = new EventNotificationLocationCollection();
		#endregion

		#region Properties
		public string Description
		{
			get { return description; }
			set
			{
				if (OnPropertyChanging(this.description, value))
				{
					description = value;
					OnValidateProperty("Description");
					OnPropertyChanged("Description");
				}
			}
		}
		public string Recipients
		{
			get { return recipients; }
			set
			{
				if (OnPropertyChanging(this.recipients, value))
				{
					recipients = value;
					OnValidateProperty("Recipients");
					OnPropertyChanged("Recipients");
				}
			}
		}
		public string Subject
		{
			get { return subject; }
			set
			{
				if (OnPropertyChanging(this.subject, value))
				{
					subject = value;
					OnValidateProperty("Subject");
					OnPropertyChanged("Subject");
				}
			}
		}
		public string MessageText
		{
			get { return messageText; }
			set
			{
				if (OnPropertyChanging(this.messageText, value))
				{
					messageText = value;
					OnValidateProperty("MessageText");
					OnPropertyChanged("MessageText");
				}
			}
		}
		public long ReportingGroupId
		{
			get { return reportingGroupId; }
			set
			{
				if (OnPropertyChanging(this.reportingGroupId, value))
				{
					reportingGroupId = value;
					OnValidateProperty("ReportingGroupId");
					OnPropertyChanged("ReportingGroupId");
				}
			}
		}
		public long EventTypeId
		{
			get { return eventTypeId; }
			set
			{
				if (OnPropertyChanging(this.eventTypeId, value))
				{
					eventTypeId = value;
					OnValidateProperty("EventTypeId");
					OnPropertyChanged("EventTypeId");
					// Also announces EventTypeString, so anything bound to that name refreshes
					// whenever the event type id changes.
					OnPropertyChanged("EventTypeString");
				}
			}
		}
		public long RecipientTimeZone
		{
			get { return recipientTimeZone; }
			set
			{
				if (OnPropertyChanging(this.recipientTimeZone, value))
				{
					recipientTimeZone = value;
					OnValidateProperty("RecipientTimeZone");
					OnPropertyChanged("RecipientTimeZone");
				}
			}
		}
		public int GracePeriod
		{
			get { return gracePeriod; }
			set
			{
				if (OnPropertyChanging(this.gracePeriod, value))
				{
					gracePeriod = value;
					OnValidateProperty("GracePeriod");
					OnPropertyChanged("GracePeriod");
				}
			}
		}
		public int LocationRestrictionType
		{
			get { return locationRestrictionType; }
			set
			{
				if (OnPropertyChanging(this.locationRestrictionType, value))
				{
					locationRestrictionType = value;
					OnValidateProperty("LocationRestrictionType");
					OnPropertyChanged("LocationRestrictionType");
				}
			}
		}
		public bool IsDeleted
		{
			get { return isDeleted; }
			set
			{
				if (OnPropertyChanging(this.isDeleted, value))
				{
					isDeleted = value;
					OnValidateProperty("IsDeleted");
					OnPropertyChanged("IsDeleted");
				}
			}
		}
		public EventNotificationIntervalCollection Intervals
		{
			get { return intervals; }
			// Replacing the collection skips OnPropertyChanging, validation and change
			// notification, unlike the scalar setters.
			set { intervals = value; }
		}
		public EventNotificationLocationCollection Locations
		{
			get { return locations; }
			set { locations = value; }
		}
		public int MessageType
		{
			get { return messageType; }
			set
			{
				if (OnPropertyChanging(this.messageType, value))
				{
					messageType = value;
					OnValidateProperty("MessageType");
					OnPropertyChanged("MessageType");
				}
			}
		}
		#endregion

		#region Constructor
		public EventNotification()
		{
			recipients = "";
			subject = "";
			messageText = "";
			// Zero is also the int default, so this line only makes the starting restriction type
			// explicit.
			locationRestrictionType = 0;
		}
		#endregion

		#region Methods
		public override void InitializeBusinessRules()
		{
			// Base rules are registered first, then the two below, each tied to a property name so
			// a failure is reported against Description or EventTypeId.
			base.InitializeBusinessRules();
			// Add Business Rules
			AddBusinessRule(new BusinessRule("Description", "A description must be entered.", new DelegateBusinessRule(delegate { return OnValidateDescription(); })));
			// The delegates read the current field values each time the rules are evaluated, not
			// the values at the moment of registration.
			AddBusinessRule(new BusinessRule("EventTypeId", "An event type must be selected", new DelegateBusinessRule(delegate { return OnValidateEventType(); })));
		}

		private bool OnValidateDescription()
		{
			// Both null and "" fail, but whitespace such as " " passes, because only IsNullOrEmpty
			// is checked.
			if (string.IsNullOrEmpty(this.description)) return false;

			return true;
		}

		private bool OnValidateEventType()
		{
			// Any non-zero id passes, negative ones included; 0, the field default, fails.
			if (this.EventTypeId == 0) return false;

			return true;
		}
		#endregion
	}
}
