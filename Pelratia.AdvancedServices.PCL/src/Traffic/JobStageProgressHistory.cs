/*
 * Holds one record for a stage of a transport job. It covers the job and stage identifiers, the
 * depot, the status change, the quantities, the collection and delivery locations and time
 * windows, the customer and type codes, the vehicle, driver and subcontractor, and the
 * proof-of-collection and proof-of-delivery details. Each value sits in its own private field, and
 * only the matching public property reads or writes that field. Getters return the field directly
 * and never call the base class. Setters route each write through three hooks inherited from
 * CompanyDataObject: OnPropertyChanging, OnValidateProperty and OnPropertyChanged. The base class
 * is therefore the one shared point where changes are accepted, checked and announced.
 */
using System;
using System.Data.Common;
using Newtonsoft.Json;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Flat record for one stage of a transport job. Each property keeps the same setter order: the
    /// base class is asked first, then the field is written, then validation runs, then the change
    /// is announced. Values that belong together, such as a code and its description, are never
    /// kept in step here, so callers must set both.
    /// </summary>
    public class JobStageProgressHistory : CompanyDataObject
    {
		/// <summary>
		/// These fields start at their type defaults on a new instance: 0 for long, int and double,
		/// false for bool, and null for string and DateTime?. No field initialiser or constructor
		/// in this class changes them, so getters return these defaults until the matching setter
		/// runs.
		/// </summary>
		private long jobId;
		/// <summary>
		/// Held as a string rather than System.Guid, so no format is enforced here; any text, an
		/// empty string or null is stored as given.
		/// </summary>
		private string webGuid;
		/// <summary>
		/// Stage and stop numbers are int while identifiers are long. An id can exceed
		/// 2,147,483,647, but these int fields cannot.
		/// </summary>
		private int stageNumber;
		/// <summary>
		/// The depot id, code and description are three separate fields with no link between them
		/// in this class.
		/// </summary>
		private long depotId;
		private string depotCode;
		private string depotDescription;
		/// <summary>
		/// A DateTime? field, so a status change with no recorded time holds null rather than a
		/// sentinel date.
		/// </summary>
		private DateTime? statusChangeTime;
		private string username;
		/// <summary>
		/// The status code is a raw int, kept apart from the extra text and the description fields
		/// that follow it.
		/// </summary>
		private int historicalStatusCode;
		private string historicalStatusExtra;
		private string historicalStatusDescription;
		/// <summary>
		/// Quantity, weight and volume are floating-point. A sum such as 0.1 + 0.2 is not exactly
		/// 0.3, so exact equality between computed values can fail.
		/// </summary>
		private double quantity;
		private double weight;
		private double volume;
		private string changeDescription;
		private DateTime? jobCreated;
		private DateTime? stageCreated;
		/// <summary>
		/// The collection fields run from here to collectionDaysOffset, and the delivery fields
		/// below repeat them field for field with the same types.
		/// </summary>
		private long collectionLocationId;
		private string collectionAddress;
		private string collectionPostcode;
		private long collectionCountryId;
		private string collectionCountryCode;
		private string collectionCountryName;
		private double collectionLat;
		private double collectionLong;
		private long collectionTrafficAreaId;
		private string collectionAreaCode;
		private string collectionAreaDescription;
		private DateTime? collectionDate;
		private int collectionTimeType;
		private DateTime? collectionTime1;
		private DateTime? collectionTime2;
		private string collectionDiaryLine;
		private int collectionSync;
		private int collectionDaysOffset;
		private long deliveryLocationId;
		private string deliveryAddress;
		private string deliveryPostcode;
		private long deliveryCountryId;
		private string deliveryCountryCode;
		private string deliveryCountryName;
		private double deliveryLat;
		private double deliveryLong;
		private long deliveryTrafficAreaId;
		private string deliveryAreaCode;
		private string deliveryAreaDescription;
		private DateTime? deliveryDate;
		private int deliveryTimeType;
		private DateTime? deliveryTime1;
		private DateTime? deliveryTime2;
		private string deliveryDiaryLine;
		private int deliverySync;
		private int deliveryDaysOffset;
		/// <summary>
		/// jobNumber is a second long alongside jobId. Neither field is derived from the other.
		/// </summary>
		private long jobNumber;
		private string diaryNote;
		/// <summary>
		/// Both flags default to false on a new instance.
		/// </summary>
		private bool invoiced;
		private bool cancelled;
		private string orderNumber;
		private string secondReference;
		private string thirdReference;
		/// <summary>
		/// The customer id is stored next to its code and two names, all as independent fields.
		/// </summary>
		private long customerId;
		private string customerCode;
		private string customerName;
		private string customerShortName;
		/// <summary>
		/// Each code field here has a description field beside it, and the two are written by
		/// separate setters.
		/// </summary>
		private string jobTypeCode;
		private string jobTypeDescription;
		private string workTypesCode;
		private string workTypesDescription;
		private string deliveryTypeCode;
		private string deliveryTypeDescription;
		private string palletNetworkCode;
		private string palletNetworkDescription;
		/// <summary>
		/// Vehicle, trailer, driver and subcontractor values are plain strings with no link to any
		/// id field in this class.
		/// </summary>
		private string vehicleRegistration;
		private string trailerRegistration;
		private string driverName;
		private string subcontractorCode;
		private string subcontractorName;
		private string subcontractorShortName;
		/// <summary>
		/// Stop numbers default to 0 like the other int fields.
		/// </summary>
		private int collectionStopNumber;
		private int deliveryStopNumber;
		/// <summary>
		/// The proof-of-collection fields start with a lower-case p and keep the rest of the
		/// property's casing, so pOCDate backs POCDate. The base hooks are given the property name,
		/// not the field name.
		/// </summary>
		private DateTime? pOCDate;
		private string pOCDetailsOne;
		private string pOCDetailsTwo;
		private string pOCDetailsThree;
		private string pOCDriverName;
		private DateTime? pOCDriverOnSiteTime;
		private DateTime? pOCDriverOffSiteTime;
		/// <summary>
		/// The proof-of-delivery fields mirror the proof-of-collection fields above, with the same
		/// types in the same order.
		/// </summary>
		private DateTime? pODDate;
		private string pODDetailsOne;
		private string pODDetailsTwo;
		private string pODDetailsThree;
		private string pODDriverName;
		private DateTime? pODDriverOnSiteTime;
		private DateTime? pODDriverOffSiteTime;

		/// <summary>
		/// SuppressMessage only silences code analysis rule CA1044 for this property. It is
		/// metadata and changes nothing about how the getter or setter runs. The same attribute
		/// sits on every property in this class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long JobID
		{
			 // Returns the field as stored, so a new instance reports JobID as 0. The event name
			 // is "JobID" with a capital D, matching the property rather than the field jobId.
			 get { return jobId; }
			 set
			 {
				// The assignment happens only when the base class returns true from
				// OnPropertyChanging. If it returns false, the old value stays and neither
				// validation nor the change event fires.
				if(OnPropertyChanging(this.jobId, value))
				{
			             // The field is written before OnValidateProperty so validation reads the
			             // new value. If the write moved below the call, validation would check
			             // the value being replaced.
			             jobId = value;
					// Validation runs before OnPropertyChanged, so any validation state is already
					// current when listeners react to the change.
					OnValidateProperty("JobID"); 
			             // The name passed here must match the property name exactly, because
			             // listeners look properties up by this string. Renaming a property
			             // without updating these literals silently stops its notifications.
			             OnPropertyChanged("JobID");
				}
			 }
		}


		/// <summary>
		/// Reading WebGuid on a new instance returns null, because this setter is the only place in
		/// the class that writes webGuid.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string WebGuid
		{
			 get { return webGuid; }
			 set
			 {
				// Strings are passed through as given, so null and empty are both accepted here.
				// Any rule about them rests with OnValidateProperty.
				if(OnPropertyChanging(this.webGuid, value))
				{
			             webGuid = value;
					OnValidateProperty("WebGuid"); 
			             OnPropertyChanged("WebGuid");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int StageNumber
		{
			 // StageNumber has no lower bound in the setter. A value such as -1 is stored and
			 // handed to OnValidateProperty like any other number.
			 get { return stageNumber; }
			 set
			 {
				// Int and long fields default to 0 on a new instance, so 0 cannot be told apart
				// from "never set".
				if(OnPropertyChanging(this.stageNumber, value))
				{
			             stageNumber = value;
					OnValidateProperty("StageNumber"); 
			             OnPropertyChanged("StageNumber");
				}
			 }
		}


		/// <summary>
		/// Setting DepotId to a different depot leaves the code and description of the previous
		/// depot in place until they are set as well. Each of the three setters raises its own
		/// change event.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long DepotId
		{
			 get { return depotId; }
			 set
			 {
				if(OnPropertyChanging(this.depotId, value))
				{
			             depotId = value;
					OnValidateProperty("DepotId"); 
			             OnPropertyChanged("DepotId");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DepotCode
		{
			 // Returns the stored reference. The getter does not replace null with an empty
			 // string, so callers must handle null themselves.
			 get { return depotCode; }
			 set
			 {
				if(OnPropertyChanging(this.depotCode, value))
				{
			             depotCode = value;
					OnValidateProperty("DepotCode"); 
			             OnPropertyChanged("DepotCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DepotDescription
		{
			 // The description is not looked up from DepotCode. Whatever text was last set through
			 // this property is what the getter returns.
			 get { return depotDescription; }
			 set
			 {
				if(OnPropertyChanging(this.depotDescription, value))
				{
			             depotDescription = value;
					OnValidateProperty("DepotDescription"); 
			             OnPropertyChanged("DepotDescription");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? StatusChangeTime
		{
			 // Reading this property returns null until a time is set. Callers must check HasValue
			 // before reading .Value, which throws InvalidOperationException on null.
			 get { return statusChangeTime; }
			 set
			 {
				// Nullable DateTime lets "no time recorded" be held as null rather than
				// DateTime.MinValue. Any Kind or time zone on the value is kept as given.
				if(OnPropertyChanging(this.statusChangeTime, value))
				{
			             statusChangeTime = value;
					OnValidateProperty("StatusChangeTime"); 
			             OnPropertyChanged("StatusChangeTime");
				}
			 }
		}


		/// <summary>
		/// Username is plain text stored as given. Nothing in this class checks it against any list
		/// of users.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string Username
		{
			 get { return username; }
			 set
			 {
				if(OnPropertyChanging(this.username, value))
				{
			             username = value;
					OnValidateProperty("Username"); 
			             OnPropertyChanged("Username");
				}
			 }
		}


		/// <summary>
		/// The meaning of each status number is not defined in this class. HistoricalStatusExtra
		/// and HistoricalStatusDescription are not derived from it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int HistoricalStatusCode
		{
			 get { return historicalStatusCode; }
			 set
			 {
				if(OnPropertyChanging(this.historicalStatusCode, value))
				{
			             historicalStatusCode = value;
					OnValidateProperty("HistoricalStatusCode"); 
			             OnPropertyChanged("HistoricalStatusCode");
				}
			 }
		}


		/// <summary>
		/// Set on its own. Changing HistoricalStatusCode does not clear or update this value.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string HistoricalStatusExtra
		{
			 get { return historicalStatusExtra; }
			 set
			 {
				if(OnPropertyChanging(this.historicalStatusExtra, value))
				{
			             historicalStatusExtra = value;
					OnValidateProperty("HistoricalStatusExtra"); 
			             OnPropertyChanged("HistoricalStatusExtra");
				}
			 }
		}


		/// <summary>
		/// Like the other text properties, the description may be null, empty or whitespace when it
		/// reaches validation.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string HistoricalStatusDescription
		{
			 get { return historicalStatusDescription; }
			 set
			 {
				if(OnPropertyChanging(this.historicalStatusDescription, value))
				{
			             historicalStatusDescription = value;
					OnValidateProperty("HistoricalStatusDescription"); 
			             OnPropertyChanged("HistoricalStatusDescription");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public double Quantity
		{
			 // Because Quantity is a double, fractional values such as 2.5 are kept as given. No
			 // rounding to whole units happens here.
			 get { return quantity; }
			 set
			 {
				// Quantity, weight and volume are doubles with no range check in the setter, so
				// negative values or NaN reach validation unchanged.
				if(OnPropertyChanging(this.quantity, value))
				{
			             quantity = value;
					OnValidateProperty("Quantity"); 
			             OnPropertyChanged("Quantity");
				}
			 }
		}


		/// <summary>
		/// No unit is stored with the weight, only the number. Callers must agree on the unit
		/// outside this class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public double Weight
		{
			 get { return weight; }
			 set
			 {
				if(OnPropertyChanging(this.weight, value))
				{
			             weight = value;
					OnValidateProperty("Weight"); 
			             OnPropertyChanged("Weight");
				}
			 }
		}


		/// <summary>
		/// Volume is independent of Quantity and Weight, and none is computed from the others. When
		/// a load changes, each of the three must be set on its own.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public double Volume
		{
			 get { return volume; }
			 set
			 {
				if(OnPropertyChanging(this.volume, value))
				{
			             volume = value;
					OnValidateProperty("Volume"); 
			             OnPropertyChanged("Volume");
				}
			 }
		}


		/// <summary>
		/// Free text with no length limit in the setter. Any limit has to come from
		/// OnValidateProperty or from code outside this class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string ChangeDescription
		{
			 get { return changeDescription; }
			 set
			 {
				if(OnPropertyChanging(this.changeDescription, value))
				{
			             changeDescription = value;
					OnValidateProperty("ChangeDescription"); 
			             OnPropertyChanged("ChangeDescription");
				}
			 }
		}


		/// <summary>
		/// JobCreated and StageCreated are separate nullable times. Nothing here requires the stage
		/// time to fall on or after the job time.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? JobCreated
		{
			 get { return jobCreated; }
			 set
			 {
				if(OnPropertyChanging(this.jobCreated, value))
				{
			             jobCreated = value;
					OnValidateProperty("JobCreated"); 
			             OnPropertyChanged("JobCreated");
				}
			 }
		}


		/// <summary>
		/// Setting StageCreated to null is accepted and goes through the same three base hooks as a
		/// real time.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? StageCreated
		{
			 get { return stageCreated; }
			 set
			 {
				if(OnPropertyChanging(this.stageCreated, value))
				{
			             stageCreated = value;
					OnValidateProperty("StageCreated"); 
			             OnPropertyChanged("StageCreated");
				}
			 }
		}


		/// <summary>
		/// The collection properties from here to CollectionDaysOffset have delivery counterparts
		/// below, and the two sets of setters differ only in field and event names.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long CollectionLocationId
		{
			 get { return collectionLocationId; }
			 set
			 {
				if(OnPropertyChanging(this.collectionLocationId, value))
				{
			             collectionLocationId = value;
					OnValidateProperty("CollectionLocationId"); 
			             OnPropertyChanged("CollectionLocationId");
				}
			 }
		}


		/// <summary>
		/// The address is a single string. Nothing here splits it into lines or checks it against
		/// CollectionPostcode.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CollectionAddress
		{
			 get { return collectionAddress; }
			 set
			 {
				if(OnPropertyChanging(this.collectionAddress, value))
				{
			             collectionAddress = value;
					OnValidateProperty("CollectionAddress"); 
			             OnPropertyChanged("CollectionAddress");
				}
			 }
		}


		/// <summary>
		/// Stored exactly as given. The setter does not trim spaces or change case, so two values
		/// that differ only in spacing are different strings.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CollectionPostcode
		{
			 get { return collectionPostcode; }
			 set
			 {
				if(OnPropertyChanging(this.collectionPostcode, value))
				{
			             collectionPostcode = value;
					OnValidateProperty("CollectionPostcode"); 
			             OnPropertyChanged("CollectionPostcode");
				}
			 }
		}


		/// <summary>
		/// The country id, code and name are set separately. The code and name can therefore
		/// describe another country than the id until all three are updated.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long CollectionCountryId
		{
			 get { return collectionCountryId; }
			 set
			 {
				if(OnPropertyChanging(this.collectionCountryId, value))
				{
			             collectionCountryId = value;
					OnValidateProperty("CollectionCountryId"); 
			             OnPropertyChanged("CollectionCountryId");
				}
			 }
		}


		/// <summary>
		/// No length or format check is made here. A two-letter code, a three-letter code or an
		/// empty string are all stored the same way.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CollectionCountryCode
		{
			 get { return collectionCountryCode; }
			 set
			 {
				if(OnPropertyChanging(this.collectionCountryCode, value))
				{
			             collectionCountryCode = value;
					OnValidateProperty("CollectionCountryCode"); 
			             OnPropertyChanged("CollectionCountryCode");
				}
			 }
		}


		/// <summary>
		/// The name is not derived from CollectionCountryCode. It holds whatever was last set
		/// through this property.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CollectionCountryName
		{
			 get { return collectionCountryName; }
			 set
			 {
				if(OnPropertyChanging(this.collectionCountryName, value))
				{
			             collectionCountryName = value;
					OnValidateProperty("CollectionCountryName"); 
			             OnPropertyChanged("CollectionCountryName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public double CollectionLat
		{
			 // With no range check, a latitude such as 95 or -120 is stored and passed to
			 // validation. This setter does not limit it to -90 to 90.
			 get { return collectionLat; }
			 set
			 {
				// The latitude and longitude are plain doubles that default to 0. An unset point
				// therefore reads as 0,0, a real coordinate, unless validation or callers treat it
				// as missing.
				if(OnPropertyChanging(this.collectionLat, value))
				{
			             collectionLat = value;
					OnValidateProperty("CollectionLat"); 
			             OnPropertyChanged("CollectionLat");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public double CollectionLong
		{
			 // Longitude has no range check either, so values outside -180 to 180 reach
			 // OnValidateProperty unchanged.
			 get { return collectionLong; }
			 set
			 {
				// The longitude is set on its own, separate from CollectionLat. Setting one half
				// of the pair raises events while the other half still holds its old value.
				if(OnPropertyChanging(this.collectionLong, value))
				{
			             collectionLong = value;
					OnValidateProperty("CollectionLong"); 
			             OnPropertyChanged("CollectionLong");
				}
			 }
		}


		/// <summary>
		/// The traffic area id, code and description are stored separately, in the same way as the
		/// depot and country triples.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long CollectionTrafficAreaId
		{
			 get { return collectionTrafficAreaId; }
			 set
			 {
				if(OnPropertyChanging(this.collectionTrafficAreaId, value))
				{
			             collectionTrafficAreaId = value;
					OnValidateProperty("CollectionTrafficAreaId"); 
			             OnPropertyChanged("CollectionTrafficAreaId");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CollectionAreaCode
		{
			 // Returns the code as last set. It does not follow changes to
			 // CollectionTrafficAreaId.
			 get { return collectionAreaCode; }
			 set
			 {
				if(OnPropertyChanging(this.collectionAreaCode, value))
				{
			             collectionAreaCode = value;
					OnValidateProperty("CollectionAreaCode"); 
			             OnPropertyChanged("CollectionAreaCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CollectionAreaDescription
		{
			 // The description may lag behind CollectionAreaCode if only the code is updated.
			 get { return collectionAreaDescription; }
			 set
			 {
				if(OnPropertyChanging(this.collectionAreaDescription, value))
				{
			             collectionAreaDescription = value;
					OnValidateProperty("CollectionAreaDescription"); 
			             OnPropertyChanged("CollectionAreaDescription");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? CollectionDate
		{
			 // CollectionDate is a full DateTime?, so any time-of-day part on it is kept. The
			 // setter does not truncate the value to midnight.
			 get { return collectionDate; }
			 set
			 {
				// CollectionDate, CollectionTime1 and CollectionTime2 are separate nullable
				// values. Nothing here enforces that Time1 comes before Time2 or that either falls
				// on CollectionDate.
				if(OnPropertyChanging(this.collectionDate, value))
				{
			             collectionDate = value;
					OnValidateProperty("CollectionDate"); 
			             OnPropertyChanged("CollectionDate");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int CollectionTimeType
		{
			 // No other property in this class reads CollectionTimeType. Changing it has no effect
			 // here on how CollectionTime1 or CollectionTime2 are stored.
			 get { return collectionTimeType; }
			 set
			 {
				// CollectionTimeType is a raw int and the setter does not restrict its range.
				if(OnPropertyChanging(this.collectionTimeType, value))
				{
			             collectionTimeType = value;
					OnValidateProperty("CollectionTimeType"); 
			             OnPropertyChanged("CollectionTimeType");
				}
			 }
		}


		/// <summary>
		/// CollectionTime1 may be set while CollectionTime2 stays null, leaving a window with only
		/// one end recorded.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? CollectionTime1
		{
			 get { return collectionTime1; }
			 set
			 {
				if(OnPropertyChanging(this.collectionTime1, value))
				{
			             collectionTime1 = value;
					OnValidateProperty("CollectionTime1"); 
			             OnPropertyChanged("CollectionTime1");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? CollectionTime2
		{
			 // For example, 09:00 for CollectionTime2 and 11:00 for CollectionTime1 are both
			 // accepted by these setters and stored as given.
			 get { return collectionTime2; }
			 set
			 {
				if(OnPropertyChanging(this.collectionTime2, value))
				{
			             collectionTime2 = value;
					OnValidateProperty("CollectionTime2"); 
			             OnPropertyChanged("CollectionTime2");
				}
			 }
		}


		/// <summary>
		/// A single string that is not built from the date or times. It can disagree with
		/// CollectionDate if only one of them is updated.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CollectionDiaryLine
		{
			 get { return collectionDiaryLine; }
			 set
			 {
				if(OnPropertyChanging(this.collectionDiaryLine, value))
				{
			             collectionDiaryLine = value;
					OnValidateProperty("CollectionDiaryLine"); 
			             OnPropertyChanged("CollectionDiaryLine");
				}
			 }
		}


		/// <summary>
		/// An int whose values are not read anywhere in this class. It is stored and announced like
		/// any other field.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int CollectionSync
		{
			 get { return collectionSync; }
			 set
			 {
				if(OnPropertyChanging(this.collectionSync, value))
				{
			             collectionSync = value;
					OnValidateProperty("CollectionSync"); 
			             OnPropertyChanged("CollectionSync");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int CollectionDaysOffset
		{
			 // For example, setting CollectionDaysOffset to 2 leaves CollectionDate unchanged. Any
			 // date arithmetic with the offset happens outside this class.
			 get { return collectionDaysOffset; }
			 set
			 {
				// CollectionDaysOffset is stored as given and may be negative. Nothing here
				// applies it to CollectionDate.
				if(OnPropertyChanging(this.collectionDaysOffset, value))
				{
			             collectionDaysOffset = value;
					OnValidateProperty("CollectionDaysOffset"); 
			             OnPropertyChanged("CollectionDaysOffset");
				}
			 }
		}


		/// <summary>
		/// Delivery and collection location ids are independent, so the same id may be set on both.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long DeliveryLocationId
		{
			 get { return deliveryLocationId; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryLocationId, value))
				{
			             deliveryLocationId = value;
					OnValidateProperty("DeliveryLocationId"); 
			             OnPropertyChanged("DeliveryLocationId");
				}
			 }
		}


		/// <summary>
		/// The delivery address is one string with no link to DeliveryPostcode or
		/// DeliveryLocationId in this class.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryAddress
		{
			 get { return deliveryAddress; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryAddress, value))
				{
			             deliveryAddress = value;
					OnValidateProperty("DeliveryAddress"); 
			             OnPropertyChanged("DeliveryAddress");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryPostcode
		{
			 // Stored without trimming or case change, the same as CollectionPostcode.
			 get { return deliveryPostcode; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryPostcode, value))
				{
			             deliveryPostcode = value;
					OnValidateProperty("DeliveryPostcode"); 
			             OnPropertyChanged("DeliveryPostcode");
				}
			 }
		}


		/// <summary>
		/// Setting DeliveryCountryId does not refresh DeliveryCountryCode or DeliveryCountryName.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long DeliveryCountryId
		{
			 get { return deliveryCountryId; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryCountryId, value))
				{
			             deliveryCountryId = value;
					OnValidateProperty("DeliveryCountryId"); 
			             OnPropertyChanged("DeliveryCountryId");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryCountryCode
		{
			 // No format check is made on the code. An empty string and null are both stored as
			 // given.
			 get { return deliveryCountryCode; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryCountryCode, value))
				{
			             deliveryCountryCode = value;
					OnValidateProperty("DeliveryCountryCode"); 
			             OnPropertyChanged("DeliveryCountryCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryCountryName
		{
			 // The name holds whatever was last set and is not looked up from the code.
			 get { return deliveryCountryName; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryCountryName, value))
				{
			             deliveryCountryName = value;
					OnValidateProperty("DeliveryCountryName"); 
			             OnPropertyChanged("DeliveryCountryName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public double DeliveryLat
		{
			 // A delivery latitude outside -90 to 90 is stored without complaint, just like the
			 // collection latitude.
			 get { return deliveryLat; }
			 set
			 {
				// The delivery coordinates follow the same rules as the collection pair: they
				// default to 0 and are set one at a time.
				if(OnPropertyChanging(this.deliveryLat, value))
				{
			             deliveryLat = value;
					OnValidateProperty("DeliveryLat"); 
			             OnPropertyChanged("DeliveryLat");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public double DeliveryLong
		{
			 // The getter returns 0 on a new instance, the same as a real longitude on the prime
			 // meridian.
			 get { return deliveryLong; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryLong, value))
				{
			             deliveryLong = value;
					OnValidateProperty("DeliveryLong"); 
			             OnPropertyChanged("DeliveryLong");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long DeliveryTrafficAreaId
		{
			 // The delivery traffic area id is stored apart from its code and description, which
			 // are not refreshed when it changes.
			 get { return deliveryTrafficAreaId; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryTrafficAreaId, value))
				{
			             deliveryTrafficAreaId = value;
					OnValidateProperty("DeliveryTrafficAreaId"); 
			             OnPropertyChanged("DeliveryTrafficAreaId");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryAreaCode
		{
			 // Returns the code as last set, independent of DeliveryTrafficAreaId.
			 get { return deliveryAreaCode; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryAreaCode, value))
				{
			             deliveryAreaCode = value;
					OnValidateProperty("DeliveryAreaCode"); 
			             OnPropertyChanged("DeliveryAreaCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryAreaDescription
		{
			 // The description can be out of step with DeliveryAreaCode when only one of the two
			 // is updated.
			 get { return deliveryAreaDescription; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryAreaDescription, value))
				{
			             deliveryAreaDescription = value;
					OnValidateProperty("DeliveryAreaDescription"); 
			             OnPropertyChanged("DeliveryAreaDescription");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? DeliveryDate
		{
			 // Reading DeliveryDate on a record with no delivery date returns null rather than a
			 // default date.
			 get { return deliveryDate; }
			 set
			 {
				// The delivery date and time window follow the same rules as the collection
				// fields, and nothing orders delivery after collection.
				if(OnPropertyChanging(this.deliveryDate, value))
				{
			             deliveryDate = value;
					OnValidateProperty("DeliveryDate"); 
			             OnPropertyChanged("DeliveryDate");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int DeliveryTimeType
		{
			 // Like CollectionTimeType, this int is not read by any other property here and places
			 // no limit on the delivery times.
			 get { return deliveryTimeType; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryTimeType, value))
				{
			             deliveryTimeType = value;
					OnValidateProperty("DeliveryTimeType"); 
			             OnPropertyChanged("DeliveryTimeType");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? DeliveryTime1
		{
			 // DeliveryTime1 can be set while DeliveryTime2 is null, and the reverse is also
			 // accepted.
			 get { return deliveryTime1; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryTime1, value))
				{
			             deliveryTime1 = value;
					OnValidateProperty("DeliveryTime1"); 
			             OnPropertyChanged("DeliveryTime1");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? DeliveryTime2
		{
			 // Each end of the delivery window raises its own events. While a caller sets the two
			 // in turn, listeners can see a window with one new end and one old end.
			 get { return deliveryTime2; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryTime2, value))
				{
			             deliveryTime2 = value;
					OnValidateProperty("DeliveryTime2"); 
			             OnPropertyChanged("DeliveryTime2");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryDiaryLine
		{
			 // The delivery diary line is not rebuilt from DeliveryDate or the delivery times when
			 // they change.
			 get { return deliveryDiaryLine; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryDiaryLine, value))
				{
			             deliveryDiaryLine = value;
					OnValidateProperty("DeliveryDiaryLine"); 
			             OnPropertyChanged("DeliveryDiaryLine");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int DeliverySync
		{
			 // Stored and announced as given. No other property in this class reads it.
			 get { return deliverySync; }
			 set
			 {
				if(OnPropertyChanging(this.deliverySync, value))
				{
			             deliverySync = value;
					OnValidateProperty("DeliverySync"); 
			             OnPropertyChanged("DeliverySync");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int DeliveryDaysOffset
		{
			 // A negative offset such as -1 is stored unchanged. DeliveryDate is not adjusted by
			 // it here.
			 get { return deliveryDaysOffset; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryDaysOffset, value))
				{
			             deliveryDaysOffset = value;
					OnValidateProperty("DeliveryDaysOffset"); 
			             OnPropertyChanged("DeliveryDaysOffset");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long JobNumber
		{
			 // JobNumber is stored separately from JobID. Setting one never changes the other, and
			 // each raises its own notification.
			 get { return jobNumber; }
			 set
			 {
				if(OnPropertyChanging(this.jobNumber, value))
				{
			             jobNumber = value;
					OnValidateProperty("JobNumber"); 
			             OnPropertyChanged("JobNumber");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DiaryNote
		{
			 // Free text with no length limit in the setter. It is kept apart from the collection
			 // and delivery diary lines.
			 get { return diaryNote; }
			 set
			 {
				if(OnPropertyChanging(this.diaryNote, value))
				{
			             diaryNote = value;
					OnValidateProperty("DiaryNote"); 
			             OnPropertyChanged("DiaryNote");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public bool Invoiced
		{
			 // A new instance reports false for both Invoiced and Cancelled until a setter changes
			 // them.
			 get { return invoiced; }
			 set
			 {
				// Invoiced and Cancelled are independent flags. This class does not stop both
				// being true at once.
				if(OnPropertyChanging(this.invoiced, value))
				{
			             invoiced = value;
					OnValidateProperty("Invoiced"); 
			             OnPropertyChanged("Invoiced");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public bool Cancelled
		{
			 // Setting Cancelled to true does not clear or change any other field. Schedule, proof
			 // and invoicing values stay as they were.
			 get { return cancelled; }
			 set
			 {
				if(OnPropertyChanging(this.cancelled, value))
				{
			             cancelled = value;
					OnValidateProperty("Cancelled"); 
			             OnPropertyChanged("Cancelled");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string OrderNumber
		{
			 // Held as a string, so a reference such as "00123" keeps its leading zeros.
			 get { return orderNumber; }
			 set
			 {
				if(OnPropertyChanging(this.orderNumber, value))
				{
			             orderNumber = value;
					OnValidateProperty("OrderNumber"); 
			             OnPropertyChanged("OrderNumber");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string SecondReference
		{
			 // An optional reference with no relation enforced to OrderNumber or ThirdReference.
			 get { return secondReference; }
			 set
			 {
				if(OnPropertyChanging(this.secondReference, value))
				{
			             secondReference = value;
					OnValidateProperty("SecondReference"); 
			             OnPropertyChanged("SecondReference");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string ThirdReference
		{
			 // Stored as given. Null and an empty string are not treated differently by the
			 // setter.
			 get { return thirdReference; }
			 set
			 {
				if(OnPropertyChanging(this.thirdReference, value))
				{
			             thirdReference = value;
					OnValidateProperty("ThirdReference"); 
			             OnPropertyChanged("ThirdReference");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public long CustomerId
		{
			 // Reads return the stored id even when the customer code and names were set for
			 // another customer.
			 get { return customerId; }
			 set
			 {
				// CustomerId is stored alongside the customer code and names. Changing the id does
				// not refresh them, so they can describe a different customer until they are also
				// set.
				if(OnPropertyChanging(this.customerId, value))
				{
			             customerId = value;
					OnValidateProperty("CustomerId"); 
			             OnPropertyChanged("CustomerId");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CustomerCode
		{
			 // The code is independent of CustomerId and of both name properties.
			 get { return customerCode; }
			 set
			 {
				if(OnPropertyChanging(this.customerCode, value))
				{
			             customerCode = value;
					OnValidateProperty("CustomerCode"); 
			             OnPropertyChanged("CustomerCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CustomerName
		{
			 // Holds the last name set. It is not derived from CustomerCode.
			 get { return customerName; }
			 set
			 {
				if(OnPropertyChanging(this.customerName, value))
				{
			             customerName = value;
					OnValidateProperty("CustomerName"); 
			             OnPropertyChanged("CustomerName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string CustomerShortName
		{
			 // The short name is a separate field and is not shortened from CustomerName by this
			 // class.
			 get { return customerShortName; }
			 set
			 {
				if(OnPropertyChanging(this.customerShortName, value))
				{
			             customerShortName = value;
					OnValidateProperty("CustomerShortName"); 
			             OnPropertyChanged("CustomerShortName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string JobTypeCode
		{
			 // The job type code and its description are written by separate setters, so callers
			 // must update both.
			 get { return jobTypeCode; }
			 set
			 {
				if(OnPropertyChanging(this.jobTypeCode, value))
				{
			             jobTypeCode = value;
					OnValidateProperty("JobTypeCode"); 
			             OnPropertyChanged("JobTypeCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string JobTypeDescription
		{
			 // Returns the last description set, even if JobTypeCode has since changed.
			 get { return jobTypeDescription; }
			 set
			 {
				if(OnPropertyChanging(this.jobTypeDescription, value))
				{
			             jobTypeDescription = value;
					OnValidateProperty("JobTypeDescription"); 
			             OnPropertyChanged("JobTypeDescription");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string WorkTypesCode
		{
			 // Holds one string. Nothing here splits or parses it.
			 get { return workTypesCode; }
			 set
			 {
				if(OnPropertyChanging(this.workTypesCode, value))
				{
			             workTypesCode = value;
					OnValidateProperty("WorkTypesCode"); 
			             OnPropertyChanged("WorkTypesCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string WorkTypesDescription
		{
			 // Set independently of WorkTypesCode.
			 get { return workTypesDescription; }
			 set
			 {
				if(OnPropertyChanging(this.workTypesDescription, value))
				{
			             workTypesDescription = value;
					OnValidateProperty("WorkTypesDescription"); 
			             OnPropertyChanged("WorkTypesDescription");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryTypeCode
		{
			 // The delivery type code has no link to any delivery location or date property in
			 // this class.
			 get { return deliveryTypeCode; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryTypeCode, value))
				{
			             deliveryTypeCode = value;
					OnValidateProperty("DeliveryTypeCode"); 
			             OnPropertyChanged("DeliveryTypeCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DeliveryTypeDescription
		{
			 // Returns whatever was last set. It is not looked up from DeliveryTypeCode.
			 get { return deliveryTypeDescription; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryTypeDescription, value))
				{
			             deliveryTypeDescription = value;
					OnValidateProperty("DeliveryTypeDescription"); 
			             OnPropertyChanged("DeliveryTypeDescription");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string PalletNetworkCode
		{
			 // The code and PalletNetworkDescription are independent fields with separate events.
			 get { return palletNetworkCode; }
			 set
			 {
				if(OnPropertyChanging(this.palletNetworkCode, value))
				{
			             palletNetworkCode = value;
					OnValidateProperty("PalletNetworkCode"); 
			             OnPropertyChanged("PalletNetworkCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string PalletNetworkDescription
		{
			 // The description may be null while PalletNetworkCode holds a value, or the other way
			 // round.
			 get { return palletNetworkDescription; }
			 set
			 {
				if(OnPropertyChanging(this.palletNetworkDescription, value))
				{
			             palletNetworkDescription = value;
					OnValidateProperty("PalletNetworkDescription"); 
			             OnPropertyChanged("PalletNetworkDescription");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string VehicleRegistration
		{
			 // Stored without trimming or case change. The setter does not compare it with
			 // TrailerRegistration.
			 get { return vehicleRegistration; }
			 set
			 {
				if(OnPropertyChanging(this.vehicleRegistration, value))
				{
			             vehicleRegistration = value;
					OnValidateProperty("VehicleRegistration"); 
			             OnPropertyChanged("VehicleRegistration");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string TrailerRegistration
		{
			 // The trailer registration is optional and is set independently of
			 // VehicleRegistration.
			 get { return trailerRegistration; }
			 set
			 {
				if(OnPropertyChanging(this.trailerRegistration, value))
				{
			             trailerRegistration = value;
					OnValidateProperty("TrailerRegistration"); 
			             OnPropertyChanged("TrailerRegistration");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string DriverName
		{
			 // DriverName is separate from POCDriverName and PODDriverName. Setting it fills
			 // neither the proof-of-collection nor the proof-of-delivery driver.
			 get { return driverName; }
			 set
			 {
				if(OnPropertyChanging(this.driverName, value))
				{
			             driverName = value;
					OnValidateProperty("DriverName"); 
			             OnPropertyChanged("DriverName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string SubcontractorCode
		{
			 // The subcontractor code has no link to the vehicle, trailer or driver values in this
			 // class.
			 get { return subcontractorCode; }
			 set
			 {
				if(OnPropertyChanging(this.subcontractorCode, value))
				{
			             subcontractorCode = value;
					OnValidateProperty("SubcontractorCode"); 
			             OnPropertyChanged("SubcontractorCode");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string SubcontractorName
		{
			 // Holds the last name set. It is not derived from SubcontractorCode.
			 get { return subcontractorName; }
			 set
			 {
				if(OnPropertyChanging(this.subcontractorName, value))
				{
			             subcontractorName = value;
					OnValidateProperty("SubcontractorName"); 
			             OnPropertyChanged("SubcontractorName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string SubcontractorShortName
		{
			 // A separate short-name field that is not computed from SubcontractorName.
			 get { return subcontractorShortName; }
			 set
			 {
				if(OnPropertyChanging(this.subcontractorShortName, value))
				{
			             subcontractorShortName = value;
					OnValidateProperty("SubcontractorShortName"); 
			             OnPropertyChanged("SubcontractorShortName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int CollectionStopNumber
		{
			 // A new instance reports 0 for both stop numbers.
			 get { return collectionStopNumber; }
			 set
			 {
				// Stop numbers are raw ints with no uniqueness or ordering check across stages.
				if(OnPropertyChanging(this.collectionStopNumber, value))
				{
			             collectionStopNumber = value;
					OnValidateProperty("CollectionStopNumber"); 
			             OnPropertyChanged("CollectionStopNumber");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public int DeliveryStopNumber
		{
			 // Independent of CollectionStopNumber. The two may be equal or in any order.
			 get { return deliveryStopNumber; }
			 set
			 {
				if(OnPropertyChanging(this.deliveryStopNumber, value))
				{
			             deliveryStopNumber = value;
					OnValidateProperty("DeliveryStopNumber"); 
			             OnPropertyChanged("DeliveryStopNumber");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? POCDate
		{
			 // A missing proof-of-collection date reads as null because the field is DateTime?.
			 get { return pOCDate; }
			 set
			 {
				// The proof-of-collection values (POCDate, the details lines, the driver name and
				// the on-site and off-site times) are set independently. A partly filled set is
				// accepted here.
				if(OnPropertyChanging(this.pOCDate, value))
				{
			             pOCDate = value;
					OnValidateProperty("POCDate"); 
			             OnPropertyChanged("POCDate");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string POCDetailsOne
		{
			 // The three proof-of-collection detail lines are separate strings. Setting one leaves
			 // the other two as they were.
			 get { return pOCDetailsOne; }
			 set
			 {
				if(OnPropertyChanging(this.pOCDetailsOne, value))
				{
			             pOCDetailsOne = value;
					OnValidateProperty("POCDetailsOne"); 
			             OnPropertyChanged("POCDetailsOne");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string POCDetailsTwo
		{
			 // A second detail line that may be set while the first is still null.
			 get { return pOCDetailsTwo; }
			 set
			 {
				if(OnPropertyChanging(this.pOCDetailsTwo, value))
				{
			             pOCDetailsTwo = value;
					OnValidateProperty("POCDetailsTwo"); 
			             OnPropertyChanged("POCDetailsTwo");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string POCDetailsThree
		{
			 // A third detail line, stored and announced on its own.
			 get { return pOCDetailsThree; }
			 set
			 {
				if(OnPropertyChanging(this.pOCDetailsThree, value))
				{
			             pOCDetailsThree = value;
					OnValidateProperty("POCDetailsThree"); 
			             OnPropertyChanged("POCDetailsThree");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string POCDriverName
		{
			 // Stored apart from DriverName, so the driver recorded at collection can differ from
			 // the stage's driver.
			 get { return pOCDriverName; }
			 set
			 {
				if(OnPropertyChanging(this.pOCDriverName, value))
				{
			             pOCDriverName = value;
					OnValidateProperty("POCDriverName"); 
			             OnPropertyChanged("POCDriverName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? POCDriverOnSiteTime
		{
			 // The on-site time is a full DateTime? and need not fall on POCDate.
			 get { return pOCDriverOnSiteTime; }
			 set
			 {
				if(OnPropertyChanging(this.pOCDriverOnSiteTime, value))
				{
			             pOCDriverOnSiteTime = value;
					OnValidateProperty("POCDriverOnSiteTime"); 
			             OnPropertyChanged("POCDriverOnSiteTime");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? POCDriverOffSiteTime
		{
			 // For example, on-site 14:30 with off-site 14:00 is stored as given. A duration
			 // computed as off minus on would then be -30 minutes.
			 get { return pOCDriverOffSiteTime; }
			 set
			 {
				// Nothing here checks that the off-site time falls after POCDriverOnSiteTime.
				if(OnPropertyChanging(this.pOCDriverOffSiteTime, value))
				{
			             pOCDriverOffSiteTime = value;
					OnValidateProperty("POCDriverOffSiteTime"); 
			             OnPropertyChanged("POCDriverOffSiteTime");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? PODDate
		{
			 // A missing proof-of-delivery date reads as null, just as POCDate does.
			 get { return pODDate; }
			 set
			 {
				// The proof-of-delivery values mirror the proof-of-collection set and follow the
				// same rules: each is optional and set on its own.
				if(OnPropertyChanging(this.pODDate, value))
				{
			             pODDate = value;
					OnValidateProperty("PODDate"); 
			             OnPropertyChanged("PODDate");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string PODDetailsOne
		{
			 // The first proof-of-delivery detail line, independent of the proof-of-collection
			 // lines.
			 get { return pODDetailsOne; }
			 set
			 {
				if(OnPropertyChanging(this.pODDetailsOne, value))
				{
			             pODDetailsOne = value;
					OnValidateProperty("PODDetailsOne"); 
			             OnPropertyChanged("PODDetailsOne");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string PODDetailsTwo
		{
			 // Can be set while PODDetailsOne is still null.
			 get { return pODDetailsTwo; }
			 set
			 {
				if(OnPropertyChanging(this.pODDetailsTwo, value))
				{
			             pODDetailsTwo = value;
					OnValidateProperty("PODDetailsTwo"); 
			             OnPropertyChanged("PODDetailsTwo");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string PODDetailsThree
		{
			 // Stored and announced on its own, like the other two detail lines.
			 get { return pODDetailsThree; }
			 set
			 {
				if(OnPropertyChanging(this.pODDetailsThree, value))
				{
			             pODDetailsThree = value;
					OnValidateProperty("PODDetailsThree"); 
			             OnPropertyChanged("PODDetailsThree");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public string PODDriverName
		{
			 // Separate from both DriverName and POCDriverName, so each stage of the proof can
			 // name a different driver.
			 get { return pODDriverName; }
			 set
			 {
				if(OnPropertyChanging(this.pODDriverName, value))
				{
			             pODDriverName = value;
					OnValidateProperty("PODDriverName"); 
			             OnPropertyChanged("PODDriverName");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? PODDriverOnSiteTime
		{
			 // The delivery on-site time need not fall on PODDate and is not compared with any
			 // collection time.
			 get { return pODDriverOnSiteTime; }
			 set
			 {
				if(OnPropertyChanging(this.pODDriverOnSiteTime, value))
				{
			             pODDriverOnSiteTime = value;
					OnValidateProperty("PODDriverOnSiteTime"); 
			             OnPropertyChanged("PODDriverOnSiteTime");
				}
			 }
		}


		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1044:PropertiesShouldNotBeWriteOnly")]
		public DateTime? PODDriverOffSiteTime
		{
			 // This value is stored even when PODDriverOnSiteTime is null. Subtracting two
			 // DateTime? values where one is null gives null in C#.
			 get { return pODDriverOffSiteTime; }
			 set
			 {
				// As with collection, the delivery off-site time is not checked against
				// PODDriverOnSiteTime.
				if(OnPropertyChanging(this.pODDriverOffSiteTime, value))
				{
			             pODDriverOffSiteTime = value;
					OnValidateProperty("PODDriverOffSiteTime"); 
			             OnPropertyChanged("PODDriverOffSiteTime");
				}
			 }
		}
    }
}
