/*
 * Describes one tracker unit: its imei, company id, registration, stored XML text for config,
 * login and system data, SIM and tacho details, the unit type and Queclink settings. Most setters
 * pass the old and new values to OnPropertyChanging and only when it returns true store the value,
 * run OnValidateProperty and then OnPropertyChanged, in that order. RecordNumber,
 * DataSuppressionCounter, TrackerBoxType and SerialNumber just store. CheckState is a flag kept
 * out of XML that raises CheckStateChanged when its stored value moves, and TrackerBoxString maps
 * the type to a display label.
 */
using System;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.TrackerConfiguration;

namespace Pelratia.AdvancedServices.Vehicles
{
	/// <summary>
	///   MT2TrackerBox .
	/// </summary>
	public class MT2TrackerBox : BaseObject
	{

		#region Member Variables
		private long imei;
		private int companyId;
		private string registration;
		private long recordNumber;
		private int dataSuppressionCounter;
		private DateTime? configLastDownloaded;
		private string configXml;
		private string loginXml;
		private string systemXml;
		private string tachoRegistration;
		private string tachoVID;
        private string simNumber;

        private TrackerBoxType trackerBoxType;
        private int queclinkReportTime;
        private int queclinkPort;

        private string serialNumber;

		#endregion


        /// <summary>
        /// Raised only from the CheckState setter, with this box as sender and empty EventArgs, and
        /// only when the stored value differs from the one held before the set.
        /// </summary>
        public event EventHandler CheckStateChanged;

		#region Properties

		public long Imei
		{
			get
			{
				return this.imei;
			}

			set
			{
			    // The field is assigned before validation and notification run, so rules and
			    // handlers see the updated Imei.
			    if (OnPropertyChanging(this.imei, value))
			    {
				    this.imei = value;
                    this.OnValidateProperty("Imei");
				    this.OnPropertyChanged("Imei");
			    }
			}
		}

		public int CompanyId
		{
			get
			{
				return this.companyId;
			}

			set
			{
			    if (OnPropertyChanging(this.companyId, value))
			    {
				    this.companyId = value;
                    this.OnValidateProperty("CompanyId");
				    this.OnPropertyChanged("CompanyId");
			    }
			}
		}

		public string Registration
		{
			get
			{
				return this.registration;
			}

			set
			{
			    if (OnPropertyChanging(this.registration, value))
			    {
				    this.registration = value;
                    this.OnValidateProperty("Registration");
				    this.OnPropertyChanged("Registration");
			    }
			}
		}

		public long RecordNumber
		{
			get
			{
				return this.recordNumber;
			}

			// Plain store with no OnPropertyChanging guard, so setting RecordNumber raises no
			// change notification and runs no validation.
			set
			{
				this.recordNumber = value;
			}
		}

		public int DataSuppressionCounter
		{
			get
			{
				return this.dataSuppressionCounter;
			}

			set
			{
				this.dataSuppressionCounter = value;
			}
		}

		public DateTime? ConfigLastDownloaded
		{
			get
			{
				return this.configLastDownloaded;
			}

			set
			{
			    if (OnPropertyChanging(this.configLastDownloaded, value))
			    {
				    this.configLastDownloaded = value;
                    this.OnValidateProperty("ConfigLastDownloaded");
				    this.OnPropertyChanged("ConfigLastDownloaded");
			    }
			}
		}

		public string ConfigXml
		{
			get
			{
				return this.configXml;
			}

			set
			{
			    if (OnPropertyChanging(this.configXml, value))
			    {
				    this.configXml = value;
                    this.OnValidateProperty("ConfigXml");
				    this.OnPropertyChanged("ConfigXml");
			    }
			}
		}

		public string LoginXml
		{
			get
			{
				return this.loginXml;
			}

			set
			{
			    if (OnPropertyChanging(this.loginXml, value))
			    {
				    this.loginXml = value;
                    this.OnValidateProperty("LoginXml");
				    this.OnPropertyChanged("LoginXml");
			    }
			}
		}

		public string SystemXml
		{
			get
			{
				return this.systemXml;
			}

			set
			{
			    if (OnPropertyChanging(this.systemXml, value))
			    {
				    this.systemXml = value;
                    this.OnValidateProperty("SystemXml");
				    this.OnPropertyChanged("SystemXml");
			    }
			}
		}

		public string TachoRegistration
		{
			get
			{
				return this.tachoRegistration;
			}

			set
			{
			    if (OnPropertyChanging(this.tachoRegistration, value))
			    {
				    this.tachoRegistration = value;
                    this.OnValidateProperty("TachoRegistration");
				    this.OnPropertyChanged("TachoRegistration");
			    }
			}
		}

		public string TachoVID
		{
			get
			{
				return this.tachoVID;
			}

			set
			{
			    if (OnPropertyChanging(this.tachoVID, value))
			    {
				    this.tachoVID = value;
                    this.OnValidateProperty("TachoVID");
				    this.OnPropertyChanged("TachoVID");
			    }
			}
		}

		public string SimNumber
		{
			get
			{
				return this.simNumber;
			}

			set
			{
			    if (OnPropertyChanging(this.simNumber, value))
			    {
				    this.simNumber = value;
                    this.OnValidateProperty("SimNumber");
				    this.OnPropertyChanged("SimNumber");
			    }
			}
		}

        public TrackerBoxType TrackerBoxType
        {
            get { return this.trackerBoxType; }
            // No notification is raised here, including for TrackerBoxString, which is derived
            // from this field.
            set { this.trackerBoxType = value; }
        }

        public int QueclinkReportTime
        {
            get{ return this.queclinkReportTime; }
            set
            {
                if ( OnPropertyChanging(this.queclinkReportTime, value) )
                {
                    queclinkReportTime = value;
                    this.OnValidateProperty("QueclinkReportTime");
                    this.OnPropertyChanged("QueclinkReportTime");
                }
            }
        }

        public int QueclinkPort
        {
            get { return this.queclinkPort; }
            set
            {
                if ( OnPropertyChanging(this.queclinkPort, value) )
                {
                    this.queclinkPort = value;
                    this.OnValidateProperty("QueclinkPort");
                    this.OnPropertyChanged("QueclinkPort");
                }
            }
        }

        /// <summary>
        /// Read-only and kept out of XML; any type other than Queclink, including MT2 and any
        /// unlisted enum value, yields the label MT2.
        /// </summary>
        [XmlIgnore()]
        public string TrackerBoxString
        {
            get 
            {
                switch (trackerBoxType)
                {
                    case TrackerBoxType.MT2:
                        return "MT2";

                    case TrackerBoxType.Queclink:
                        return "Queclink";

                    default:
                        return "MT2";
                }
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }

            set
            {
                this.serialNumber = value;
            }
        }

        /// <summary>
        /// Starts false; the setter turns null into true, so after any set the stored value is
        /// either true or false.
        /// </summary>
        private bool? checkState = false;
        [XmlIgnore()]
        public bool? CheckState
        {
            get
            {
                return this.checkState;
            }

            set
            {
                // Example: stored false, set null, stored becomes true and differs from previous,
                // so CheckStateChanged fires; stored true, set null, stays true and no event
                // fires.
                bool? previousState = this.checkState;
                this.checkState = value;
                if (!this.checkState.HasValue)
                {
                    this.checkState = true;
                }

                if (this.checkState != previousState)
                    if (CheckStateChanged != null)
                        CheckStateChanged(this, new EventArgs());

                // Raised on every set, even when the value did not change and CheckStateChanged
                // was not fired.
                this.OnPropertyChanged("CheckState");
            }
        }
		#endregion

		#region Constructors
		
		/// <summary>
		/// Fields are assigned directly, so no validation or notification runs here; tachoVID and
		/// serialNumber stay null, numeric fields zero, configLastDownloaded null and
		/// trackerBoxType at its zero enum value.
		/// </summary>
		public MT2TrackerBox()
		{
			this.registration = "";
			this.configXml = "";
			this.loginXml = "";
			this.systemXml = "";
			this.tachoRegistration = "";
			this.simNumber = "";
		} 
		#endregion

    }
}
