/*
 * Holds one queued alert record for a company: stage id, alert name, type and address, message
 * text, a send status, insert and send times, vehicle, two geofence values, RPID, rule type and
 * alert source, each in a private field behind a property. Every setter follows the same steps.
 * OnPropertyChanging receives the old and new value, and only if it returns true is the field
 * replaced; the property is then validated and a change raised, both by name as a string. The
 * class declares no queries, business rules or save logic of its own, so anything beyond holding
 * data comes from CompanyDataObject.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Spatial;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Messaging
{
	/// <summary>
	/// The property names passed as strings to OnValidateProperty and OnPropertyChanged are not
	/// checked by the compiler, so renaming a property means changing its matching strings by hand.
	/// </summary>
	public class AlertQueue : CompanyDataObject
	{
		#region Fields
		/// <summary>
		/// String fields start as empty strings rather than null, so every text property of a
		/// freshly built alert reads as "".
		/// </summary>
		private string stageId = "";
		private string alertName = "";
		private string alertType = "";
		private string alertAddress = "";
		private string messageText = "";
		/// <summary>
		/// The send status starts at 0; no other values are defined or checked in this class.
		/// </summary>
		private int sentStatus = 0;
		/// <summary>
		/// Taken once, in local machine time, when the object is constructed; it changes only if
		/// TimeInserted is assigned.
		/// </summary>
		private DateTime timeInserted = DateTime.Now;
		/// <summary>
		/// Stays null until TimeSent is assigned; nothing in this class sets it.
		/// </summary>
		private DateTime? timeSent = null;
		private string vehicle = "";
		/// <summary>
		/// Both geofence fields are nullable yet start at 0, so null only appears if a caller
		/// assigns it.
		/// </summary>
		private int? genGeoFence = 0;
        private int? genGeoFenceOUT = 0;
        private int rpID = 0;
        private string ruleType = "";
        private string alertSource = "";
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the StageId
		/// </summary>
		public String StageId
		{
			get { return this.stageId; }
			set
			{
				// If OnPropertyChanging returns false, the new value is dropped and neither
				// validation nor the change notification runs; every setter in this class behaves
				// the same way.
				if (OnPropertyChanging(this.stageId, value))
				{
					this.stageId = value;
					// Validation runs after the field is stored and before the change is
					// announced, so it sees the new value.
					OnValidateProperty("StageId");
					OnPropertyChanged("StageId");
				}
			}
		}

		/// <summary>
		/// Gets or sets the AlertName
		/// </summary>
		public String AlertName
		{
			get { return this.alertName; }
			set
			{
				if (OnPropertyChanging(this.alertName, value))
				{
					this.alertName = value;
					OnValidateProperty("AlertName");
					OnPropertyChanged("AlertName");
				}
			}
		}

		/// <summary>
		/// Gets or sets the AlertType
		/// </summary>
		public String AlertType
		{
			get { return this.alertType; }
			set
			{
				if (OnPropertyChanging(this.alertType, value))
				{
					this.alertType = value;
					OnValidateProperty("AlertType");
					OnPropertyChanged("AlertType");
				}
			}
        }

        /// <summary>
        /// Gets or sets the AlertAddress
        /// </summary>
        public String AlertAddress
        {
            get { return this.alertAddress; }
            set
            {
                if (OnPropertyChanging(this.alertAddress, value))
                {
                    this.alertAddress = value;
                    OnValidateProperty("AlertAddress");
                    OnPropertyChanged("AlertAddress");
                }
            }
        }

        /// <summary>
        /// Gets or sets the MessageText
        /// </summary>
        public String MessageText
		{
			get { return this.messageText; }
			set
			{
				if (OnPropertyChanging(this.messageText, value))
				{
					this.messageText = value;
					OnValidateProperty("MessageText");
					OnPropertyChanged("MessageText");
				}
			}
		}

		/// <summary>
		/// Gets or sets the SentStatus
		/// </summary>
		public Int32 SentStatus
		{
			get { return this.sentStatus; }
			set
			{
				if (OnPropertyChanging(this.sentStatus, value))
				{
					this.sentStatus = value;
					OnValidateProperty("SentStatus");
					OnPropertyChanged("SentStatus");
				}
			}
		}

		/// <summary>
		/// Gets or sets the TimeInserted
		/// </summary>
		public DateTime TimeInserted
		{
			get { return this.timeInserted; }
			set
			{
				if (OnPropertyChanging(this.timeInserted, value))
				{
					this.timeInserted = value;
					OnValidateProperty("TimeInserted");
					OnPropertyChanged("TimeInserted");
				}
			}
		}

		/// <summary>
		/// Gets or sets the TimeSent
		/// </summary>
		public DateTime? TimeSent
		{
			get { return this.timeSent; }
			set
			{
				// Assigning null clears the sent time and goes through the same check, validation
				// and notification as any other value.
				if (OnPropertyChanging(this.timeSent, value))
				{
					this.timeSent = value;
					OnValidateProperty("TimeSent");
					OnPropertyChanged("TimeSent");
				}
			}
		}

		/// <summary>
		/// Gets or sets the Vehicle
		/// </summary>
		public String Vehicle
		{
			get { return this.vehicle; }
			set
			{
				if (OnPropertyChanging(this.vehicle, value))
				{
					this.vehicle = value;
					OnValidateProperty("Vehicle");
					OnPropertyChanged("Vehicle");
				}
			}
		}

        /// <summary>
        /// Gets or sets the GenGeoFence
        /// </summary>
        public int? GenGeoFence
        {
            get { return this.genGeoFence; }
            set
            {
                if (OnPropertyChanging(this.genGeoFence, value))
                {
                    this.genGeoFence = value;
                    OnValidateProperty("GenGeoFence");
                    OnPropertyChanged("GenGeoFence");
                }
            }
        }

        /// <summary>
        /// Gets or sets the GenGeoFenceOUT
        /// </summary>
        public int? GenGeoFenceOUT
        {
            get { return this.genGeoFenceOUT; }
            set
            {
                if (OnPropertyChanging(this.genGeoFenceOUT, value))
                {
                    this.genGeoFenceOUT = value;
                    OnValidateProperty("GenGeoFenceOUT");
                    OnPropertyChanged("GenGeoFenceOUT");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RPID
        /// </summary>
        public int RPID
        {
            get { return this.rpID; }
            set
            {
                if (OnPropertyChanging(this.rpID, value))
                {
                    this.rpID = value;
                    OnValidateProperty("RPID");
                    OnPropertyChanged("RPID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the RuleType
        /// </summary>
        public String RuleType
        {
            get { return this.ruleType; }
            set
            {
                if (OnPropertyChanging(this.ruleType, value))
                {
                    this.ruleType = value;
                    OnValidateProperty("RuleType");
                    OnPropertyChanged("RuleType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the AlertSource
        /// </summary>
        public String AlertSource
        {
            get { return this.alertSource; }
            set
            {
                if (OnPropertyChanging(this.alertSource, value))
                {
                    this.alertSource = value;
                    OnValidateProperty("AlertSource");
                    OnPropertyChanged("AlertSource");
                }
            }
        }
		#endregion
    }
}
