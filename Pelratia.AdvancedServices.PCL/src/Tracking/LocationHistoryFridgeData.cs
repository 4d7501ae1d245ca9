using System;

using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System.Data;

namespace Pelratia.AdvancedServices.Tracking
{
	/// <summary>
	/// Location history fridge data.
	/// </summary>
	[DatabaseTable("LocationHistoryFridgeData_V1R31")]
    public class LocationHistoryFridgeData : CompanyDataObject
    {
		/// <summary>
		/// UnitId is a 64-bit column in this table, while LocationHistoryFuelAndEngine keeps UnitId
		/// as Int32. Values moved between the two must fit in an int.
		/// </summary>
		private long unitId;

		/// <summary>
		/// Gets or sets the unit identifier.
		/// </summary>
		/// <value>The unit identifier.</value>
		[DatabaseField("UnitId", DbType.Int64)]
		public long UnitId
		{
			get { return this.unitId; }
			set 
			{
				if (this.OnPropertyChanging (this.unitId, value))
				{
					this.unitId = value;
					this.OnValidateProperty("UnitId");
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
				if (this.OnPropertyChanging (this.locationHistoryId, value))
				{
					this.locationHistoryId = value;
					this.OnValidateProperty("LocationHistoryId");
				}
			}
		}

		/// <summary>
		/// The readings below are nullable, so null can stand for "no value reported", distinct
		/// from a real 0. The DbType.Double mapping has to accept nulls for that distinction to
		/// survive a round trip.
		/// </summary>
		private double? setPoint1;

		/// <summary>
		/// Gets or sets the set point temperature.
		/// </summary>
		/// <value>The set point temperature.</value>
		[DatabaseField("SETPOINT1", DbType.Double)]
		public double? SetPoint1
		{
			get { return this.setPoint1; }
			set 
			{
				// OnPropertyChanging receives nullable values here, so a change from null to a
				// value, or back, goes through the same gate as a numeric change.
				if (this.OnPropertyChanging(this.setPoint1, value))
				{
					this.setPoint1 = value;
					this.OnValidateProperty("SetPoint1");
				}
			}
		}

		private double? setPoint2;

		/// <summary>
		/// Gets or sets the set point temperature.
		/// </summary>
		/// <value>The set point temperature.</value>
		[DatabaseField("SETPOINT2", DbType.Double)]
		public double? SetPoint2
		{
			get { return this.setPoint2; }
			set 
			{
				if (this.OnPropertyChanging(this.setPoint2, value))
				{
					this.setPoint2 = value;
					this.OnValidateProperty("SetPoint2");
				}
			}
		}

		private double? setPoint3;

		/// <summary>
		/// Gets or sets the set point temperature.
		/// </summary>
		/// <value>The set point temperature.</value>
		[DatabaseField("SETPOINT3", DbType.Double)]
		public double? SetPoint3
		{
			get { return this.setPoint3; }
			set 
			{
				if (this.OnPropertyChanging(this.setPoint3, value))
				{
					this.setPoint3 = value;
					this.OnValidateProperty("SetPoint3");
				}
			}
		}

		private double? dischargeAir1;

		/// <summary>
		/// Gets or sets the discharge air temperature 1.
		/// </summary>
		/// <value>The discharge air temperature 1.</value>
		[DatabaseField("DISCHARGEAIR1", DbType.Double)]
		public double? DischargeAir1
		{
			get { return this.dischargeAir1; }
			set 
			{
				if (this.OnPropertyChanging(this.dischargeAir1, value))
				{
					this.dischargeAir1 = value;
					this.OnValidateProperty("DischargeAir1");
				}
			}
		}

		private double? dischargeAir2;

		/// <summary>
		/// Gets or sets the discharge air temperature 2.
		/// </summary>
		/// <value>The discharge air temperature 2.</value>
		[DatabaseField("DISCHARGEAIR2", DbType.Double)]
		public double? DischargeAir2
		{
			get { return this.dischargeAir2; }
			set 
			{
				if (this.OnPropertyChanging(this.dischargeAir2, value))
				{
					this.dischargeAir2 = value;
					this.OnValidateProperty("DischargeAir2");
				}
			}
		}

		private double? dischargeAir3;

		/// <summary>
		/// Gets or sets the discharge air temperature 3.
		/// </summary>
		/// <value>The discharge air temperature 3.</value>
		[DatabaseField("DISCHARGEAIR3", DbType.Double)]
		public double? DischargeAir3
		{
			get { return this.dischargeAir3; }
			set 
			{
				if (this.OnPropertyChanging(this.dischargeAir3, value))
				{
					this.dischargeAir3 = value;
					this.OnValidateProperty("DischargeAir3");
				}
			}
		}

		private double? returnAir1;

		/// <summary>
		/// Gets or sets the return air temperature 1.
		/// </summary>
		/// <value>The return air temperature 1.</value>
		[DatabaseField("RETURNAIR1", DbType.Double)]
		public double? ReturnAir1
		{
			get { return this.returnAir1; }
			set 
			{
				if (this.OnPropertyChanging(this.returnAir1, value))
				{
					this.returnAir1 = value;
					this.OnValidateProperty("ReturnAir1");
				}
			}
		}

		private double? returnAir2;

		/// <summary>
		/// Gets or sets the return air temperature 2.
		/// </summary>
		/// <value>The return air temperature 2.</value>
		[DatabaseField("RETURNAIR2", DbType.Double)]
		public double? ReturnAir2
		{
			get { return this.returnAir2; }
			set 
			{
				if (this.OnPropertyChanging(this.returnAir2, value))
				{
					this.returnAir2 = value;
					this.OnValidateProperty("ReturnAir2");
				}
			}
		}

		private double? returnAir3;

		/// <summary>
		/// Gets or sets the return air temperature 3.
		/// </summary>
		/// <value>The return air temperature 3.</value>
		[DatabaseField("RETURNAIR3", DbType.Double)]
		public double? ReturnAir3
		{
			get { return this.returnAir3; }
			set 
			{
				if (this.OnPropertyChanging(this.returnAir3, value))
				{
					this.returnAir3 = value;
					this.OnValidateProperty("ReturnAir3");
				}
			}
		}

		/// <summary>
		/// Operation modes and the low battery status are kept as strings, not numbers, so no range
		/// check applies at this level.
		/// </summary>
		private string operationMode1;

		/// <summary>
		/// Gets or sets the operation mode 1.
		/// </summary>
		/// <value>The operation mode 1.</value>
		[DatabaseField("OPERATIONMODE1", DbType.String)]
		public string OperationMode1
		{
			get { return this.operationMode1; }
			set 
			{
				if (this.OnPropertyChanging(this.operationMode1, value))
				{
					this.operationMode1 = value;
					this.OnValidateProperty("OperationMode1");
				}
			}
		}

		private string operationMode2;

		/// <summary>
		/// Gets or sets the operation mode 2.
		/// </summary>
		/// <value>The operation mode 2.</value>
		[DatabaseField("OPERATIONMODE2", DbType.String)]
		public string OperationMode2
		{
			get { return this.operationMode2; }
			set 
			{
				if (this.OnPropertyChanging(this.operationMode2, value))
				{
					this.operationMode2 = value;
					this.OnValidateProperty("OperationMode2");
				}
			}
		}

		private string operationMode3;

		/// <summary>
		/// Gets or sets the operation mode 3.
		/// </summary>
		/// <value>The operation mode 3.</value>
		[DatabaseField("OPERATIONMODE3", DbType.String)]
		public string OperationMode3
		{
			get { return this.operationMode3; }
			set 
			{
				if (this.OnPropertyChanging(this.operationMode3, value))
				{
					this.operationMode3 = value;
					this.OnValidateProperty("OperationMode3");
				}
			}
		}

		/// <summary>
		/// Door, compartment and defrost states are nullable ints. An unset state stays null rather
		/// than defaulting to 0.
		/// </summary>
		private int? door1State;

		/// <summary>
		/// Gets or sets the door 1 state.
		/// </summary>
		/// <value>The door 1 state.</value>
		[DatabaseField("DOOR1STATE", DbType.Int32)]
		public int? Door1State
		{
			get { return this.door1State; }
			set 
			{
				if (this.OnPropertyChanging(this.door1State, value))
				{
					this.door1State = value;
					this.OnValidateProperty("Door1State");
				}
			}
		}

		private int? door2State;

		/// <summary>
		/// Gets or sets the door 2 state.
		/// </summary>
		/// <value>The door 2 state.</value>
		[DatabaseField("DOOR2STATE", DbType.Int32)]
		public int? Door2State
		{
			get { return this.door2State; }
			set 
			{
				if (this.OnPropertyChanging(this.door2State, value))
				{
					this.door2State = value;
					this.OnValidateProperty("Door2State");
				}
			}
		}

		private int? door3State;

		/// <summary>
		/// Gets or sets the door 3 state.
		/// </summary>
		/// <value>The door 3 state.</value>
		[DatabaseField("DOOR3STATE", DbType.Int32)]
		public int? Door3State
		{
			get { return this.door3State; }
			set 
			{
				if (this.OnPropertyChanging(this.door3State, value))
				{
					this.door3State = value;
					this.OnValidateProperty("Door3State");
				}
			}
		}

		private int? fridgeCompartment1State;

		/// <summary>
		/// Gets or sets the fridge compartment 1 state.
		/// </summary>
		/// <value>The fridge compartment 1 state.</value>
		[DatabaseField("FRIDGECOMPARTMENT1STATE", DbType.Int32)]
		public int? FridgeCompartment1State 
		{
			get { return this.fridgeCompartment1State; }
			set 
			{
				if (this.OnPropertyChanging(this.fridgeCompartment1State, value))
				{
					this.fridgeCompartment1State = value;
					this.OnValidateProperty("FridgeCompartment1State");
				}
			}
		}

		private int? fridgeCompartment2State;

		/// <summary>
		/// Gets or sets the fridge compartment 2 state.
		/// </summary>
		/// <value>The fridge compartment 2 state.</value>
		[DatabaseField("FRIDGECOMPARTMENT2STATE", DbType.Int32)]
		public int? FridgeCompartment2State 
		{
			get { return this.fridgeCompartment2State; }
			set 
			{
				if (this.OnPropertyChanging(this.fridgeCompartment2State, value))
				{
					this.fridgeCompartment2State = value;
					this.OnValidateProperty("FridgeCompartment2State");
				}
			}
		}

		private int? fridgeCompartment3State;

		/// <summary>
		/// Gets or sets the fridge compartment 3 state.
		/// </summary>
		/// <value>The fridge compartment 3 state.</value>
		[DatabaseField("FRIDGECOMPARTMENT3STATE", DbType.Int32)]
		public int? FridgeCompartment3State 
		{
			get { return this.fridgeCompartment3State; }
			set 
			{
				if (this.OnPropertyChanging(this.fridgeCompartment3State, value))
				{
					this.fridgeCompartment3State = value;
					this.OnValidateProperty("FridgeCompartment3State");
				}
			}
		}

		private int? fridgeCompartment1DefrostState;

		/// <summary>
		/// Gets or sets the fridge compartment 1 defrost state.
		/// </summary>
		/// <value>The fridge compartment 1 defrost state.</value>
        [DatabaseField("FRIDGECOMPARTMENT1DEFROSTSTATE", DbType.Int32)]
		public int? FridgeCompartment1DefrostState 
		{
			get { return this.fridgeCompartment1DefrostState; }
			set 
			{
				if (this.OnPropertyChanging(this.fridgeCompartment1DefrostState, value))
				{
					this.fridgeCompartment1DefrostState = value;
					this.OnValidateProperty("FridgeCompartment1DefrostState");
				}
			}
		}

		private int? fridgeCompartment2DefrostState;

		/// <summary>
		/// Gets or sets the fridge compartment 2 defrost state.
		/// </summary>
		/// <value>The fridge compartment 2 defrost state.</value>
		[DatabaseField("FRIDGECOMPARTMENT2DEFROSTSTATE", DbType.Int32)]
		public int? FridgeCompartment2DefrostState 
		{
			get { return this.fridgeCompartment2DefrostState; }
			set 
			{
				if (this.OnPropertyChanging(this.fridgeCompartment2DefrostState, value))
				{
					this.fridgeCompartment2DefrostState = value;
					this.OnValidateProperty("FridgeCompartment2DefrostState");
				}
			}
		}

		private int? fridgeCompartment3DefrostState;

		/// <summary>
		/// Gets or sets the fridge compartment 3 defrost state.
		/// </summary>
		/// <value>The fridge compartment 3 defrost state.</value>
		[DatabaseField("FRIDGECOMPARTMENT3DEFROSTSTATE", DbType.Int32)]
		public int? FridgeCompartment3DefrostState 
		{
			get { return this.fridgeCompartment3DefrostState; }
			set 
			{
				if (this.OnPropertyChanging(this.fridgeCompartment3DefrostState, value))
				{
					this.fridgeCompartment3DefrostState = value;
					this.OnValidateProperty("FridgeCompartment3DefrostState");
				}
			}
		}

		private double? batteryVoltage;

		/// <summary>
		/// Gets or sets the battery voltage.
		/// </summary>
		/// <value>The battery voltage.</value>
		[DatabaseField("BATTERYVOLTAGE", DbType.Double)]
		public double? BatteryVoltage
		{
			get { return this.batteryVoltage; }
			set 
			{
				if (this.OnPropertyChanging(this.batteryVoltage, value))
				{
					this.batteryVoltage = value;
					this.OnValidateProperty("BatteryVoltage");
				}
			}
		}

		private double? engineHours;

		/// <summary>
		/// Gets or sets the engine hours.
		/// </summary>
		/// <value>The engine hours.</value>
		[DatabaseField("ENGINEHOURS", DbType.Double)]
		public double? EngineHours
		{
			get { return this.engineHours; }
			set 
			{
				if (this.OnPropertyChanging(this.engineHours, value))
				{
					this.engineHours = value;
					this.OnValidateProperty("EngineHours");
				}
			}
		}

        private double? electricHours;

        /// <summary>
        /// Gets or sets the electric hours.
        /// </summary>
        /// <value>The electric hours.</value>
        [DatabaseField("ELECTRICHOURS", DbType.Double)]
        public double? ElectricHours
        {
            get { return this.electricHours; }
            set
            {
                if (this.OnPropertyChanging(this.electricHours, value))
                {
                    this.electricHours = value;
                    this.OnValidateProperty("ElectricHours");
                }
            }
        }

		private double? standbyHours;

		/// <summary>
		/// Gets or sets the stand by hours.
		/// </summary>
		/// <value>The stand by hours.</value>
		[DatabaseField("STANDBYHOURS", DbType.Double)]
		public double? StandbyHours
		{
			get { return this.standbyHours; }
			set 
			{
				if (this.OnPropertyChanging(this.standbyHours, value))
				{
					this.standbyHours = value;
					this.OnValidateProperty("StandbyHours");
				}
			}
		}

		private string lowBatteryStatus;

		/// <summary>
		/// Gets or sets the low battery status.
		/// </summary>
		/// <value>The low battery status.</value>
		[DatabaseField("LOWBATTERYSTATUS", DbType.String)]
		public string LowBatteryStatus
		{
			get { return this.lowBatteryStatus; }
			set 
			{
				if (this.OnPropertyChanging(this.lowBatteryStatus, value))
				{
					this.lowBatteryStatus = value;
					this.OnValidateProperty("LowBatteryStatus");
				}
			}
		}

		#region ALARM current state V128

		/// <summary>
		/// The six probe alarm states below follow the same nullable pattern as the door and
		/// compartment states.
		/// </summary>
		private int? probe1AlarmState;

		/// <summary>
		/// Gets or sets the probe1 alarm state.
		/// </summary>
		/// <value>The probe1 alarm state.</value>
		[DatabaseField("PROBE1ALARMSTATE", DbType.Int32)]
		public int? Probe1AlarmState
		{
			get { return this.probe1AlarmState; }
			set 
			{
				if (this.OnPropertyChanging(this.probe1AlarmState, value))
				{
					this.probe1AlarmState = value;
					this.OnValidateProperty("Probe1AlarmState");
				}
			}
		}

		private int? probe2AlarmState;

		/// <summary>
		/// Gets or sets the probe2 alarm state.
		/// </summary>
		/// <value>The probe2 alarm state.</value>
		[DatabaseField("PROBE2ALARMSTATE", DbType.Int32)]
		public int? Probe2AlarmState
		{
			get { return this.probe2AlarmState; }
			set 
			{
				if (this.OnPropertyChanging(this.probe2AlarmState, value))
				{
					this.probe2AlarmState = value;
					this.OnValidateProperty("Probe2AlarmState");
				}
			}
		}

		private int? probe3AlarmState;

		/// <summary>
		/// Gets or sets the probe3 alarm state.
		/// </summary>
		/// <value>The probe3 alarm state.</value>
		[DatabaseField("PROBE3ALARMSTATE", DbType.Int32)]
		public int? Probe3AlarmState
		{
			get { return this.probe3AlarmState; }
			set 
			{
				if (this.OnPropertyChanging(this.probe3AlarmState, value))
				{
					this.probe3AlarmState = value;
					this.OnValidateProperty("Probe3AlarmState");
				}
			}
		}

		private int? probe4AlarmState;

		/// <summary>
		/// Gets or sets the probe4 alarm state.
		/// </summary>
		/// <value>The probe4 alarm state.</value>
		[DatabaseField("PROBE4ALARMSTATE", DbType.Int32)]
		public int? Probe4AlarmState
		{
			get { return this.probe4AlarmState; }
			set 
			{
				if (this.OnPropertyChanging(this.probe4AlarmState, value))
				{
					this.probe4AlarmState = value;
					this.OnValidateProperty("Probe4AlarmState");
				}
			}
		}

		private int? probe5AlarmState;

		/// <summary>
		/// Gets or sets the probe5 alarm state.
		/// </summary>
		/// <value>The probe5 alarm state.</value>
		[DatabaseField("PROBE5ALARMSTATE", DbType.Int32)]
		public int? Probe5AlarmState
		{
			get { return this.probe5AlarmState; }
			set 
			{
				if (this.OnPropertyChanging(this.probe5AlarmState, value))
				{
					this.probe5AlarmState = value;
					this.OnValidateProperty("Probe5AlarmState");
				}
			}
		}

		private int? probe6AlarmState;

		/// <summary>
		/// Gets or sets the probe6 alarm state.
		/// </summary>
		/// <value>The probe6 alarm state.</value>
		[DatabaseField("PROBE6ALARMSTATE", DbType.Int32)]
		public int? Probe6AlarmState
		{
			get { return this.probe6AlarmState; }
			set 
			{
				if (this.OnPropertyChanging(this.probe6AlarmState, value))
				{
					this.probe6AlarmState = value;
					this.OnValidateProperty("Probe6AlarmState");
				}
			}
		}

		#endregion ALARM current state
	}
}
