/*
 * Holds one unit's driving statistics (times in seconds, distance in metres, fuel in litres, harsh
 * event counts and rates, speeds) and derives display values from them: miles and kilometres,
 * gallons, fuel economy, CO2, formatted durations, idling and speeding percentages, average speeds
 * and mileage cost. Stored values come either from the notifying setters or from
 * LoadBaseValuesFromReader, which writes fields directly. Derived getters compute on each read and
 * have no setters, so Refresh is how bound views learn that they have changed.
 */
using System;
using System.Linq;
using System.Data;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Behaviour.Base
{
	/// <summary>
	/// This class encapsulates statistics about a vehicle (unit).
	/// </summary>
	public class Statistic : BaseObject
	{
		private long unitId;
		private string registration;
		private string groupName;
		private string label;
		/// <summary>
		/// Time fields hold whole seconds; engine-on, driving, standing, idle and speeding time
		/// feed the formatted strings, and idle and speeding time are also divided by engine-on
		/// time for the percentages below.
		/// </summary>
		private int ignitionOnTimeSeconds;
		private int journies;
		private int idleTimeSeconds;
		private int drivingTimeSeconds;
		private int engineOnTimeSeconds;
		private int standingTimeSeconds;
		/// <summary>
		/// Distance in metres and fuel in litres are the base values from which the distance,
		/// economy, CO2, average speed and mileage cost getters convert.
		/// </summary>
		private double distanceInMetres;
		private double fuelLitres;
		private int harshAccelerationEventCount = 0;
		private decimal harshAccelerationEventsPerHour = 0;
		private int harshDecelerationEventCount = 0;
		private decimal harshDecelerationEventsPerHour = 0;
		private int maxSpeed = 0;
		private double maxRpm = 0;
		private int greenBandSeconds = 0;
		private int acceleratorPedalOver95PercentSeconds = 0;
		private int cruiseSeconds = 0;
		/// <summary>
		/// These are the averages as loaded from the row; they are separate from AverageSpeedMph
		/// and AverageSpeedKph, which are recomputed from distance and driving time.
		/// </summary>
		private double averageKmph = 0;
		private double averageMph = 0;
		private double utilisation;
		private int speedingTimeSeconds;
		/// <summary>
		/// Holds any caller-supplied object; nothing in this class reads it.
		/// </summary>
		private object tag;


		/// <summary>
		/// Each stored property follows the same pattern: the value is applied only when
		/// OnPropertyChanging returns true, then OnValidateProperty and OnPropertyChanged run with
		/// the property's name. The name strings must therefore match the property names for
		/// bindings to update.
		/// </summary>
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


        public string Registration
		{
			get { return registration; }
			set
			{
				if(OnPropertyChanging(registration, value))
				{
					registration = value;
					OnValidateProperty("Registration");
					OnPropertyChanged("Registration");
				}
			}
		}


        public string GroupName
		{
			get { return groupName; }
			set
			{
				if(OnPropertyChanging(groupName, value))
				{
					groupName = value;
					OnValidateProperty("GroupName");
					OnPropertyChanged("GroupName");
				}
			}
		}


        /// <summary>
        /// GetPeriodNumber parses this as a two-digit month, one separator character and a year;
        /// LoadBaseValuesFromReader does not set it.
        /// </summary>
        public string Label
		{
			get { return label; }
			set
			{
				if(OnPropertyChanging(label, value))
				{
					label = value;
					OnValidateProperty("Label");
					OnPropertyChanged("Label");
				}
			}
		}


		public int IgnitionOnTimeSeconds
		{
			get { return ignitionOnTimeSeconds; }
			set
			{
				if(OnPropertyChanging(ignitionOnTimeSeconds, value))
				{
					ignitionOnTimeSeconds = value;
					OnValidateProperty("IgnitionOnTimeSeconds");
					OnPropertyChanged("IgnitionOnTimeSeconds");
				}
			}
		}


        /// <summary>
        /// Gets or sets the number of journies.
        /// </summary>
        public int Journies
        {
            get
            {
                return this.journies;
            }

            set
            {
                if (OnPropertyChanging(this.journies, value))
                {
                    this.journies = value;
                    OnValidateProperty("Journies");
                    OnPropertyChanged("Journies");
                }
            }
        }


		public int IdleTimeSeconds
		{
			get { return idleTimeSeconds; }
			set
			{
				if(OnPropertyChanging(idleTimeSeconds, value))
				{
					idleTimeSeconds = value;
					OnValidateProperty("IdleTimeSeconds");
					OnPropertyChanged("IdleTimeSeconds");
				}
			}
		}


		public int DrivingTimeSeconds
		{
			get { return drivingTimeSeconds; }
			set
			{
				if(OnPropertyChanging(drivingTimeSeconds, value))
				{
					drivingTimeSeconds = value;
					OnValidateProperty("DrivingTimeSeconds");
					OnPropertyChanged("DrivingTimeSeconds");
				}
			}
		}


		public int EngineOnTimeSeconds
		{
			get { return engineOnTimeSeconds; }
			set
			{
				if(OnPropertyChanging(engineOnTimeSeconds, value))
				{
					engineOnTimeSeconds = value;
					OnValidateProperty("EngineOnTimeSeconds");
					OnPropertyChanged("EngineOnTimeSeconds");
				}
			}
		}


		public int StandingTimeSeconds
		{
			get { return standingTimeSeconds; }
			set
			{
				if(OnPropertyChanging(standingTimeSeconds, value))
				{
					standingTimeSeconds = value;
					OnValidateProperty("StandingTimeSeconds");
					OnPropertyChanged("StandingTimeSeconds");
				}
			}
		}



        public double DistanceInMetres
        {
            get
            {
                return this.distanceInMetres;
            }

            set
            {
                if (OnPropertyChanging(this.distanceInMetres, value))
                {
                    this.distanceInMetres = value;
                    OnValidateProperty("DistanceInMetres");
                    OnPropertyChanged("DistanceInMetres");
                }
            }
        }


        public double FuelLitres
        {
            get
            {
                return this.fuelLitres;
            }

            set
            {
                if (OnPropertyChanging(this.fuelLitres, value))
                {
                    this.fuelLitres = value;
                    OnValidateProperty("FuelLitres");
                    OnPropertyChanged("FuelLitres");
                }
            }
        }


        /// <summary>
        /// Gets or sets the harsh acceleration event count.
        /// </summary>
        public int HarshAccelerationEventCount
        {
            get
            {
                return this.harshAccelerationEventCount;
            }

            set
            {
                if (OnPropertyChanging(this.harshAccelerationEventCount, value))
                {
                    this.harshAccelerationEventCount = value;
                    OnValidateProperty("HarshAccelerationEventCount");
                    OnPropertyChanged("HarshAccelerationEventCount");
                }
            }
        }


		/// <summary>
		/// Loaded as a decimal from the HarshAccelerationEventsPerHour column; no code here derives
		/// it from the count and a time.
		/// </summary>
		public Decimal HarshAccelerationEventsPerHour
		{
			get { return harshAccelerationEventsPerHour; }
			set
			{
				if(OnPropertyChanging(harshAccelerationEventsPerHour, value))
				{
					harshAccelerationEventsPerHour = value;
					OnValidateProperty("HarshAccelerationEventsPerHour");
					OnPropertyChanged("HarshAccelerationEventsPerHour");
				}
			}
		}


        /// <summary>
        /// Gets or sets the harsh deceleration event count.
        /// </summary>
        public int HarshDecelerationEventCount
        {
            get
            {
                return this.harshDecelerationEventCount;
            }

            set
            {
                if (OnPropertyChanging(this.harshDecelerationEventCount, value))
                {
                    this.harshDecelerationEventCount = value;
                    OnValidateProperty("HarshDecelerationEventCount");
                    OnPropertyChanged("HarshDecelerationEventCount");
                }
            }
        }


		public decimal HarshDecelerationEventsPerHour
		{
			get { return harshDecelerationEventsPerHour; }
			set
			{
				if(OnPropertyChanging(harshDecelerationEventsPerHour, value))
				{
					harshDecelerationEventsPerHour = value;
					OnValidateProperty("HarshDecelerationEventsPerHour");
					OnPropertyChanged("HarshDecelerationEventsPerHour");
				}
			}
		}


        public int MaxSpeed
        {
            get
            {
                return this.maxSpeed;
            }

            set
            {
                if (OnPropertyChanging(this.maxSpeed, value))
                {
                    this.maxSpeed = value;
                    OnValidateProperty("MaxSpeed");
                    OnPropertyChanged("MaxSpeed");
                }
            }
        }


        public double MaxRpm
        {
            get
            {
                return this.maxRpm;
            }

            set
            {
                if (OnPropertyChanging(this.maxRpm, value))
                {
                    this.maxRpm = value;
                    OnValidateProperty("MaxRpm");
                    OnPropertyChanged("MaxRpm");
                }
            }
        }


		public int GreenBandSeconds
		{
			get { return greenBandSeconds; }
			set
			{
				if(OnPropertyChanging(greenBandSeconds, value))
				{
					greenBandSeconds = value;
					OnValidateProperty("GreenBandSeconds");
					OnPropertyChanged("GreenBandSeconds");
				}
			}
		}


		public int AcceleratorPedalOver95PercentSeconds
		{
			get { return acceleratorPedalOver95PercentSeconds; }
			set
			{
				if(OnPropertyChanging(acceleratorPedalOver95PercentSeconds, value))
				{
					acceleratorPedalOver95PercentSeconds = value;
					OnValidateProperty("AcceleratorPedalOver95PercentSeconds");
					OnPropertyChanged("AcceleratorPedalOver95PercentSeconds");
				}
			}
		}


		public int CruiseSeconds
		{
			get { return cruiseSeconds; }
			set
			{
				if(OnPropertyChanging(cruiseSeconds, value))
				{
					cruiseSeconds = value;
					OnValidateProperty("CruiseSeconds");
					OnPropertyChanged("CruiseSeconds");
				}
			}
		}


		public double AverageKmph
		{
			get { return averageKmph; }
			set
			{
				if(OnPropertyChanging(averageKmph, value))
				{
					averageKmph = value;
					OnValidateProperty("AverageKmph");
					OnPropertyChanged("AverageKmph");
				}
			}
		}


		public double AverageMph
		{
			get { return averageMph; }
			set
			{
				if(OnPropertyChanging(averageMph, value))
				{
					averageMph = value;
					OnValidateProperty("AverageMph");
					OnPropertyChanged("AverageMph");
				}
			}
		}


        /// <summary>
        /// Gets or sets the utilisation of the unit.
        /// </summary>
        public double Utilisation
        {
            get
            {
                return this.utilisation;
            }

            set
            {
                if (OnPropertyChanging(this.utilisation, value))
                {
                    this.utilisation = value;
                    OnValidateProperty("Utilisation");
                    OnPropertyChanged("Utilisation");
                }
            }
        }


        /// <summary>
        /// Gets or sets the speeding time in seconds.
        /// </summary>
        public int SpeedingTimeSeconds
        {
            get
            {
                return this.speedingTimeSeconds;
            }

            set
            {
                if (OnPropertyChanging(this.speedingTimeSeconds, value))
                {
                    this.speedingTimeSeconds = value;
                    OnValidateProperty("SpeedingTimeSeconds");
                    OnPropertyChanged("SpeedingTimeSeconds");
                }
            }
        }


		/// <summary>
		/// Computed on each read from distanceInMetres; since it has no setter, a binding sees a
		/// new value only after Refresh raises its notice.
		/// </summary>
		public double DistanceMiles
		{
			get { return ConversionFunctions.MetersToMiles(distanceInMetres); }
		}


		public double DistanceKilometers
		{
            get { return ConversionFunctions.MetersToKilometers(distanceInMetres); }
		}


		/// <summary>
		/// Gallons come from litres through ConversionFunctions, and this value also feeds Co2Lbs.
		/// </summary>
		public double FuelUsedGallons
		{
            get { return ConversionFunctions.LitresToGallons(fuelLitres); }
		}


        /// <summary>
        /// Both economy figures are handed to ScoreCardHelper with the raw metres and litres, so
        /// any unit conversion and zero handling happen there.
        /// </summary>
        public double FuelEconomyMpg
        {
            get { return ScoreCardHelper.FuelEconomyMpg(distanceInMetres, fuelLitres); }
        }

        public double FuelEconomyLitrePer100Km
        {
            get { return ScoreCardHelper.FuelEconomyLitrePer100Km(distanceInMetres, fuelLitres); }
        }

        /// <summary>
        /// The pound figure starts from FuelUsedGallons while the kilogram figure starts from
        /// litres directly, so each conversion works in its own fuel unit.
        /// </summary>
        public double Co2Lbs
        {
            get { return ConversionFunctions.CarbonFootPrintLbs(FuelUsedGallons); }
        }

        public double CO2Kgs
        {
            get { return ConversionFunctions.CarbonFootPrintKgs(fuelLitres); }
        }


		/// <summary>
		/// Each duration string converts whole seconds to a TimeSpan and formats it with the
		/// ToFormattedString extension; for example, 5400 seconds becomes a TimeSpan of 1 hour 30
		/// minutes before formatting.
		/// </summary>
		public String EngineOnTimeString
		{
            get { return TimeSpan.FromSeconds(engineOnTimeSeconds).ToFormattedString(); }
		}

		public String DrivingTimeString
		{
			get { return TimeSpan.FromSeconds(drivingTimeSeconds).ToFormattedString(); }
		}

		public String StandingTimeString
		{
            get { return TimeSpan.FromSeconds(standingTimeSeconds).ToFormattedString(); }
		}

		public String IdleTimeString
		{
            get { return TimeSpan.FromSeconds(idleTimeSeconds).ToFormattedString(); }
		}

		/// <summary>
		/// Idle time as a share of engine-on time, in percent rounded through
		/// MathsFunctions.RoundValue with 2 places. When engine-on time is zero the result stays 0
		/// instead of dividing by zero. For example, 900 idle seconds over 3600 engine-on seconds
		/// gives 0.25 * 100 = 25.00.
		/// </summary>
		public Double IdlingPercentage
		{
			get
			{
				double idlingPercentage = 0;

                if (this.engineOnTimeSeconds != 0)
                {
                    idlingPercentage = MathsFunctions.RoundValue(((double)idleTimeSeconds / (double)engineOnTimeSeconds) * 100, 2);
				}

				return idlingPercentage;
			}
		}

		public String IdlingPercentageString
		{
			// The custom format has a positive and a negative section and no grouping separators,
			// so 25 gives 25.00% and -12.5 gives 12.50-%, with the minus sign trailing.
			get { return IdlingPercentage.ToString("############0.00;############0.00-") + "%"; }
		}

        public String SpeedingTimeString
        {
            get { return TimeSpan.FromSeconds(this.speedingTimeSeconds).ToFormattedString(); }
        }

        /// <summary>
        /// Follows the same rule as IdlingPercentage but with speeding time as the numerator, still
        /// divided by engine-on time rather than driving time; the result is 0 when engine-on time
        /// is zero.
        /// </summary>
        public double SpeedingPercentage
        {
            get
            {
                double percentage = 0;

                if (engineOnTimeSeconds != 0)
                {
                    percentage = MathsFunctions.RoundValue(((double)speedingTimeSeconds / (double)engineOnTimeSeconds) * 100, 2);
                }

                return percentage;
            }
        }

        public string SpeedingPercentageString
        {
            get { return SpeedingPercentage.ToString("############0.00;############0.00-") + "%"; }
        }


		/// <summary>
		/// Recomputed from distance and driving time rather than taken from averageMph: miles
		/// divided by driving seconds, times 3600, gives miles per hour. For example, 15 miles over
		/// 1800 driving seconds gives 15 / 1800 * 3600 = 30.00; zero driving time gives 0.
		/// </summary>
		public Double AverageSpeedMph
		{
			get
			{
				double averageSpeed = 0;

                if (drivingTimeSeconds != 0)
                {
                    averageSpeed = ConversionFunctions.MetersToMiles(distanceInMetres) / (double)drivingTimeSeconds * 3600;
				}

				return MathsFunctions.RoundValue(averageSpeed, 2);
			}
		}

		/// <summary>
		/// Kilometre version of the same formula; for example, 45 km over 5400 seconds gives 45 /
		/// 5400 * 3600 = 30.00, and zero driving time gives 0.
		/// </summary>
		public Double AverageSpeedKph
		{
			get
			{
				double averageSpeed = 0;

                if (drivingTimeSeconds != 0)
                {
                    averageSpeed = ConversionFunctions.MetersToKilometers(distanceInMetres) / (double)drivingTimeSeconds * 3600;
				}

				return MathsFunctions.RoundValue(averageSpeed, 2);
			}
		}

		public object Tag
		{
			get { return tag; }
			set
			{
				if(OnPropertyChanging(tag, value))
				{
					tag = value;
					OnValidateProperty("Tag");
					OnPropertyChanged("Tag");
				}
			}
		}


        /// <summary>
        /// Gets the mileage cost.
        /// </summary>
        /// <value>The mileage cost.</value>
        public Double MileageCost
        {
            // Multiplies the miles from DistanceMiles by the fixed factor 2.6 and rounds to two
            // places, so 10 miles gives 26.00.
            get { return MathsFunctions.RoundValue(this.DistanceMiles * 2.6, 2); }
        }


		/// <summary>
		/// Starts the three text fields as empty strings rather than null; Label stays empty until
		/// set, and GetPeriodNumber throws on an empty label.
		/// </summary>
		public Statistic()
		{
			registration = "";
            label = "";
            groupName = "";
		}

        //This manually invokes a property change event for certain properties.
        //Calling this method means that the bindings will be updated.
        public void Refresh()
        {
            // Derived getters have no setters, so nothing else raises their notices. Only the
            // names listed here are raised, one after another, each without checking whether its
            // value actually moved.
            OnPropertyChanged("DistanceTravelledMeters");
            OnPropertyChanged("FuelUsedLitres");
            OnPropertyChanged("FuelUsedGallons");
            OnPropertyChanged("FuelEconomyMpg");
            OnPropertyChanged("FuelEconomyLitrePer100Km");
            OnPropertyChanged("Co2Lbs");
            OnPropertyChanged("CO2Kgs");
            OnPropertyChanged("DistanceMiles");
            OnPropertyChanged("DistanceKilometers");
            OnPropertyChanged("EngineOnTimeString");
            OnPropertyChanged("DrivingTimeString");
            OnPropertyChanged("IdleTimeString");
            OnPropertyChanged("IdlingPercentage");
            OnPropertyChanged("IdlingPercentageString");
            OnPropertyChanged("SpeedingTimeSeconds");
            OnPropertyChanged("SpeedingPercentage");
            OnPropertyChanged("SpeedingPercentageString");
            OnPropertyChanged("MileageCost");
        }


        /// <summary>
        /// Gets the period number (which is related to the month) from the label, eg '08-11', which would give 1108.
        /// </summary>
        /// <returns></returns>
        public int GetPeriodNumber()
        {
            //First two chars are month and rest is year.
            int dataMonth = int.Parse(label.Substring(0, 2));
            // The character at index 2 is skipped as the separator, and the year is multiplied by
            // 100 so the result orders by year first, with the month in the last two digits. A
            // label shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException, and an empty or non-numeric part makes int.Parse throw
            // FormatException.
            return int.Parse(label.Substring(3)) * 100 + dataMonth;
        }


		/// <summary>
		/// Copies the row's columns into the backing fields by column name, so no validation or
		/// change notice runs; Label and Tag are not set here. Some column names differ from the
		/// property names, such as VehicleReg for Registration and MaxRPM for MaxRpm, so renaming a
		/// property does not change what is read.
		/// </summary>
		public void LoadBaseValuesFromReader(IDataReader reader)
		{
			unitId = DataField.GetValue<long>(reader["UnitId"]);
			registration = DataField.GetValue<string>(reader["VehicleReg"]);
			groupName = DataField.GetValue<string>(reader["GroupName"]);
			ignitionOnTimeSeconds = DataField.GetValue<int>(reader["IgnitionOnTimeSeconds"]);
		    journies = DataField.GetValue<int>(reader["Journies"]);
			idleTimeSeconds = DataField.GetValue<int>(reader["IdleTimeSeconds"]);
			drivingTimeSeconds = DataField.GetValue<int>(reader["DrivingTimeSeconds"]);
			engineOnTimeSeconds = DataField.GetValue<int>(reader["EngineOnTimeSeconds"]);
			standingTimeSeconds = DataField.GetValue<int>(reader["StandingTimeSeconds"]);
			distanceInMetres = DataField.GetValue<double>(reader["DistanceInMetres"]);
			fuelLitres = DataField.GetValue<double>(reader["FuelLitres"]);
			harshAccelerationEventCount = DataField.GetValue<int>(reader["HarshAccelerationEventCount"]);
			harshAccelerationEventsPerHour = DataField.GetValue<decimal>(reader["HarshAccelerationEventsPerHour"]);
			harshDecelerationEventCount = DataField.GetValue<int>(reader["HarshDecelerationEventCount"]);
			harshDecelerationEventsPerHour = DataField.GetValue<decimal>(reader["HarshDecelerationEventsPerHour"]);
			maxSpeed = DataField.GetValue<int>(reader["MaxSpeed"]);
			maxRpm = DataField.GetValue<double>(reader["MaxRPM"]);
			greenBandSeconds = DataField.GetValue<int>(reader["GreenBandSeconds"]);
			acceleratorPedalOver95PercentSeconds = DataField.GetValue<int>(reader["AcceleratorPedalOver95PercentSeconds"]);
			cruiseSeconds = DataField.GetValue<int>(reader["CruiseSeconds"]);
			averageKmph = DataField.GetValue<double>(reader["AverageKMPH"]);
			averageMph = DataField.GetValue<double>(reader["AverageMPH"]);
			utilisation = DataField.GetValue<double>(reader["Utilisation"]);
			speedingTimeSeconds = DataField.GetValue<int>(reader["SpeedingTimeSeconds"]);
		}


	}

}
