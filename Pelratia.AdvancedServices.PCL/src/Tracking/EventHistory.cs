/*
 * Holds one event history record for a unit: the driver, the location history and location it
 * refers to, when the event happened, its number and description, and the source table and id it
 * came from. Every property uses the same guarded setter pattern and is marked for data contract
 * serialization. EventHistoryCollection carries lists of these records. No loading or saving code
 * is defined here.
 */
using System;
using System.Runtime.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// IsReference makes the serializer keep object identity. A record referenced twice in one
	/// graph is written once and read back as a single instance.
	/// </summary>
	[DataContract (IsReference = true)]

	public class EventHistory : CompanyDataObject 
	{
		#region properties

		int unitId;

		[DataMember]
		public int UnitId 
		{ 
			get { return unitId; } 
			set 
			{	
				// The field is only assigned, validated and announced when OnPropertyChanging
				// returns true; otherwise the set is dropped and no event fires. Validation runs
				// before the change event, so listeners see a value that has already been
				// validated. Every property below repeats this order.
				if (OnPropertyChanging(unitId, value))
				{
					unitId = value;
					OnValidateProperty("UnitId");
					OnPropertyChanged("UnitId");
				}
			} 
		}

		long driverId;

		[DataMember]
		public long DriverId 
		{ 
			get { return driverId; } 
			set 
			{	
				if (OnPropertyChanging(driverId, value))
				{
					driverId = value;
					OnValidateProperty("DriverId");
					OnPropertyChanged("DriverId");
				}
			} 
		}

		string driverName;

		[DataMember]
		public string DriverName 
		{ 
			get { return driverName; } 
			set 
			{	
				if (OnPropertyChanging(driverName, value))
				{
					driverName = value;
					OnValidateProperty("DriverName");
					OnPropertyChanged("DriverName");
				}
			} 
		}

		long locationHistoryId;

		[DataMember]
		public long LocationHistoryId 
		{ 
			get { return locationHistoryId; } 
			set 
			{	
				if (OnPropertyChanging(locationHistoryId, value))
				{
					locationHistoryId = value;
					OnValidateProperty("LocationHistoryId");
					OnPropertyChanged("LocationHistoryId");
				}
			} 
		}

		long locationId;

		[DataMember]
		public long LocationId 
		{ 
			get { return locationId; } 
			set 
			{	
				if (OnPropertyChanging(locationId, value))
				{
					locationId = value;
					OnValidateProperty("LocationId");
					OnPropertyChanged("LocationId");
				}
			} 
		}

		DateTime eventTime;

		[DataMember]
		public DateTime EventTime 
		{ 
			get { return eventTime; } 
			set 
			{	
				if (OnPropertyChanging(eventTime, value))
				{
					eventTime = value;
					OnValidateProperty("EventTime");
					OnPropertyChanged("EventTime");
				}
			} 
		}

		long eventNumber;

		[DataMember]
		public long EventNumber 
		{ 
			get { return eventNumber; } 
			set 
			{	
				if (OnPropertyChanging(eventNumber, value))
				{
					eventNumber = value;
					OnValidateProperty("EventNumber");
					OnPropertyChanged("EventNumber");
				}
			} 
		}

		string eventDescription;

		[DataMember]
		public string EventDescription 
		{ 
			get { return eventDescription; } 
			set 
			{	
				if (OnPropertyChanging(eventDescription, value))
				{
					eventDescription = value;
					OnValidateProperty("EventDescription");
					OnPropertyChanged("EventDescription");
				}
			} 
		}

		EventHistorySourceTable sourceTable;

		[DataMember]
		public EventHistorySourceTable SourceTable 
		{ 
			get { return sourceTable; } 
			set 
			{	
				if (OnPropertyChanging(sourceTable, value))
				{
					sourceTable = value;
					OnValidateProperty("SourceTable");
					OnPropertyChanged("SourceTable");
				}
			} 
		}

		long sourceId;

		[DataMember]
		public long SourceId 
		{ 
			get { return sourceId; } 
			set 
			{	
				if (OnPropertyChanging(sourceId, value))
				{
					sourceId = value;
					OnValidateProperty("SourceId");
					OnPropertyChanged("SourceId");
				}
			} 
		}


		#endregion properties
	}

	/// <summary>
	/// The collection contract also uses IsReference, matching the item contract, so records shared
	/// between lists stay shared when serialized.
	/// </summary>
	[CollectionDataContract(IsReference = true)]
	public class EventHistoryCollection : BaseObjectCollection<EventHistory> {}
}
