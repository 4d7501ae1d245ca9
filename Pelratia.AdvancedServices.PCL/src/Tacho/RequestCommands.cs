/*
 * Models one request command for an asset: its id, type, Imei value, card id, status code with
 * creation and status times, and an options string. Display properties parse that options string:
 * the first parenthesised group is scanned for the digits 1 to 5 (Trep1 to Trep5), and the last
 * group is read as a day count. GetToDate picks the status time, or the creation time if there is
 * none. GetFromDate steps that same base back by the day count, giving a date window. Request type
 * 1 has no window, and both of its dates are null.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Schema;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Tacho
{
	/// <summary>
	/// This is an object for RequestCommands
	/// </summary> 
	public class RequestCommands : CompanyDataObject
	{
		#region Member Variables

		private int requestId;
		private byte requestType;
		private long imei;
		private string cardId;
		private int status;
		private DateTime createdDateTime;
		private DateTime? statusDateTime;
		private string requestOptions;
		private bool isScheduledDownload;
		private long assetId;
		private int assetType;

		#endregion

		#region Properties

		public int RequestId
		{
			get { return requestId; }
			set
			{
				if (OnPropertyChanging(requestId, value))
				{
					requestId = value;
					OnValidateProperty("RequestId");
					OnPropertyChanged("RequestId");
				}
			}
		}

		public byte RequestType
		{
			get { return requestType; }
			set
			{
				if (OnPropertyChanging(requestType, value))
				{
					requestType = value;
					OnValidateProperty("RequestType");
					OnPropertyChanged("RequestType");
				}
			}
		}

		public long Imei
		{
			get { return imei; }
			set
			{
				if (OnPropertyChanging(imei, value))
				{
					imei = value;
					OnValidateProperty("Imei");
					OnPropertyChanged("Imei");
				}
			}
		}

		public string CardId
		{
			get { return cardId; }
			set
			{
				if (OnPropertyChanging(cardId, value))
				{
					cardId = value;
					OnValidateProperty("CardId");
					OnPropertyChanged("CardId");
				}
			}
		}

		public int Status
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

		public DateTime CreatedDateTime
		{
			get { return createdDateTime; }
			set
			{
				if (OnPropertyChanging(createdDateTime, value))
				{
					createdDateTime = value;
					OnValidateProperty("CreatedDateTime");
					OnPropertyChanged("CreatedDateTime");
				}
			}
		}

		public DateTime? StatusDateTime
		{
			get { return statusDateTime; }
			set
			{
				if (OnPropertyChanging(statusDateTime, value))
				{
					statusDateTime = value;
					OnValidateProperty("StatusDateTime");
					OnPropertyChanged("StatusDateTime");
				}
			}
		}

		public string RequestOptions
		{
			get { return requestOptions; }
			set
			{
				if (OnPropertyChanging(requestOptions, value))
				{
					requestOptions = value;
					OnValidateProperty("RequestOptions");
					OnPropertyChanged("RequestOptions");
				}
			}
		}

		public bool IsScheduledDownload
		{
			get { return isScheduledDownload; }
			set
			{
				if (OnPropertyChanging(isScheduledDownload, value))
				{
					isScheduledDownload = value;
					OnValidateProperty("IsScheduledDownload");
					OnPropertyChanged("IsScheduledDownload");
				}
			}
		}

		public long AssetId
		{
			get { return assetId; }
			set
			{
				if (OnPropertyChanging(assetId, value))
				{
					assetId = value;
					OnValidateProperty("AssetId");
					OnPropertyChanged("AssetId");
				}
			}
		}

		public int AssetType
		{
			get { return assetType; }
			set
			{
				if (OnPropertyChanging(assetType, value))
				{
					assetType = value;
					OnValidateProperty("AssetType");
					OnPropertyChanged("AssetType");
				}
			}
		}

		[XmlIgnore]
		public string RequestStatus
		{
			// The stored status code is shown through RequestCommandStatus and GetDescription, the
			// same conversion DownloadSchedule uses for its status codes.
			get { return ((RequestCommandStatus)status).GetDescription(); }
		}

		[XmlIgnore]
		public DateTime? FromDate
		{
			get
			{
				// FromDate and ToDate repeat the type 1 check and then defer to GetFromDate and
				// GetToDate, which hold the actual date logic.
				if (requestType == 1)
					return null;

				return GetFromDate();
			}
		}

		[XmlIgnore]
		public DateTime? ToDate
		{
			get
			{
				if (requestType == 1)
					return null;

				return GetToDate();
			}
		}

		[XmlIgnore]
		public bool Trep1
		{
			get
			{
				if (string.IsNullOrEmpty(requestOptions))
					return false;
				
				// Only the first '(' and the first ')' count here. Example: options (125)(7) give
				// the text 125, so Trep1, Trep2 and Trep5 are true and Trep3 and Trep4 false.
				int startIndex = requestOptions.IndexOf("(");
				int endIndex   = requestOptions.IndexOf(")");
				
				// If there is no ')' the length is negative and Substring throws
				// ArgumentOutOfRangeException. If there is no '(' the start becomes 0 and the text
				// runs from the beginning. The same holds for Trep2 to Trep5.
				string txx = requestOptions.Substring(startIndex + 1, (endIndex - (startIndex + 1)));
				return (txx.Contains("1"));
			}
		}

		[XmlIgnore]
		public bool Trep2
		{
			get
			{
				if (string.IsNullOrEmpty(requestOptions))
					return false;

				int startIndex = requestOptions.IndexOf("(");
				int endIndex = requestOptions.IndexOf(")");

				string txx = requestOptions.Substring(startIndex + 1, (endIndex - (startIndex + 1)));
				return (txx.Contains("2"));
			}
		}

		[XmlIgnore]
		public bool Trep3
		{
			get
			{
				if (string.IsNullOrEmpty(requestOptions))
					return false;

				int startIndex = requestOptions.IndexOf("(");
				int endIndex = requestOptions.IndexOf(")");

				string txx = requestOptions.Substring(startIndex + 1, (endIndex - (startIndex + 1)));
				return (txx.Contains("3"));
			}
		}

		[XmlIgnore]
		public bool Trep4
		{
			get
			{
				if (string.IsNullOrEmpty(requestOptions))
					return false;

				int startIndex = requestOptions.IndexOf("(");
				int endIndex = requestOptions.IndexOf(")");

				string txx = requestOptions.Substring(startIndex + 1, (endIndex - (startIndex + 1)));
				return (txx.Contains("4"));
			}
		}

		[XmlIgnore]
		public bool Trep5
		{
			get
			{
				if (string.IsNullOrEmpty(requestOptions))
					return false;

				int startIndex = requestOptions.IndexOf("(");
				int endIndex = requestOptions.IndexOf(")");

				string txx = requestOptions.Substring(startIndex + 1, (endIndex - (startIndex + 1)));
				return (txx.Contains("5"));
			}
		}

		[XmlIgnore]
		public int NumberOfDays
		{
			get
			{
				if (string.IsNullOrEmpty(requestOptions))
					return 0;

				// Unlike the Trep properties, this reads the last parenthesised group, so (125)(7)
				// gives 7. Null or empty options give 0, and text that is not an integer makes
				// int.Parse throw FormatException.
				int startIndex = requestOptions.LastIndexOf("(");
				int endIndex = requestOptions.LastIndexOf(")");

				string txx = requestOptions.Substring(startIndex + 1, (endIndex - (startIndex + 1)));
				return int.Parse(txx);
			}
		}

		#endregion


		#region Public Methods

		public DateTime? GetFromDate()
		{
			if (requestType == 1)
				return null;

			// With no options the window has zero length: the from date equals the to date,
			// matching NumberOfDays returning 0 for empty options.
			if (string.IsNullOrEmpty(requestOptions))
				return GetToDate();

			// The day count comes from the last parenthesised group, parsed the same way as
			// NumberOfDays.
			int startIndex	= requestOptions.LastIndexOf("(");
			int endIndex	= requestOptions.LastIndexOf(")");
			
			string txx = requestOptions.Substring(startIndex + 1, (endIndex - (startIndex + 1)));

			// The base time is statusDateTime when set, else createdDateTime, the same choice
			// GetToDate makes, so the window ends on the to date. Example: options (12)(7) with a
			// status time give a from date exactly 7 days before that status time.
			if (!statusDateTime.HasValue)
				return createdDateTime.AddDays(-1 * int.Parse(txx));
			else
				return statusDateTime.Value.AddDays(-1 * int.Parse(txx));
		}

		public DateTime? GetToDate()
		{
			if (requestType == 1)
				return null;

			// Returns the status time when one is set, otherwise the creation time. Because
			// createdDateTime is not nullable, every request other than type 1 gets a value here.
			if (!statusDateTime.HasValue)
				return createdDateTime;
			else
				return statusDateTime.Value;
		}

		#endregion

	}
}
