using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using System;
using System.Linq;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Snapshot of a Manifest's status at a particular point in time
    /// </summary>
    public class ManifestStatus : BaseObject
    {
        #region Private fields

        private Int32 manifestUid;
        private DateTime? messageDate;
        private DateTime? messageTime;
        private string status;
        private string statusCode;
        private string statusExtra;
        private ManifestStatusChangeSource source;

        #endregion

        #region Public properties

        /// <summary>
        /// The manifest that this message references
        /// </summary>
        public Int32 ManifestUid { get { return this.manifestUid; } set { if (this.OnPropertyChanging(this.manifestUid, value)) { this.manifestUid = value; this.OnValidateProperty("ManifestUid"); this.OnPropertyChanged("ManifestUid"); } } }
        /// <summary>
        /// The date when this event message occurred
        /// </summary>
        public DateTime? MessageDate { get { return this.messageDate; } set { if (this.OnPropertyChanging(this.messageDate, value)) { this.messageDate = value; this.OnValidateProperty("MessageDate"); this.OnPropertyChanged("MessageDate"); } } }
        /// <summary>
        /// The time when this event message occurred
        /// </summary>
        public DateTime? MessageTime { get { return this.messageTime; } set { if (this.OnPropertyChanging(this.messageTime, value)) { this.messageTime = value; this.OnValidateProperty("MessageTime"); this.OnPropertyChanged("MessageTime"); } } }
        /// <summary>
        /// Joins the date and time parts with a single space. A missing part becomes an empty
        /// string, so a value with neither part is just " ".
        /// </summary>
        public string MessageDateTimeString
        {
            get
            {
                // The constructor sets both parts to DateTime.MinValue, not null, so they format
                // as the minimum date and time rather than as blanks until they are replaced.
                return String.Format("{0} {1}", MessageDate.HasValue ? DateFunctions.DateString(MessageDate.Value) : "", MessageTime.HasValue ? DateFunctions.TimeString(MessageTime.Value) : "");
            }
        }
        /// <summary>
        /// The status that the manifest changed to
        /// </summary>
        public String Status { get { return this.status; } set { if (this.OnPropertyChanging(this.status, value)) { this.status = value; this.OnValidateProperty("Status"); this.OnPropertyChanged("Status"); } } }
        /// <summary>
        /// The status code that relates to the change in status
        /// </summary>
        public String StatusCode { get { return this.statusCode; } set { if (this.OnPropertyChanging(this.statusCode, value)) { this.statusCode = value; this.OnValidateProperty("StatusCode"); this.OnPropertyChanged("StatusCode"); } } }
        /// <summary>
        /// Additional information about the status
        /// </summary>
        public String StatusExtra { get { return this.statusExtra; } set { if (this.OnPropertyChanging(this.statusExtra, value)) { this.statusExtra = value; this.OnValidateProperty("StatusExtra"); this.OnPropertyChanged("StatusExtra"); } } }
        /// <summary>
        /// Where this status was received from
        /// </summary>
        public ManifestStatusChangeSource Source { get { return this.source; } set { if (this.OnPropertyChanging(this.source, value)) { this.source = value; this.OnValidateProperty("Source"); this.OnPropertyChanged("Source"); } } }
        /// <summary>
        /// The description of the where this status was received from
        /// </summary>
        public String SourceDescription
        {
            get
            {
                // Maps each source to display text. Any value not listed here, including Unknown,
                // shows as "Unknown".
                switch (source)
                {
                    case ManifestStatusChangeSource.GeoFencing:
                        return "Geo fencing";
                    case ManifestStatusChangeSource.Manpack3:
                        return "Manpack3";
                    case ManifestStatusChangeSource.PassThrough:
                        return "External source";
                    case ManifestStatusChangeSource.Pda:
                        return "PDA";
                    default:
                        return "Unknown";
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Construction is wrapped in BeginInitialize and EndInitialize, with the fields written
        /// directly between the two calls.
        /// </summary>
        public ManifestStatus()
        {
            // Status is not set here and stays null. Only the code and extra fields default to
            // empty.
            this.BeginInitialize();
            messageDate = DateTime.MinValue;
            messageTime = DateTime.MinValue;
            this.statusCode = "";
            this.statusExtra = "";
            this.source = ManifestStatusChangeSource.Unknown;
            EndInitialize();
        }

        #endregion
    }
}
