/*
 * Base record for one calculated statistic of a unit (an id, a double value and a description)
 * scoped to a company. Setters change a value only when OnPropertyChanging allows it, then
 * validate and notify. LoadBaseValuesFromReader copies a row's columns straight into the fields,
 * so no change notices are raised.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Base
{
	public abstract class CalculatedStatistic : CompanyDataObject
	{
		private long unitId;
		private int statisticId;
		private string statisticDescription = "";
		private double statisticValue;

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


		public int StatisticId
		{
			get { return statisticId; }
			set
			{
				if(OnPropertyChanging(statisticId, value))
				{
					statisticId = value;
					OnValidateProperty("StatisticId");
					OnPropertyChanged("StatisticId");
				}
			}
		}


		public double StatisticValue
		{
			get { return statisticValue; }
			set
			{
				if(OnPropertyChanging(statisticValue, value))
				{
					statisticValue = value;
					OnValidateProperty("StatisticValue");
					OnPropertyChanged("StatisticValue");
				}
			}
		}


		public string StatisticDescription
		{
			get { return statisticDescription; }
			set
			{
				if(OnPropertyChanging(statisticDescription, value))
				{
					statisticDescription = value;
					OnValidateProperty("StatisticDescription");
					OnPropertyChanged("StatisticDescription");
				}
			}
		}

		/// <summary>
		/// Reads ID, CompanyID, UnitID, StatisticID and StatisticValue; the description is not
		/// among the columns, so it keeps whatever value the object already held.
		/// </summary>
		public void LoadBaseValuesFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			unitId = DataField.GetValue<long>(reader["UnitID"]);
			statisticId = DataField.GetValue<int>(reader["StatisticID"]);
			statisticValue = DataField.GetValue<double>(reader["StatisticValue"]);
		}
	}
}
