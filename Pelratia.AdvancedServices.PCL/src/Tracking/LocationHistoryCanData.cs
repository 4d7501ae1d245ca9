using System;
using System.Collections.ObjectModel;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Device Configuration: 4001-4999
    /// </summary>
    [DatabaseTable("LocationHistoryCanData")]
    public class LocationHistoryCanData : BaseObject
    {
        /// <summary>
        /// Every setter in this class follows one rule: the field is stored and validated only when
        /// OnPropertyChanging accepts the new value. If it does not, the old value stays and no
        /// validation runs.
        /// </summary>
        private int canPto;

        /// <summary>
        /// Gets or sets the can pto.
        /// </summary>
        /// <value>The can pto.</value>
        /// <remarks>
        /// <para>AC=5000 i.e. devcon=5000</para>
        /// </remarks>
        [DatabaseField("PTO", DbType.Int32)]
        public int CanPto
        {
            get { return this.canPto; }
            set
            {
                if (this.OnPropertyChanging(this.canPto, value))
                {
                    this.canPto = value;
                    this.OnValidateProperty("CanPto");
                }
            }
        }

        private double totalFuelUsed;

        /// <summary>
        /// Gets or sets the total fuel used.
        /// </summary>
        /// <value>The total fuel used.</value>
        [DatabaseField("TotalFuelUsed", DbType.Double)]
        public double TotalFuelUsed
        {
            get { return this.totalFuelUsed; }
            set
            {
                if (this.OnPropertyChanging(this.totalFuelUsed, value))
                {
                    this.totalFuelUsed = value;
                    this.OnValidateProperty("TotalFuelUsed");
                }
            }
        }

        private double fuelLevelOne;

        /// <summary>
        /// Gets or sets the fuel level one.
        /// </summary>
        /// <value>The fuel level one.</value>
        /// <remarks>
        /// <para>AC=5001 i.e. devcon=5001</para>
        /// </remarks>
        [DatabaseField("FuelLevelOne", DbType.Double)]
        public double FuelLevelOne
        {
            get { return this.fuelLevelOne; }
            set
            {
                if (this.OnPropertyChanging(this.fuelLevelOne, value))
                {
                    this.fuelLevelOne = value;
                    this.OnValidateProperty("FuelLevelOne");
                }
            }
        }

        private double fuelLevelTwo;

        /// <summary>
        /// Gets or sets the fuel level two.
        /// </summary>
        /// <value>The fuel level two.</value>
        /// <remarks>
        /// <para>AC=5002 i.e. devcon=5002</para>
        /// </remarks>
        [DatabaseField("FuelLevelTwo", DbType.Double)]
        public double FuelLevelTwo
        {
            get { return this.fuelLevelTwo; }
            set
            {
                if (this.OnPropertyChanging(this.fuelLevelTwo, value))
                {
                    this.fuelLevelTwo = value;
                    this.OnValidateProperty("FuelLevelTwo");
                }
            }
        }

        private double rpm;

        /// <summary>
        /// Gets or sets the Rotations per minute.
        /// </summary>
        /// <value>The Rotations per minute.</value>
        /// <remarks>
        /// <para>AC=5003 i.e. devcon=5003</para>
        /// <para>Note:Will be overridden by Fuel and engine values.Would be better to move this value over to cold storage db
        /// as it's never used.See broadcast : com.pelratia.android.common.server.data.objectmodel.LocationHistoryCanData
        /// the LocationHistoryCanData Can't broadcast what it does't have.</para>
        /// </remarks>
        [DatabaseField("RPM", DbType.Double)]
        public double Rpm
        {
            get { return this.rpm; }
            set
            {
                if (this.OnPropertyChanging(this.rpm, value))
                {
                    this.rpm = value;
                    this.OnValidateProperty("Rpm");
                }
            }
        }

        private double totalEngineHours;

        /// <summary>
        /// Gets or sets the total engine hours.
        /// </summary>
        /// <value>The total engine hours.</value>
        /// <remarks>
        /// <para>AC=5004 i.e. devcon=5004</para>
        /// <para>Note:Will be overridden by Fuel and engine values.Would be better to move this value over to cold storage db
        /// as it's never used.See broadcast : com.pelratia.android.common.server.data.objectmodel.LocationHistoryCanData
        /// the LocationHistoryCanData Can't broadcast what it does't have.</para>
        /// </remarks>
        [DatabaseField("TotalEngineHours", DbType.Double)]
        public double TotalEngineHours
        {
            get { return this.totalEngineHours; }
            set
            {
                if (this.OnPropertyChanging(this.totalEngineHours, value))
                {
                    this.totalEngineHours = value;
                    this.OnValidateProperty("TotalEngineHours");
                }
            }
        }

        private double serviceDistance;

        /// <summary>
        /// Gets or sets the service distance.
        /// </summary>
        /// <value>The service distance.</value>
        /// <remarks>
        /// <para>PGN=65248</para>
        /// <para>This PGN reports the distance the vehicle has left to travel before the next service. Note the distance can
        /// be negative, in this case the vehicle has exceeded the service distance. The value is measured in kilometres and
        /// the resolution is 1/8 km with an offset of -211 km.</para>
        /// </remarks>
        [DatabaseField("ServiceDistance", DbType.Double)]
        public double ServiceDistance
        {
            get { return this.serviceDistance; }
            set
            {
                if (this.OnPropertyChanging(this.serviceDistance, value))
                {
                    this.serviceDistance = value;
                    this.OnValidateProperty("ServiceDistance");
                }
            }
        }

        private double odometer;

        /// <summary>
        /// Gets or sets the odometer.
        /// </summary>
        /// <value>The odometer.</value>
        /// <remarks>
        /// <para>PGN=65248</para>
        /// <para>This PGN reports the total distance travelled by the vehicle. The data is in the range 0 - 3212155102 km
        /// (0-1996968527.4 miles) and the resolution is 5 metres per bit (3.106875 miles/bit).</para>
        /// </remarks>
        [DatabaseField("Odometer", DbType.Double)]
        public double Odometer
        {
            get { return this.odometer; }
            set
            {
                if (this.OnPropertyChanging(this.odometer, value))
                {
                    this.odometer = value;
                    this.OnValidateProperty("Odometer");
                }
            }
        }

        private int engineTemp;

        /// <summary>
        /// Gets or sets the engine temp.
        /// </summary>
        /// <value>The engine temp.</value>
        /// <remarks>
        /// <para>AC=5005 i.e. devcon=5005</para>
        /// </remarks>
        [DatabaseField("EngineTemp", DbType.Int32)]
        public int EngineTemp
        {
            get { return this.engineTemp; }
            set
            {
                if (this.OnPropertyChanging(this.engineTemp, value))
                {
                    this.engineTemp = value;
                    this.OnValidateProperty("EngineTemp");
                }
            }
        }

        /// <summary>
        /// This property and JourneyMaximumDeceleration carry no DatabaseField attribute, so they
        /// are not mapped to a column. They only exist on the object in memory.
        /// </summary>
        private double journeyMaximumAcceleration;
        /// <summary>
        /// Gets or sets the journey maximum acceleration.
        /// </summary>
        /// <value>The journey maximum acceleration.</value>
        /// <remarks>
        /// <para>AC=5007 i.e. devcon=5007</para>
        /// <para>Journey Max Min to be added (Will not replace existing)
        /// 1) Journey Max and Min will have no persistence (except where available through LED table)
        /// 2) Journey Max and Min related to unit id (db) servers need to be in memory (linked to device contexts)
        /// 3) Can Data cannot resolve this issue</para>
        /// </remarks>
        public double JourneyMaximumAcceleration
        {
            get { return this.journeyMaximumAcceleration; }
            set
            {
                if (this.OnPropertyChanging(this.journeyMaximumAcceleration, value))
                {
                    this.journeyMaximumAcceleration = value;
                    this.OnValidateProperty("JourneyMaximumAcceleration");
                }
            }
        }

        private double journeyMaximumDeceleration;
        /// <summary>
        /// Gets or sets the journey maximum deceleration.
        /// </summary>
        /// <value>The journey maximum deceleration.</value>
        public double JourneyMaximumDeceleration
        {
            // This is the only getter here that reads the field without "this."; it behaves the
            // same as the others.
            get
            {
                return journeyMaximumDeceleration;
            }
            set
            {
                if (this.OnPropertyChanging(this.journeyMaximumDeceleration, value))
                {
                    this.journeyMaximumDeceleration = value;
                    this.OnValidateProperty("JourneyMaximumDeceleration");
                }
            }
        }

        private double maximumAcceleration;

        /// <summary>
        /// Gets or sets the max acc.
        /// </summary>
        /// <value>The max acc.</value>
        /// <remarks>
        /// <para>AC=5007 i.e. devcon=5007</para>
        /// <para>Journey Max Min to be added (Will not replace existing)
        /// 1) Journey Max and Min will have no persistence (except where available through LED table)
        /// 2) Journey Max and Min related to unit id (db) servers need to be in memory (linked to device contexts)
        /// 3) Can Data cannot resolve this issue
        /// NOTE:Renamed to MaxAcc from MaximumAcceleration</para>
        /// </remarks>
        [DatabaseField("MaxAcc", DbType.Double)]
        public double MaximumAcceleration
        {
            get { return this.maximumAcceleration; }
            set
            {
                if (this.OnPropertyChanging(this.maximumAcceleration, value))
                {
                    this.maximumAcceleration = value;
                    this.OnValidateProperty("MaximumAcceleration");
                }
            }
        }

        private double maximumDeceleration;

        /// <summary>
        /// Gets or sets the max dec.
        /// </summary>
        /// <value>The max dec.</value>
        /// <remarks>
        /// <para>AC=5007 i.e. devcon=5007</para>
        /// <para>Journey Max Min to be added (Will not replace existing)
        /// 1) Journey Max and Min will have no persistence (except where available through LED table)
        /// 2) Journey Max and Min related to unit id (db) servers need to be in memory (linked to device contexts)
        /// 3) Can Data cannot resolve this issue
        /// NOTE:Renamed to MaxDec from MaximumDeceleration</para>
        /// </remarks>
        [DatabaseField("MaxDec", DbType.Double)]
        public double MaximumDeceleration
        {
            get { return this.maximumDeceleration; }
            set
            {
                if (this.OnPropertyChanging(this.maximumDeceleration, value))
                {
                    this.maximumDeceleration = value;
                    this.OnValidateProperty("MaximumDeceleration");
                }
            }
        }

        /// <summary>
        /// The collection is created with the object and the property has no setter. Callers must
        /// add to or clear this instance instead of replacing it, so AxleWeights is never null
        /// here. It has no DatabaseField attribute, so it is not mapped to a column.
        /// </summary>
        private Collection<CanDataAxleWeight> axleWeights = new Collection<CanDataAxleWeight>();
        /// <summary>
        /// Gets the axle weights.
        /// </summary>
        /// <value>The axle weights.</value>
        public Collection<CanDataAxleWeight> AxleWeights
        {
            get { return this.axleWeights; }
        }
    }
}
