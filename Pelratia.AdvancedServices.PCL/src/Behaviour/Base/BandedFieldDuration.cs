/*
 * Base record for a unit's banded-field durations, holding a unit id, a BandedField value and a
 * list of band interval integers for a company-scoped data object. Each setter assigns only when
 * OnPropertyChanging agrees, then validates and raises the change notice. LoadBaseValuesFromReader
 * fills the fields from a data reader row without going through the setters.
 */
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Base
{
	public abstract class BandedFieldDuration : CompanyDataObject
	{
		public const int BandIntervalCount = 5;

		private long unitId;
		private BandedField bandNumber;
		private List<int> bandIntervals;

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


		public BandedField BandNumber
		{
			get { return bandNumber; }
			set
			{
				if(OnPropertyChanging(bandNumber, value))
				{
					bandNumber = value;
					OnValidateProperty("BandNumber");
					OnPropertyChanged("BandNumber");
				}
			}
		}


		public List<int> BandIntervals
		{
			get { return bandIntervals; }
			set
			{
				if(OnPropertyChanging(bandIntervals, value))
				{
					bandIntervals = value;
					OnValidateProperty("BandIntervals");
					OnPropertyChanged("BandIntervals");
				}
			}
		}


		public BandedFieldDuration()
		{
			bandIntervals = new List<int>();
		}

		public void LoadBaseValuesFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			unitId = DataField.GetValue<long>(reader["UnitID"]);
			bandNumber = EnumHelper.ParseBandedField(DataField.GetValue<int>(reader["BandNumber"]));

			bandIntervals.Clear();

			// The bound is inclusive, so six columns are read, Band0Interval through
			// Band5Interval, and the list ends with six entries; the Clear above stops a repeated
			// load from appending to the old values.
			for(int n = 0; n <= BandIntervalCount; n++)
			{
				bandIntervals.Add(DataField.GetValue<int>(reader[string.Format("Band{0}Interval", n)]));
			}
		}
	}
}
