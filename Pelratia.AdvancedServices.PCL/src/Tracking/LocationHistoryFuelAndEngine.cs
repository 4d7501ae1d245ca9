/*
 * Holds one fuel-and-engine record for a unit and event, mapped by the DatabaseTable and
 * DatabaseField attributes onto columns of the LocationHistoryFuelAndEngine table. Every property
 * uses the same setter: it passes the old and new value to OnPropertyChanging, and only when that
 * returns true does it store the value, call OnValidateProperty and then call OnPropertyChanged
 * with the property's name. No property reads or derives another, so callers may set them in any
 * order.
 */
using System;
using System.Data;

using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Location history fuel and engine.
    /// </summary>
    [DatabaseTable("LocationHistoryFuelAndEngine")]
    public class LocationHistoryFuelAndEngine : DataObject
    {
		/// <summary>
		/// UnitId is an int mapped as Int32, while LocationHistoryId below is a long mapped as
		/// Int64, so each field's CLR type lines up with its DbType.
		/// </summary>
		private int unitId;
		/// <summary>
		/// Gets or sets the unit identifier.
		/// </summary>
		/// <value>The unit identifier.</value>
		[DatabaseField("UnitId", DbType.Int32)]
		public int UnitId
		{
			get { return this.unitId; }
			set
			{
				// Storing the value, validating it and raising the change notice all sit inside
				// this check, so a false result leaves the field unchanged and raises no change
				// notice.
				if (this.OnPropertyChanging(this.unitId, value))
				{
					this.unitId = value;
					// Validation runs before the change notice, so OnPropertyChanged handlers see
					// a value that has already been through OnValidateProperty.
					this.OnValidateProperty("UnitId");
					this.OnPropertyChanged("UnitId");
				}
			}
		}

		/// <summary>
		/// No constructor sets this field, so until it is assigned it holds default(DateTime),
		/// which is DateTime.MinValue.
		/// </summary>
		private DateTime eventTime;
		/// <summary>
		/// Gets or sets the event time.
		/// </summary>
		/// <value>The event time.</value>
		[DatabaseField("EventTime", DbType.DateTime)]
		public DateTime EventTime
		{
			get { return this.eventTime; }
			set
			{
				if (this.OnPropertyChanging(this.eventTime, value))
				{
					this.eventTime = value;
					this.OnValidateProperty("EventTime");
					this.OnPropertyChanged("EventTime");
				}
			}
		}

		private long locationHistoryId;
		/// <summary>
		/// Gets or sets the location history identifier.
		/// </summary>
		/// <value>The location history identifier.</value>
		[DatabaseField("LocationHistoryId", DbType.Int64)]
		public long LocationHistoryId
		{
			get { return this.locationHistoryId; }
			set
			{
				if (this.OnPropertyChanging(this.locationHistoryId, value))
				{
					this.locationHistoryId = value;
					this.OnValidateProperty("LocationHistoryId");
					this.OnPropertyChanged("LocationHistoryId");
				}
			}
		}
		/// <summary>
		/// Torque limits are whole numbers (int, Int32), while the power limits below are doubles.
		/// </summary>
		private int maxTorque;
		/// <summary>
		/// Gets or sets the max torque.
		/// </summary>
		/// <value>The max torque.</value>
		[DatabaseField("MaxTorque", DbType.Int32)]
		public int MaxTorque
		{
			get { return this.maxTorque; }
			set
			{
				if (this.OnPropertyChanging(this.maxTorque, value))
				{
					this.maxTorque = value;
					this.OnValidateProperty("MaxTorque");
					this.OnPropertyChanged("MaxTorque");
				}
			}
		}
		private int minTorque;
		/// <summary>
		/// Gets or sets the min torque.
		/// </summary>
		/// <value>The min torque.</value>
		[DatabaseField("MinTorque", DbType.Int32)]
		public int MinTorque
		{
			get { return this.minTorque; }
			set
			{
				if (this.OnPropertyChanging(this.minTorque, value))
				{
					this.minTorque = value;
					this.OnValidateProperty("MinTorque");
					this.OnPropertyChanged("MinTorque");
				}
			}
		}

		/// <summary>
		/// MaxRpm is an int mapped as Int32, but MaxRpmClutchIn further down is a double mapped as
		/// Double, so values copied between them are converted.
		/// </summary>
		private int maxRpm;
		[DatabaseField("MaxRpm", DbType.Int32)]
		public int MaxRpm
		{
			get { return this.maxRpm; }
			set
			{
				if (this.OnPropertyChanging(this.maxRpm, value))
				{
					this.maxRpm = value;
					this.OnValidateProperty("MaxRpm");
					this.OnPropertyChanged("MaxRpm");
				}
			}
		}
		private int minRpm;
		/// <summary>
		/// Gets or sets the min rpm.
		/// </summary>
		/// <value>The min rpm.</value>
		[DatabaseField("MinRpm", DbType.Int32)]
		public int MinRpm
		{
			get { return this.minRpm; }
			set
			{
				if (this.OnPropertyChanging(this.minRpm, value))
				{
					this.minRpm = value;
					this.OnValidateProperty("MinRpm");
					this.OnPropertyChanged("MinRpm");
				}
			}
		}

		private double maxPower;
		/// <summary>
		/// Gets or sets the max power.
		/// </summary>
		/// <value>The max power.</value>
		[DatabaseField("MaxPower", DbType.Double)]
		public double MaxPower
		{
			get { return this.maxPower; }
			set
			{
				if (this.OnPropertyChanging(this.maxPower, value))
				{
					this.maxPower = value;
					this.OnValidateProperty("MaxPower");
					this.OnPropertyChanged("MaxPower");
				}
			}
		}
		private double minPower;
		/// <summary>
		/// Gets or sets the min power.
		/// </summary>
		/// <value>The min power.</value>

		[DatabaseField("MinPower", DbType.Double)]
		public double MinPower
		{
			get { return this.minPower; }
			set
			{
				if (this.OnPropertyChanging(this.minPower, value))
				{
					this.minPower = value;
					this.OnValidateProperty("MinPower");
					this.OnPropertyChanged("MinPower");
				}
			}
		}

		/// <summary>
		/// Energy and TotalEnergy are decimal fields mapped as DbType.Decimal, the only decimal
		/// columns in this record; all other measurements use double.
		/// </summary>
		private decimal energy;
		/// <summary>
		/// Gets or sets the energy.
		/// </summary>
		/// <value>The energy.</value>
		[DatabaseField("Energy", DbType.Decimal)]
		public decimal Energy
		{
			get { return this.energy; }
			set
			{
				if (this.OnPropertyChanging(this.energy, value))
				{
					this.energy = value;
					this.OnValidateProperty("Energy");
					this.OnPropertyChanged("Energy");
				}
			}
		}


		private decimal totalEnergy;
		/// <summary>
		/// Gets or sets the total energy.
		/// </summary>
		/// <value>The total energy.</value>
		[DatabaseField("TotalEnergy", DbType.Decimal)]
		public decimal TotalEnergy
		{
			get { return this.totalEnergy; }
			set
			{
				if (this.OnPropertyChanging(this.totalEnergy, value))
				{
					this.totalEnergy = value;
					this.OnValidateProperty("TotalEnergy");
					this.OnPropertyChanged("TotalEnergy");
				}
			}
		}

		/// <summary>
		/// CalculatedTotalFuel and CanTotalFuel are separate columns, and nothing in this class
		/// derives one from the other, so each must be set on its own.
		/// </summary>
		private double calculatedTotalFuel;
		/// <summary>
		/// Gets or sets the calculated total fuel.
		/// </summary>
		/// <value>The calculated total fuel.</value>
		[DatabaseField("CalculatedTotalFuel", DbType.Double)]
		public double CalculatedTotalFuel
		{
			get { return this.calculatedTotalFuel; }
			set
			{
				if (this.OnPropertyChanging(this.calculatedTotalFuel, value))
				{
					this.calculatedTotalFuel = value;
					this.OnValidateProperty("CalculatedTotalFuel");
					this.OnPropertyChanged("CalculatedTotalFuel");
				}
			}
		}


		private double canTotalFuel;
		/// <summary>
		/// Gets or sets the total fuel used.
		/// </summary>
		/// <value>The total fuel used.</value>
		[DatabaseField("CanTotalFuel", DbType.Double)]
		public double CanTotalFuel
		{
			get { return this.canTotalFuel; }
			set
			{
				if (this.OnPropertyChanging(this.canTotalFuel, value))
				{
					this.canTotalFuel = value;
					this.OnValidateProperty("CanTotalFuel");
					this.OnPropertyChanged("CanTotalFuel");
				}
			}
		}
		private double engineLoad;
		/// <summary>
		/// The column is named TorqueToRpmRatio while the property is EngineLoad, so SQL and
		/// reports must use the column name; renaming the property leaves the stored column
		/// unchanged, and the OnValidateProperty and OnPropertyChanged calls pass "EngineLoad".
		/// </summary>
		[DatabaseField("TorqueToRpmRatio", DbType.Double)]
		public double EngineLoad
		{
			get { return this.engineLoad; }
			set
			{
				if (this.OnPropertyChanging(this.engineLoad, value))
				{
					this.engineLoad = value;
					this.OnValidateProperty("EngineLoad");
					this.OnPropertyChanged("EngineLoad");
				}
			}
		}


		private double maxEngineLoad;
		/// <summary>
		/// This maps to column MaxTorqueToRpmRatioClutchIn, not to a column called MaxEngineLoad.
		/// </summary>
		[DatabaseField("MaxTorqueToRpmRatioClutchIn", DbType.Double)]
		public double MaxEngineLoad
		{
			get { return this.maxEngineLoad; }
			set
			{
				if (this.OnPropertyChanging(this.maxEngineLoad, value))
				{
					this.maxEngineLoad = value;
					this.OnValidateProperty("MaxEngineLoad");
					this.OnPropertyChanged("MaxEngineLoad");
				}
			}
		}

		private double minEngineLoad;
		/// <summary>
		/// This maps to column MinTorqueToRpmRatioClutchIn; like MaxEngineLoad, the column name
		/// differs from the property name.
		/// </summary>
		[DatabaseField("MinTorqueToRpmRatioClutchIn", DbType.Double)]
		public double MinEngineLoad
		{
			get { return this.minEngineLoad; }
			set
			{
				if (this.OnPropertyChanging(this.minEngineLoad, value))
				{
					this.minEngineLoad = value;
					this.OnValidateProperty("MinEngineLoad");
					this.OnPropertyChanged("MinEngineLoad");
				}
			}
		}

		private double maxRpmClutchIn;
		/// <summary>
		/// The ClutchIn RPM limits are stored in columns separate from MaxRpm and MinRpm, and no
		/// code here ties the two pairs together.
		/// </summary>
		[DatabaseField("MaxRpmClutchIn", DbType.Double)]
		public double MaxRpmClutchIn
		{
			get { return this.maxRpmClutchIn; }
			set
			{
				if (this.OnPropertyChanging(this.maxRpmClutchIn, value))
				{
					this.maxRpmClutchIn = value;
					this.OnValidateProperty("MaxRpmClutchIn");
					this.OnPropertyChanged("MaxRpmClutchIn");
				}
			}
		}

		private double minRpmClutchIn;
		[DatabaseField("MinRpmClutchIn", DbType.Double)]
		public double MinRpmClutchIn
		{
			get { return this.minRpmClutchIn; }
			set
			{
				if (this.OnPropertyChanging(this.minRpmClutchIn, value))
				{
					this.minRpmClutchIn = value;
					this.OnValidateProperty("MinRpmClutchIn");
					this.OnPropertyChanged("MinRpmClutchIn");
				}
			}
		}



    }
}
