/*
 * Holds one unit's recorded maximum and minimum readings for acceleration in four directions,
 * deceleration, rpm, speed, battery voltage and temperature sensors, as a company data object.
 * Create it with the constructor first, because loading writes into the two Speed objects the
 * constructor allocates. Then call LoadBaseValuesFromReader on a row that has every column it
 * reads. Edits made later through the setters raise validation and change events, but loading does
 * not.
 */
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core
{
	public class TrackingMaxMinBase : CompanyDataObject
	{
		/// <summary>
		/// Number of temperature inputs read per row; the load loop reads a Min and a Max column
		/// for each index from 1 up to this value, so raising it needs matching columns in the row.
		/// </summary>
		protected const int TEMPERATUREINPUTCOUNT = 4;

		private int unitId;
		private double accelerationMax;
		private double decelerationMax;

		private double accelerationLeftMax;
		private double accelerationRightMax;

		private double accelerationUpMax;
		private double accelerationDownMax;

		private double rpmMax;
		private double rpmMin;

		private Speed speedMax;
		private Speed speedMin;

		private double batteryVoltageMax;
		private double batteryVoltageMin;

		public int UnitId
		{
			get
			{
				return unitId;
			}
			set
			{
				// The field changes only when OnPropertyChanging returns true; validation then
				// runs before PropertyChanged is raised, and the other value setters in this class
				// repeat this order.
				if (this.OnPropertyChanging(unitId, value))
				{
					unitId = value;
					OnValidateProperty("UnitId");
					OnPropertyChanged("UnitId");
				}
			}
		}

		public double AccelerationMax
		{
			get
			{
				return accelerationMax;
			}
			set
			{
				if (this.OnPropertyChanging(accelerationMax, value))
				{
					accelerationMax = value;
					OnValidateProperty("AccelerationMax");
					OnPropertyChanged("AccelerationMax");
				}
			}
		}

		public double DecelerationMax
		{
			get
			{
				return decelerationMax;
			}
			set
			{
				if (this.OnPropertyChanging(decelerationMax, value))
				{
					decelerationMax = value;
					OnValidateProperty("DecelerationMax");
					OnPropertyChanged("DecelerationMax");
				}
			}
		}

		public double AccelerationLeftMax
		{
			get
			{
				return accelerationLeftMax;
			}
			set
			{
				if (this.OnPropertyChanging(accelerationLeftMax, value))
				{
					accelerationLeftMax = value;
					OnValidateProperty("AccelerationLeftMax");
					OnPropertyChanged("AccelerationLeftMax");
				}
			}
		}

		public double AccelerationRightMax
		{
			get
			{
				return accelerationRightMax;
			}
			set
			{
				if (this.OnPropertyChanging(accelerationRightMax, value))
				{
					accelerationRightMax = value;
					OnValidateProperty("AccelerationRightMax");
					OnPropertyChanged("AccelerationRightMax");
				}
			}
		}

		public double AccelerationUpMax
		{
			get
			{
				return accelerationUpMax;
			}
			set
			{
				if (this.OnPropertyChanging(accelerationUpMax, value))
				{
					accelerationUpMax = value;
					OnValidateProperty("AccelerationUpMax");
					OnPropertyChanged("AccelerationUpMax");
				}
			}
		}

		public double AccelerationDownMax
		{
			get
			{
				return accelerationDownMax;
			}
			set
			{
				if (this.OnPropertyChanging(accelerationDownMax, value))
				{
					accelerationDownMax = value;
					OnValidateProperty("AccelerationDownMax");
					OnPropertyChanged("AccelerationDownMax");
				}
			}
		}

		public double RpmMax
		{
			get
			{
				return rpmMax;
			}
			set
			{
				if (this.OnPropertyChanging(rpmMax, value))
				{
					rpmMax = value;
					OnValidateProperty("RpmMax");
					OnPropertyChanged("RpmMax");
				}
			}
		}

		public double RpmMin
		{
			get
			{
				return rpmMin;
			}
			set
			{
				if (this.OnPropertyChanging(rpmMin, value))
				{
					rpmMin = value;
					OnValidateProperty("RpmMin");
					OnPropertyChanged("RpmMin");
				}
			}
		}

		public Speed SpeedMax
		{
			get
			{
				return speedMax;
			}
			set
			{
				// Both Speed values are cast to object before the call, so OnPropertyChanging
				// receives them as object; SpeedMin does the same.
				if (this.OnPropertyChanging((object)speedMax, (object)value))
				{
					speedMax = value;
					OnValidateProperty("SpeedMax");
					OnPropertyChanged("SpeedMax");
				}
			}
		}

		public Speed SpeedMin
		{
			get
			{
				return speedMin;
			}
			set
			{
				if (this.OnPropertyChanging((object)speedMin, (object)value))
				{
					speedMin = value;
					OnValidateProperty("SpeedMin");
					OnPropertyChanged("SpeedMin");
				}
			}
		}

		public double SpeedMphMax
		{
			get
			{
				// Computed on every read and never cached: the Speed is cast to double and passed
				// to KilometersToMiles as kilometres.
				return ConversionFunctions.KilometersToMiles((double)speedMax);
			}
		}

		public double SpeedMphMin
		{
			get
			{
				return ConversionFunctions.KilometersToMiles((double)speedMin);
			}
		}

		public double BatteryVoltageMax
		{
			get
			{
				return batteryVoltageMax;
			}
			set
			{
				if (this.OnPropertyChanging(batteryVoltageMax, value))
				{
					batteryVoltageMax = value;
					OnValidateProperty("BatteryVoltageMax");
					OnPropertyChanged("BatteryVoltageMax");
				}
			}
		}

		public double BatteryVoltageMin
		{
			get
			{
				return batteryVoltageMin;
			}
			set
			{
				if (this.OnPropertyChanging(batteryVoltageMin, value))
				{
					batteryVoltageMin = value;
					OnValidateProperty("BatteryVoltageMin");
					OnPropertyChanged("BatteryVoltageMin");
				}
			}
		}

		/// <summary>
		/// Starts empty and is filled by LoadBaseValuesFromReader, with entries appended in input
		/// order, T1 first.
		/// </summary>
		private System.Collections.Generic.List<TemperatureSensor> temperatureSensors = new System.Collections.Generic.List<TemperatureSensor>();

		public System.Collections.Generic.List<TemperatureSensor> TemperatureSensors
		{
			get
			{
				return temperatureSensors;
			}
			set
			{
				// Replaces the list outright, with no change check, validation or notification,
				// unlike the other setters.
				temperatureSensors = value;
			}
		}

		/// <summary>
		/// Allocating both Speed objects here lets LoadBaseValuesFromReader set their Value and
		/// gives the mph properties something to convert before any load.
		/// </summary>
		public TrackingMaxMinBase()
			: base()
		{
			this.unitId = 0;

			this.speedMax = new Speed();
			this.speedMin = new Speed();
		}

		/// <summary>
		/// Copies one row into the fields directly rather than through the setters, so loading
		/// makes no OnPropertyChanging, validation or PropertyChanged calls; Id and CompanyId are
		/// the exceptions, set through their inherited properties.
		/// </summary>
		public void LoadBaseValuesFromReader(IDataReader reader)
		{
			this.Id = DataField.GetValue<long>(reader["ID"]);
			this.CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			this.unitId = DataField.GetValue<int>(reader["UnitID"]);

			this.accelerationMax = DataField.GetValue<double>(reader["AccelerationMax"]);
			this.decelerationMax = DataField.GetValue<double>(reader["DecelerationMax"]);

			this.accelerationLeftMax = DataField.GetValue<double>(reader["AccelerationLeftMax"]);
			this.accelerationRightMax = DataField.GetValue<double>(reader["AccelerationRightMax"]);

			this.accelerationUpMax = DataField.GetValue<double>(reader["AccelerationUpMax"]);
			this.accelerationDownMax = DataField.GetValue<double>(reader["AccelerationDownMax"]);

			this.rpmMax = DataField.GetValue<double>(reader["RpmMax"]);
			this.rpmMin = DataField.GetValue<double>(reader["RpmMin"]);

			// Speed columns are read as int and stored through Value on the existing Speed
			// objects, which are kept rather than replaced.
			this.speedMax.Value = DataField.GetValue<int>(reader["SpeedMax"]);
			this.speedMin.Value = DataField.GetValue<int>(reader["SpeedMin"]);

			this.batteryVoltageMax = DataField.GetValue<double>(reader["BatteryVoltageMax"]);
			this.batteryVoltageMin = DataField.GetValue<double>(reader["BatteryVoltageMin"]);

			// For i = 1 the columns TCU_T1Min and TCU_T1Max are read, and so on up to TCU_T4Min
			// and TCU_T4Max; each pass appends a sensor and the list is never cleared, so a second
			// load leaves eight entries.
			for (int i = 1; i <= TEMPERATUREINPUTCOUNT; i++)
			{
				this.TemperatureSensors.Add(new TemperatureSensor() { MinimumValue = DataField.GetValue<double>(reader["TCU_T" + i.ToString() + "Min"]), MaximumValue = DataField.GetValue<double>(reader["TCU_T" + i.ToString() + "Max"]) });
			}
		}
	}
}
