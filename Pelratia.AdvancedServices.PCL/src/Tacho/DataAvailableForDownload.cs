/*
 * Holds data objects for files that can be downloaded, the search parameters used to find them,
 * third-party link settings, and queued data chunks. Every stored property's setter follows one
 * pattern: it passes the old and new value to OnPropertyChanging, assigns only when that returns
 * true, and then calls OnValidateProperty and OnPropertyChanged in that order. Properties marked
 * XmlIgnore are computed from the backing fields and are left out by XmlSerializer. The collection
 * classes add nothing to BaseObjectCollection, and DataQueue groups its DataChunk items in an
 * ObservableCollection it owns from construction.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Tacho
{
    /// <summary>Object model for data which is available to transfer, downloaded card/driver files</summary>
    public class DataAvailableForDownload : CompanyDataObject
    {
        #region Schema Properties

		/// <summary>
		/// The computed properties below read these fields directly. Writing a field instead of its
		/// property skips the change, validation and notification calls.
		/// </summary>
		private long assetId;
		/// <summary>
		/// TypeString maps 0 to "Vehicle" and 1 to "Driver", and maps every other value to
		/// "Vehicle".
		/// </summary>
		private int assetType;
		private int requestId;
		/// <summary>
		/// This is not nullable, so an unset record holds default(DateTime). CreatedDateTime runs
		/// ToLocalTime on that value.
		/// </summary>
		private DateTime utcCreatedDateTime;
        private DateTime? fromDate;
        private DateTime? toDate;
		/// <summary>
		/// Downloaded and downloadedUtcDateTime are set separately, and nothing here keeps them
		/// consistent with each other.
		/// </summary>
		private bool downloaded;
		private DateTime? downloadedUtcDateTime;
		private string filePath;
		private string assetName;
		private string cardId;
        private string fleetName;
        /// <summary>
        /// FileSizeString passes this byte count to ConversionFunctions for display.
        /// </summary>
        private long fileSize = 0;
        private bool isScheduled = false;
        /// <summary>
        /// Starts at 0, which ThirdPartyTransmitStatusString shows as "Not uploaded".
        /// </summary>
        private int thirdPartyTransmitStatus;
        private DateTime? thirdPartyTransmitDateTime;

		/// <summary>The unique identifier of the driver/vehicle the data relates to</summary>
		public long AssetId { get { return assetId; } set { if (OnPropertyChanging(assetId, value)) { assetId = value; OnValidateProperty("AssetId"); OnPropertyChanged("AssetId"); } } }
		/// <summary>The type of the asset the data relates to i.e. driver/vehicle</summary>
		public int AssetType { get { return assetType; } set { if (OnPropertyChanging(assetType, value)) { assetType = value; OnValidateProperty("AssetType"); OnPropertyChanged("AssetType"); } } }
		/// <summary>The unique identifier of the request</summary>
		public int RequestId { get { return requestId; } set { if (OnPropertyChanging(requestId, value)) { requestId = value; OnValidateProperty("RequestId"); OnPropertyChanged("RequestId"); } } }
		/// <summary>The date/time the record was created in UTC</summary>
		public DateTime UtcCreatedDateTime { get { return utcCreatedDateTime; } set { if (OnPropertyChanging(utcCreatedDateTime, value)) { utcCreatedDateTime = value; OnValidateProperty("UtcCreatedDateTime"); OnPropertyChanged("UtcCreatedDateTime"); } } }
        /// <summary>The requested date range from</summary>
        public DateTime? FromDate { get { return fromDate; } set { if (OnPropertyChanging(fromDate, value)) { fromDate = value; OnValidateProperty("FromDate"); OnPropertyChanged("FromDate"); } } }
        /// <summary>The requested date range to</summary>
        public DateTime? ToDate { get { return toDate; } set { if (OnPropertyChanging(toDate, value)) { toDate = value; OnValidateProperty("ToDate"); OnPropertyChanged("ToDate"); } } }
		/// <summary>If the file has been downloaded</summary>
		public bool Downloaded { get { return downloaded; } set { if (OnPropertyChanging(downloaded, value)) { downloaded = value; OnValidateProperty("Downloaded"); OnPropertyChanged("Downloaded"); } } }
		/// <summary>The date/time the file was downloaded</summary>
		public DateTime? DownloadedUtcDateTime { get { return downloadedUtcDateTime; } set { if (OnPropertyChanging(downloadedUtcDateTime, value)) { downloadedUtcDateTime = value; OnValidateProperty("DownloadedUtcDateTime"); OnPropertyChanged("DownloadedUtcDateTime"); } } }
		/// <summary>Server-side file path to the file</summary>
		public string FilePath { get { return filePath; } set { if (OnPropertyChanging(filePath, value)) { filePath = value; OnValidateProperty("FilePath"); OnPropertyChanged("FilePath"); } } }
		/// <summary>VRN for Vehicle data, Name for Driver data</summary>
		public string AssetName { get { return assetName; } set { if (OnPropertyChanging(assetName, value)) { assetName = value; OnValidateProperty("AssetName"); OnPropertyChanged("AssetName"); } } }
        /// <summary>The Card Id of the Driver data</summary>
        public string CardId { get { return cardId; } set { if (OnPropertyChanging(cardId, value)) { cardId = value; OnValidateProperty("CardId"); OnPropertyChanged("CardId"); } } }
        /// <summary>The name of the fleet</summary>
        public string FleetName { get { return fleetName; } set { if (OnPropertyChanging(fleetName, value)) { fleetName = value; OnValidateProperty("FleetName"); OnPropertyChanged("FleetName"); } } }
        /// <summary>The size of the file in bytes</summary>
        public long FileSize { get { return fileSize; } set { if (OnPropertyChanging(fileSize, value)) { fileSize = value; OnValidateProperty("FileSize"); OnPropertyChanged("FileSize"); } } }
        /// <summary>If the data was scheduled</summary>
        public bool IsScheduled { get { return isScheduled; } set { if (OnPropertyChanging(isScheduled, value)) { isScheduled = value; OnValidateProperty("IsScheduled"); OnPropertyChanged("IsScheduled"); } } }
        /// <summary>
        /// ThirdPartyTransmitStatusString reads these codes as: -1 failed, 1 processing, 2
        /// uploaded, any other value not uploaded.
        /// </summary>
        public int ThirdPartyTransmitStatus { get { return thirdPartyTransmitStatus; } set { if (OnPropertyChanging(thirdPartyTransmitStatus, value)) { thirdPartyTransmitStatus = value; OnValidateProperty("ThirdPartyTransmitStatus"); OnPropertyChanged("ThirdPartyTransmitStatus"); } } }
        /// <summary>
        /// Nullable, so it stays null until something sets it.
        /// </summary>
        public DateTime? ThirdPartyTransmitDateTime { get { return thirdPartyTransmitDateTime; } set { if (OnPropertyChanging(thirdPartyTransmitDateTime, value)) { thirdPartyTransmitDateTime = value; OnValidateProperty("ThirdPartyTransmitDateTime"); OnPropertyChanged("ThirdPartyTransmitDateTime"); } } }

		#endregion

		#region Calculated Properties

        /// <summary>The string value for the AssetType property</summary>
        [XmlIgnore]
		public string TypeString 
		{
			get 
			{ 
				// The switch has no default branch, so values other than 0 and 1 fall through to
				// the return after it.
				switch (assetType)
				{
					case 0:
						return "Vehicle";
					case 1:
						return "Driver";
				}
				// An unknown type such as 5 reads as "Vehicle", the same as 0.
				return "Vehicle";
			} 
		}
		/// <summary>The filename from the file path</summary>
        [XmlIgnore]
        public string Filename
		{
			get
			{
				// Null and empty paths give an empty string, so Substring is never called on null.
				if (string.IsNullOrEmpty(filePath))
				{
					return "";
				}

				// Keeps everything after the last backslash. For "C:\files\a.ddd" (length 14) the
				// last backslash is at index 8, so the start is 9 and the length is 5, which gives
				// "a.ddd". With no backslash, LastIndexOf returns -1, the start is 0, and the
				// whole path comes back, so a path like "dir/a.ddd" is returned unchanged.
				return filePath.Substring(filePath.LastIndexOf("\\")+1, filePath.Length - (filePath.LastIndexOf("\\")+1));
			}
		}
        /// <summary>The date/time the record was created in the local timezone</summary>
        [XmlIgnore]
        public DateTime CreatedDateTime { get { return utcCreatedDateTime.ToLocalTime(); } }
        /// <summary>The date/time the file was downloaded in the local timezone</summary>
        [XmlIgnore]
        public DateTime? DownloadedDateTime
        {
            get 
            {
                // A missing download time stays null instead of being converted.
                if (downloadedUtcDateTime == null)
                {
                    return downloadedUtcDateTime;
                }
                // ToLocalTime treats a value whose Kind is Unspecified as UTC and returns a Local
                // value unchanged.
                return downloadedUtcDateTime.Value.ToLocalTime();
            }
        }
        /// <summary>
        /// Only for display; the byte count itself is serialized through FileSize.
        /// </summary>
        [XmlIgnore]
        public string FileSizeString { get { return ConversionFunctions.FileSizeInBytesToString(fileSize); } }
        [XmlIgnore]
        public string ThirdPartyTransmitStatusString
        {
            get
            {
                // The cases match the stored codes exactly, so a new status code needs its own
                // case or it shows as "Not uploaded".
                switch (thirdPartyTransmitStatus)
                {
                    case -1:
                        return "Failed";
                    case 1:
                        return "Processing";
                    case 2:
                        return "Uploaded";
                    default:
                        // Covers 0, the initial value, and every code not listed.
                        return "Not uploaded";
                }
            }
        }
		#endregion
    }

    /// <summary>Parameters used to search for available data for download</summary>
    public class DataAvailableForDownloadParameters : CompanyDataObject
    {
        #region Schema Properties
        /// <summary>
        /// The user whose data is searched.
        /// </summary>
        private int userId;
        /// <summary>
        /// IsVehicleType is true only for 0, so an unknown value such as 5 counts as driver here,
        /// while TypeString on the result class would call it "Vehicle".
        /// </summary>
        private int type; // 0 vehicle 1 driver
        /// <summary>
        /// Holds the vehicle or driver ids as one comma-separated string. The constructor sets it
        /// to empty, not null.
        /// </summary>
        private string selectedIds;
        private DateTime? fromDate;
        private DateTime? toDate;
        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool showDownloaded;

        /// <summary>The UserId to get data for</summary>
        public int UserId { get { return userId; } set { if (OnPropertyChanging(userId, value)) { userId = value; OnValidateProperty("UserId"); OnPropertyChanged("UserId"); } } }
        /// <summary>0 vehicle 1 driver</summary>
        public int Type { get { return type; } set { if (OnPropertyChanging(type, value)) { type = value; OnValidateProperty("Type"); OnPropertyChanged("Type"); OnPropertyChanged("IsVehicleType"); } } }
        /// <summary>Comma seperated list of VehicleIds or DriversIds</summary>
        public string SelectedIds { get { return selectedIds; } set { if (OnPropertyChanging(selectedIds, value)) { selectedIds = value; OnValidateProperty("SelectedIds"); OnPropertyChanged("SelectedIds"); } } }
        /// <summary>Get files from this date</summary>
        public DateTime? FromDate { get { return fromDate; } set { if (OnPropertyChanging(fromDate, value)) { fromDate = value; OnValidateProperty("FromDate"); OnPropertyChanged("FromDate"); } } }
        /// <summary>Get files to this date</summary>
        public DateTime? ToDate { get { return toDate; } set { if (OnPropertyChanging(toDate, value)) { toDate = value; OnValidateProperty("ToDate"); OnPropertyChanged("ToDate"); } } }
        /// <summary>Whether to show the downloaded files</summary>
        public bool ShowDownloaded { get { return showDownloaded; } set { if (OnPropertyChanging(showDownloaded, value)) { showDownloaded = value; OnValidateProperty("ShowDownloaded"); OnPropertyChanged("ShowDownloaded"); } } }
        #endregion

        #region Calculated Properties
        /// <summary>Convenience Bool value representing whether or not we are dealing with vehicle type data</summary>
        [XmlIgnore]
        public bool IsVehicleType { get { return type == 0; } }
        #endregion

        /// <summary>Parameterless constructor</summary>
        public DataAvailableForDownloadParameters()
        {
            // Set on the field so construction raises no change or validation calls, and
            // SelectedIds reads as "" before anything assigns it.
            selectedIds = "";
        }
    }

    /// <summary>Collection of DataAvailableForDownload objects</summary>
    public class DataAvailableForDownloadCollection : BaseObjectCollection<DataAvailableForDownload>
    {
    }

    /// <summary>
    /// Settings for one third-party link: a method code, a post address, a username and password,
    /// and the last run time. It only stores these values and adds no behaviour beyond the shared
    /// setter pattern.
    /// </summary>
    public class ThirdPartyLinks : CompanyDataObject
    {
        #region Schema Properties
		
		/// <summary>
		/// The meaning of each code is not defined in this class.
		/// </summary>
		private int method;
		private string postURL;
		private string username;
		private string password;
		/// <summary>
		/// Null until a run time has been recorded.
		/// </summary>
		private DateTime? lastRunDate;

		public int Method { get { return method; } set { if (OnPropertyChanging(method, value)) { method = value; OnValidateProperty("Method"); OnPropertyChanged("Method"); } } }
		public string PostURL { get { return postURL; } set { if (OnPropertyChanging(postURL, value)) { postURL = value; OnValidateProperty("PostURL"); OnPropertyChanged("PostURL"); } } }
		public string Username { get { return username; } set { if (OnPropertyChanging(username, value)) { username = value; OnValidateProperty("Username"); OnPropertyChanged("Username"); } } }
		public string Password { get { return password; } set { if (OnPropertyChanging(password, value)) { password = value; OnValidateProperty("Password"); OnPropertyChanged("Password"); } } }
		public DateTime? LastRunDate { get { return lastRunDate; } set { if (OnPropertyChanging(lastRunDate, value)) { lastRunDate = value; OnValidateProperty("LastRunDate"); OnPropertyChanged("LastRunDate"); } } }

		#endregion
    }

    /// <summary>Collection of ThirdPartyLinks objects</summary>
    public class ThirdPartyLinksCollection : BaseObjectCollection<ThirdPartyLinks>
    {
    }

    /// <summary>
    /// One received piece of message data, identified by request id and type, IMEI and card id, and
    /// stamped with the time it arrived.
    /// </summary>
    public class DataChunk : CompanyDataObject
    {
		#region Schema Properties

		/// <summary>
		/// This id is long here but int on DataQueue, so copying a chunk's id onto a queue entry
		/// needs a narrowing conversion.
		/// </summary>
		private long requestId;
		private byte requestType;
		private long imei;
		private string cardId;
		/// <summary>
		/// Held as a string, so any encoding of the payload is up to the code that fills it.
		/// </summary>
		private string messageData;
		private DateTime receivedDateTime;

		public long RequestId { get { return requestId; } set { if (OnPropertyChanging(requestId, value)) { requestId = value; OnValidateProperty("RequestId"); OnPropertyChanged("RequestId"); } } }
		public byte RequestType { get { return requestType; } set { if (OnPropertyChanging(requestType, value)) { requestType = value; OnValidateProperty("RequestType"); OnPropertyChanged("RequestType"); } } }
		public long Imei { get { return imei; } set { if (OnPropertyChanging(imei, value)) { imei = value; OnValidateProperty("Imei"); OnPropertyChanged("Imei"); } } }
		public string CardId { get { return cardId; } set { if (OnPropertyChanging(cardId, value)) { cardId = value; OnValidateProperty("CardId"); OnPropertyChanged("CardId"); } } }
		public string MessageData { get { return messageData; } set { if (OnPropertyChanging(messageData, value)) { messageData = value; OnValidateProperty("MessageData"); OnPropertyChanged("MessageData"); } } }
		public DateTime ReceivedDateTime { get { return receivedDateTime; } set { if (OnPropertyChanging(receivedDateTime, value)) { receivedDateTime = value; OnValidateProperty("ReceivedDateTime"); OnPropertyChanged("ReceivedDateTime"); } } }

		#endregion
    }

    /// <summary>Collection of DataChunk objects</summary>
    public class DataChunkCollection : BaseObjectCollection<DataChunk>
    {
    }

    /// <summary>
    /// One queued request with its own processing state and the chunks gathered for it.
    /// </summary>
    public class DataQueue : CompanyDataObject
    {
		#region Schema Properties
		
		private int requestId;
		private byte requestType;
		private long imei;
		private string cardId;
		private DateTime createdDateTime;
		/// <summary>
		/// Held as an int rather than a bool. The values it takes are set outside this class.
		/// </summary>
		private int processed;
		/// <summary>
		/// Null until a processing time is recorded.
		/// </summary>
		private DateTime? processedDateTime;
		/// <summary>
		/// Created empty, so chunks can be added without assigning a collection first. Assigning a
		/// new collection through the property raises a DataChunkCollection change, but handlers
		/// attached to the old collection's CollectionChanged stay on the old instance.
		/// </summary>
		private ObservableCollection<DataChunk> dataChunkCollection = new ObservableCollection<DataChunk>();

		/// <summary>
		/// Declared int, unlike DataChunk.RequestId, which is long.
		/// </summary>
		public int RequestId { get { return requestId; } set { if (OnPropertyChanging(requestId, value)) { requestId = value; OnValidateProperty("RequestId"); OnPropertyChanged("RequestId"); } } }
		public byte RequestType { get { return requestType; } set { if (OnPropertyChanging(requestType, value)) { requestType = value; OnValidateProperty("RequestType"); OnPropertyChanged("RequestType"); } } }
		public long Imei { get { return imei; } set { if (OnPropertyChanging(imei, value)) { imei = value; OnValidateProperty("Imei"); OnPropertyChanged("Imei"); } } }
		public string CardId { get { return cardId; } set { if (OnPropertyChanging(cardId, value)) { cardId = value; OnValidateProperty("CardId"); OnPropertyChanged("CardId"); } } }
		public DateTime CreatedDateTime { get { return createdDateTime; } set { if (OnPropertyChanging(createdDateTime, value)) { createdDateTime = value; OnValidateProperty("CreatedDateTime"); OnPropertyChanged("CreatedDateTime"); } } }
		public int Processed { get { return processed; } set { if (OnPropertyChanging(processed, value)) { processed = value; OnValidateProperty("Processed"); OnPropertyChanged("Processed"); } } }
		public DateTime? ProcessedDateTime { get { return processedDateTime; } set { if (OnPropertyChanging(processedDateTime, value)) { processedDateTime = value; OnValidateProperty("ProcessedDateTime"); OnPropertyChanged("ProcessedDateTime"); } } }
		/// <summary>Collection of DataChunk objects</summary>
		public ObservableCollection<DataChunk> DataChunkCollection { get { return dataChunkCollection; } set { if (OnPropertyChanging(dataChunkCollection, value)) { dataChunkCollection = value; OnValidateProperty("DataChunkCollection"); OnPropertyChanged("DataChunkCollection"); } } }

		#endregion
    }

    /// <summary>Collection of DataQueue objects</summary>
    public class DataQueueCollection : BaseObjectCollection<DataQueue>
    {
    }
}
