using System;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Vehicle Daily Summmary Object
    /// </summary>
    public class VehicleDailySummary:BaseObject
    {

        #region Members
        /// <summary>
        /// Every setter follows one pattern: OnPropertyChanging decides whether anything happens,
        /// then the field is set, validated and announced.
        /// </summary>
        private int companyId;
        /// <summary>
        /// Gets or sets the company id.
        /// </summary>
        /// <value>The company id.</value>
        public int CompanyId
        {
            get{return companyId;}
            set
            {
                if (OnPropertyChanging(companyId,value))
                {
                    companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }

        private DateTime dayStamp;
        /// <summary>
        /// Gets or sets the day stamp.
        /// </summary>
        /// <value>The day stamp.</value>
        public DateTime DayStamp
        {
            get{return dayStamp;}
            set
            {
                if (OnPropertyChanging(dayStamp,value))
                {
                    dayStamp = value;
                    OnValidateProperty("DayStamp");
                    OnPropertyChanged("DayStamp");
                }
            }
        }

        private long unitId;
        /// <summary>
        /// Gets or sets the unit id.
        /// </summary>
        /// <value>The unit id.</value>
        public long UnitId
        {
            get{return unitId;}
            set
            {
                if (OnPropertyChanging(unitId,value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        private int journies;
        /// <summary>
        /// Gets or sets the journies.
        /// </summary>
        /// <value>The journies.</value>
        public int Journies
        {
            get{return journies;}
            set
            {
                if (OnPropertyChanging(journies,value))
                {
                    journies = value;
                    OnValidateProperty("Journies");
                    OnPropertyChanged("Journies");
                }
            }
        }

        private DateTime startDate;
        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        public DateTime StartDate
        {
            get{return startDate;}
            set
            {
                if (OnPropertyChanging(startDate,value))
                {
                    startDate = value;
                    OnValidateProperty("StartDate");
                    OnPropertyChanged("StartDate");
                }
            }
        }

        private double odometerStart;
        /// <summary>
        /// Gets or sets the odometer start.
        /// </summary>
        /// <value>The odometer start.</value>
        public double OdometerStart
        {
            get{return odometerStart;}
            set
            {
                if (OnPropertyChanging(odometerStart,value))
                {
                    odometerStart = value;
                    OnValidateProperty("OdometerStart");
                    OnPropertyChanged("OdometerStart");
                }
            }
        }

        private double totalFuelStart;
        /// <summary>
        /// Gets or sets the total fuel at the start.
        /// </summary>
        /// <value>The total fuel at the start.</value>
        public double TotalFuelStart
        {
            get{return totalFuelStart;}
            set
            {
                if (OnPropertyChanging(totalFuelStart,value))
                {
                    totalFuelStart = value;
                    // This raises validation and change for "TotalFuelUsed", not for
                    // "TotalFuelStart".
                    OnValidateProperty("TotalFuelUsed");
                    OnPropertyChanged("TotalFuelUsed");
                }
            }
        }

        private DateTime endTime;
        /// <summary>
        /// Gets or sets the end time.
        /// </summary>
        /// <value>The end time.</value>
        public DateTime EndTime
        {
            get{return endTime;}
            set
            {
                if (OnPropertyChanging(endTime,value))
                {
                    endTime = value;
                    OnValidateProperty("EndTime");
                    OnPropertyChanged("EndTime");
                }
            }
        }

        private double odometerEnd;
        /// <summary>
        /// Gets or sets the odometer end.
        /// </summary>
        /// <value>The odometer end.</value>
        public double OdometerEnd
        {
            get{return odometerEnd;}
            set
            {
                if (OnPropertyChanging(odometerEnd,value))
                {
                    odometerEnd = value;
                    OnValidateProperty("OdometerEnd");
                    OnPropertyChanged("OdometerEnd");
                }
            }
        }

        private double totalFuelEnd;
        /// <summary>
        /// Gets or sets the total fuel at the end.
        /// </summary>
        /// <value>The total fuel at the end.</value>
        public double TotalFuelEnd
        {
            get{return totalFuelEnd;}
            set
            {
                if (OnPropertyChanging(totalFuelEnd,value))
                {
                    totalFuelEnd = value;
                    // This also reports "TotalFuelUsed", so bindings to that name refresh when
                    // either fuel reading changes.
                    OnValidateProperty("TotalFuelUsed");
                    OnPropertyChanged("TotalFuelUsed");
                }
            }
        }

        private string dayTotalTime;
        /// <summary>
        /// Gets or sets the day total time.
        /// </summary>
        /// <value>The day total time.</value>
        public string DayTotalTime
        {
            get{return dayTotalTime;}
            set
            {
                if (OnPropertyChanging(dayTotalTime,value))
                {
                    dayTotalTime = value;
                    OnValidateProperty("DayTotalTime");
                    OnPropertyChanged("DayTotalTime");
                }
            }
        }
        /// <summary>
        /// Parses the stored string on every read. For example, "1:30:00" gives 90 minutes. A null
        /// or unparseable string throws.
        /// </summary>
        public TimeSpan DayTotalTimeSpan
        {
            get
            {
                return TimeSpan.Parse(dayTotalTime);
            }
        }


        /// <summary>
        /// The setter skips the change and validation hooks, so this property raises no
        /// notification when it is set.
        /// </summary>
        private string journeyTotalDuration;
        /// <summary>
        /// Gets or sets the journey total duration.
        /// </summary>
        /// <value>The journey total duration.</value>
        public string JourneyTotalDuration
        {
            get{return journeyTotalDuration;}
            set
            {
                    journeyTotalDuration = value;
            }
        }
        /// <summary>
        /// Throws if the string has been set to null or to text TimeSpan cannot parse.
        /// </summary>
        public TimeSpan JourneyTotalDurationSpan
        {
            get
            {

                return TimeSpan.Parse(journeyTotalDuration);
            }
        }



        private string idleTime;
        /// <summary>
        /// Gets or sets the idle time.
        /// </summary>
        /// <value>The idle time.</value>
        public string IdleTime
        {
            get{return idleTime;}
            set
            {
                if (OnPropertyChanging(idleTime,value))
                {
                    idleTime = value;
                    OnValidateProperty("IdleTime");
                    OnPropertyChanged("IdleTime");
                }
            }
        }
        /// <summary>
        /// The default "0:0:0" parses to TimeSpan.Zero.
        /// </summary>
        public TimeSpan IdleTimeSpan
        {
            get
            {
                return TimeSpan.Parse(idleTime);
            }
        }

        private string drivingTime;
        /// <summary>
        /// Gets or sets the driving time.
        /// </summary>
        /// <value>The driving time.</value>
        public string DrivingTime
        {
            get{return drivingTime;}
            set
            {
                if (OnPropertyChanging(drivingTime,value))
                {
                    drivingTime = value;
                    OnValidateProperty("DrivingTime");
                    OnPropertyChanged("DrivingTime");
                }
            }
        }
        /// <summary>
        /// Parsing follows the current culture's TimeSpan rules.
        /// </summary>
        public TimeSpan DrivingTimeSpan
        {
            get
            {
                return TimeSpan.Parse(drivingTime);
            }
        }

        
        private string standingTime;
        /// <summary>
        /// Gets or sets the standing time.
        /// </summary>
        /// <value>The standing time.</value>
        public string StandingTime
        {
            get{return standingTime;}
            set
            {
                if (OnPropertyChanging(standingTime,value))
                {
                    standingTime = value;
                    OnValidateProperty("StandingTime");
                    OnPropertyChanged("StandingTime");
                }
            }
        }
        /// <summary>
        /// Throws if the string has been set to null or to text TimeSpan cannot parse.
        /// </summary>
        public TimeSpan StandingTimeSpan
        {
            get
            {
                return TimeSpan.Parse(standingTime);
            }
        }

        
        /// <summary>
        /// This and the kilometre value are stored independently. Nothing here converts one into
        /// the other.
        /// </summary>
        private double distanceTravelledInMiles;
        /// <summary>
        /// Distance travelled in miles during a journey.
        /// </summary>
        public double DistanceTravelledInMiles
        {
            get { return distanceTravelledInMiles; }
            set
            {
                if (OnPropertyChanging(distanceTravelledInMiles, value))
                {
                    distanceTravelledInMiles = value;
                    OnValidateProperty("DistanceTravelledInMiles");
                    OnPropertyChanged("DistanceTravelledInMiles");
                }
            }
        }

        private double distanceTravelledInKilometeres;
        /// <summary>
        /// Distance travelled in kilometers during a journey
        /// </summary>
        public double DistanceTravelledInKilometers
        {
            get { return distanceTravelledInKilometeres; }
            set
            {
                if (OnPropertyChanging(distanceTravelledInKilometeres, value))
                {
                    distanceTravelledInKilometeres = value;
                    OnValidateProperty("DistanceTravelledInKilometers");
                    OnPropertyChanged("DistanceTravelledInKilometers");
                }
            }
        }

        /// <summary>
        /// This and the gallon value are set separately, with no conversion between them.
        /// </summary>
        private double litresOfFuelUsed;
        /// <summary>
        /// Number of litres of fuel used.
        /// </summary>
        public double LitresOfFuelUsed
        {
            get { return litresOfFuelUsed; }
            set
            {
                if (OnPropertyChanging(litresOfFuelUsed, value))
                {
                    litresOfFuelUsed = value;
                    OnValidateProperty("LitresOfFuelUsed");
                    OnPropertyChanged("LitresOfFuelUsed");
                }
            }
        }

        private double gallonsOfFuelUsed;
        /// <summary>
        /// Number of gallons of fuel used.
        /// </summary>
        public double GallonsOfFuelUsed
        {
            get { return gallonsOfFuelUsed; }
            set
            {
                if (OnPropertyChanging(gallonsOfFuelUsed, value))
                {
                    gallonsOfFuelUsed = value;
                    OnValidateProperty("GallonsOfFuelUsed");
                    OnPropertyChanged("GallonsOfFuelUsed");
                }
            }
        }
        #endregion

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VehicleDailySummary"/> class.
        /// </summary>
        public VehicleDailySummary()
        {
            
            // Fields are assigned directly between BeginInitialize and EndInitialize, so no change
            // hooks fire during construction.
            BeginInitialize();
            // DateTime.MinValue marks a time that has not been set.
            dayStamp = DateTime.MinValue;
            endTime = DateTime.MinValue;
            // The duration strings start as "0:0:0" so that the TimeSpan properties parse to zero
            // instead of throwing on null.
            dayTotalTime = "0:0:0";
            journeyTotalDuration = "0:0:0";
            idleTime = "0:0:0";
            drivingTime = "0:0:0";
            standingTime = "0:0:0";
            EndInitialize();
        }
        #endregion


    }
}
