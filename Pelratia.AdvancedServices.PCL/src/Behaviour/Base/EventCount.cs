/*
 * Counts tracking events of one type for a unit, scoped to a company, and can be loaded from a
 * data reader row; setters apply a value only when OnPropertyChanging allows it and then validate
 * and notify.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Base
{
	public class EventCount : CompanyDataObject
	{
		private long unitId;
		private TrackingEventType eventType;
		private int count;

		public long UnitId
		{
			get { return unitId; }
			set
			{
				if(OnPropertyChanging(unitId, value))
				{
					unitId = value;
					OnValidateProperty("UnitId");
					OnPropertyChanged("UnitId");
				}
			}
		}


		public TrackingEventType EventType
		{
			get { return eventType; }
			set
			{
				if(OnPropertyChanging(eventType, value))
				{
					eventType = value;
					OnValidateProperty("EventType");
					OnPropertyChanged("EventType");
				}
			}
		}

		public int Count
		{
			get { return count; }
			set
			{
				if(OnPropertyChanging(count, value))
				{
					count = value;
					OnValidateProperty("Count");
					OnPropertyChanged("Count");
				}
			}
		}

		public EventCount()
		{
		}

		public void LoadBaseValuesFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			unitId = DataField.GetValue<long>(reader["UnitID"]);

			// The event type comes from the integer EventNumber column, converted by
			// EnumHelper.ParseTrackingEventType, and the count comes from the EventCount column;
			// both are written to fields, bypassing the setters.
			eventType = EnumHelper.ParseTrackingEventType(DataField.GetValue<int>(reader["EventNumber"]));
			count = DataField.GetValue<int>(reader["EventCount"]);
		}
	}
}
