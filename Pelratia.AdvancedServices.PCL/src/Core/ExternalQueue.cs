/*
 * Holds one queued external message record: job and stage identifiers, a message type with an
 * extra qualifier, a processed value, a timestamp and a response text, each property raising the
 * base class's change notifications when set. The constructor gives every string property an empty
 * string so none starts null, and ExternalQueueCollection is the typed collection for sets of
 * these records.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
	public class ExternalQueue : CompanyDataObject
	{
		#region Fields

		private string jobId;
		private string stageId;
		private string messageType;
		private string messageTypeExtra;
		/// <summary>
		/// Stored as a short rather than a bool; nothing in this class limits the values it may
		/// take.
		/// </summary>
		private short processed;
		/// <summary>
		/// Not set by the constructor, so it holds DateTime's default value until assigned.
		/// </summary>
		private DateTime actualDateTime;
		private string responseMessage;

		#endregion

		#region Properties

		public string JobId
		{
			get { return jobId; }
			set
			{
				if (OnPropertyChanging(this.jobId, value))
				{
					this.jobId = value;
					OnValidateProperty("JobId");
					OnPropertyChanged("JobId");
				}
			}
		}

		public string StageId
		{
			get { return stageId; }
			set
			{
				if (OnPropertyChanging(this.stageId, value))
				{
					this.stageId = value;
					OnValidateProperty("StageId");
					OnPropertyChanged("StageId");
				}
			}
		}

		public string MessageType
		{
			get { return messageType; }
			set
			{
				if (OnPropertyChanging(this.messageType, value))
				{
					this.messageType = value;
					OnValidateProperty("MessageType");
					OnPropertyChanged("MessageType");
				}
			}
		}

		public string MessageTypeExtra
		{
			get { return messageTypeExtra; }
			set
			{
				if (OnPropertyChanging(this.messageTypeExtra, value))
				{
					this.messageTypeExtra = value;
					OnValidateProperty("MessageTypeExtra");
					OnPropertyChanged("MessageTypeExtra");
				}
			}
		}

		public short Processed
		{
			get { return processed; }
			set
			{
				if (OnPropertyChanging(this.processed, value))
				{
					this.processed = value;
					OnValidateProperty("Processed");
					OnPropertyChanged("Processed");
				}
			}
		}

		public DateTime ActualDateTime
		{
			get { return actualDateTime; }
			set
			{
				if (OnPropertyChanging(this.actualDateTime, value))
				{
					this.actualDateTime = value;
					OnValidateProperty("ActualDateTime");
					OnPropertyChanged("ActualDateTime");
				}
			}
		}

		public string ResponseMessage
		{
			get { return responseMessage; }
			set
			{
				if (OnPropertyChanging(this.responseMessage, value))
				{
					this.responseMessage = value;
					OnValidateProperty("ResponseMessage");
					OnPropertyChanged("ResponseMessage");
				}
			}
		}

		#endregion

		/// <summary>
		/// Assigns the backing fields directly, so no changing, validation or changed events fire
		/// during construction.
		/// </summary>
		public ExternalQueue()
			: base()
		{
			this.jobId = "";
			this.stageId = "";
			this.messageType = "";
			this.messageTypeExtra = "";
			this.responseMessage = "";

		}
	}

	public class ExternalQueueCollection : BaseObjectCollection<ExternalQueue>
	{
	}
}
