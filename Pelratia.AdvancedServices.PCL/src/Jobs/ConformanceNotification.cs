/*
 * Holds one company-scoped notification definition (creator, message type, name, recipients,
 * subject, body and sender), with a collection type for holding many. Each setter follows one
 * pattern: the base-class OnPropertyChanging check gates the write, and only then is the property
 * validated and a change raised, in that order. The constructor writes its defaults straight to
 * the fields between BeginInitialize and EndInitialize.
 */
using Pelratia.Base;
using Pelratia.Base.Spatial;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	public class ConformanceNotification : CompanyDataObject
	{
		#region Declarations

		/// <summary>
		/// The constructor never sets this, so it stays 0 until a caller assigns it.
		/// </summary>
		private int creatorId;
		public int CreatorId
		{
			get { return creatorId; }
			set
			{
				// When OnPropertyChanging returns false, the field keeps its old value and neither
				// validation nor the change event runs.
				if (OnPropertyChanging(creatorId, value))
				{
					creatorId = value;
					OnValidateProperty("CreatorId");
					OnPropertyChanged("CreatorId");
				}
			}
		}

		private PodConformanceNotificationMessageType messageType;
		public PodConformanceNotificationMessageType MessageType
		{
			get { return messageType; }
			set
			{
				if (OnPropertyChanging(messageType, value))
				{
					messageType = value;
					OnValidateProperty("MessageType");
					OnPropertyChanged("MessageType");
				}
			}
		}

		private string name;
		public string Name
		{
			get { return name; }
			set
			{
				if (OnPropertyChanging(name, value))
				{
					name = value;
					OnValidateProperty("Name");
					OnPropertyChanged("Name");
				}
			}
		}
		
		private string recipients;
		public string Recipients
		{
			get { return recipients; }
			set
			{
				if (OnPropertyChanging(recipients, value))
				{
					recipients = value;
					OnValidateProperty("Recipients");
					OnPropertyChanged("Recipients");
				}
			}
		}

		private string subject;
		public string Subject
		{
			get { return subject; }
			set
			{
				if (OnPropertyChanging(subject, value))
				{
					subject = value;
					OnValidateProperty("Subject");
					OnPropertyChanged("Subject");
				}
			}
		}

		private string message;
		public string Message
		{
			get { return message; }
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

		private string sender;
		public string Sender
		{
			get { return sender; }
			set
			{
				if (OnPropertyChanging(sender, value))
				{
					sender = value;
					OnValidateProperty("Sender");
					OnPropertyChanged("Sender");
				}
			}
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Defaults bypass the setters, so no validation or change events fire while the object is
		/// built. The strings start as "" rather than null, MessageType starts as NotSet, and
		/// CreatorId stays 0.
		/// </summary>
		public ConformanceNotification()
			: base()
		{
			BeginInitialize();

			messageType = PodConformanceNotificationMessageType.NotSet;
			name = "";
			recipients = "";
			subject = "";
			message = "";
			sender = "";

			EndInitialize();
		}

		#endregion
	}

	/// <summary>
	/// Adds no members of its own; all list behaviour comes from BaseObjectCollection.
	/// </summary>
	public class ConformanceNotificationCollection : BaseObjectCollection<ConformanceNotification>
	{
		#region Constructor

		public ConformanceNotificationCollection() : base()
		{
		}

		#endregion
	}
}
