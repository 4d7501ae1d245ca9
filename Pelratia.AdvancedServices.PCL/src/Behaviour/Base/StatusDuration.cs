/*
 * Base record for how long a unit stayed in one numbered status, plus the first and last location
 * history ids stored with it, scoped to a company. Setters apply a value only when
 * OnPropertyChanging allows it, then run validation and raise the change notice.
 * LoadBaseValuesFromReader fills the fields from one data reader row without those notices.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Base
{
	public abstract class StatusDuration : CompanyDataObject
	{
		private long unitId;
		private int statusNumber;
		/// <summary>
		/// This field has no initializer and is not read by LoadBaseValuesFromReader, so it stays
		/// null until the StatusDescription setter assigns it.
		/// </summary>
		private string statusDescription;
		private int duration;
		private long firstLocationHistoryId;
		private long lastLocationHistoryId;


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


		public int StatusNumber
		{
			get { return statusNumber; }
			set
			{
				if(OnPropertyChanging(statusNumber, value))
				{
					statusNumber = value;
					OnValidateProperty("StatusNumber");
					OnPropertyChanged("StatusNumber");
				}
			}
		}


		public string StatusDescription
		{
			get { return statusDescription; }
			set
			{
				if(OnPropertyChanging(statusDescription, value))
				{
					statusDescription = value;
					OnValidateProperty("StatusDescription");
					OnPropertyChanged("StatusDescription");
				}
			}
		}


		public int Duration
		{
			get { return duration; }
			set
			{
				if(OnPropertyChanging(duration, value))
				{
					duration = value;
					OnValidateProperty("Duration");
					OnPropertyChanged("Duration");
				}
			}
		}


		public long FirstLocationHistoryId
		{
			get { return firstLocationHistoryId; }
			set
			{
				if(OnPropertyChanging(firstLocationHistoryId, value))
				{
					firstLocationHistoryId = value;
					OnValidateProperty("FirstLocationHistoryId");
					OnPropertyChanged("FirstLocationHistoryId");
				}
			}
		}


		public long LastLocationHistoryId
		{
			get { return lastLocationHistoryId; }
			set
			{
				if(OnPropertyChanging(lastLocationHistoryId, value))
				{
					lastLocationHistoryId = value;
					OnValidateProperty("LastLocationHistoryId");
					OnPropertyChanged("LastLocationHistoryId");
				}
			}
		}


		public StatusDuration()
		{
		}

		public void LoadBaseValuesFromReader(IDataReader reader)
		{
			// Id and CompanyId go through the inherited properties, while the remaining values are
			// written to the backing fields, so the setters in this class raise no validation or
			// change notice during a load.
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			unitId = DataField.GetValue<long>(reader["UnitID"]);
			statusNumber = DataField.GetValue<int>(reader["StatusNumber"]);
			duration = DataField.GetValue<int>(reader["Duration"]);
			firstLocationHistoryId = DataField.GetValue<long>(reader["FirstLocationHistoryId"]);
			lastLocationHistoryId = DataField.GetValue<long>(reader["LastLocationHistoryId"]);
		}
	}
}
