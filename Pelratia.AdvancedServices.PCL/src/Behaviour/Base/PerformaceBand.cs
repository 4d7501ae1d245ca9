/*
 * Base record for a unit's performance indicator bands: the indicator number and description plus
 * a list of double band values, scoped to a company. Setters apply a value only when
 * OnPropertyChanging allows it, then validate and notify. LoadBaseValuesFromReader rebuilds this
 * state from one data reader row by writing the fields directly.
 */
using System.Collections.Generic;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Base
{
	public abstract class PerformaceBand : CompanyDataObject
	{
		public const int BandCount = 5;

		private long unitId;
		private int performanceIndicatorNumber;
		private string performanceIndicatorDescription = "";
		/// <summary>
		/// Exposed as Bands; it is created empty in the constructor and refilled on each load.
		/// </summary>
		private List<double> band;

		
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

		public int PerformanceIndicatorNumber
		{
			get { return performanceIndicatorNumber; }
			set
			{
				if(OnPropertyChanging(performanceIndicatorNumber, value))
				{
					performanceIndicatorNumber = value;
					OnValidateProperty("PerformanceIndicatorNumber");
					OnPropertyChanged("PerformanceIndicatorNumber");
				}
			}
		}


		public string PerformanceIndicatorDescription
		{
			get { return performanceIndicatorDescription; }
			set
			{
				if(OnPropertyChanging(performanceIndicatorDescription, value))
				{
					performanceIndicatorDescription = value;
					OnValidateProperty("PerformanceIndicatorDescription");
					OnPropertyChanged("PerformanceIndicatorDescription");
				}
			}
		}


		public List<double> Bands
		{
			get { return band; }
			set
			{
				if(OnPropertyChanging(band, value))
				{
					band = value;
					OnValidateProperty("Bands");
					OnPropertyChanged("Bands");
				}
			}
		}


		public PerformaceBand()
		{
			band = new List<double>();
		}

		public void LoadBaseValuesFromReader(IDataReader reader)
		{
			// This is done rather than via OnPropertyChanged so the properties do not
			// appear to have changed to anything bound to this object
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			unitId = DataField.GetValue<long>(reader["UnitID"]);
			// The description has no column here and keeps its current value.
			performanceIndicatorNumber = DataField.GetValue<int>(reader["PerformanceIndicatorNumber"]);
			
			band.Clear();

			// The bound is inclusive: n runs from 0 to 5, so columns Band0 through Band5 are read
			// and the list holds six values. It is cleared first so a reload replaces the values
			// rather than appending to them.
			for(int n = 0; n <= BandCount; n++)
			{
				band.Add(DataField.GetValue<double>(reader["Band" + n]));
			}
		}
	}
}
