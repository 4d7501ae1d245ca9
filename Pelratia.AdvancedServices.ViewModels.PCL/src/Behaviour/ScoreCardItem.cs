/*
 * Wraps one IScoreCard in a bindable view model that turns its raw counts, seconds, metres and
 * litres into display strings, and that falls back to fixed defaults when no card is set. Setting
 * ScoreCard raises no change notification, so callers call Refresh to repaint the bound views. It
 * also loads two related lists through one lazily created service client. DownloadRangePeriods
 * fills the per-day breakdown, and DownloadPreviousPeriods fills the earlier-period cards. Each
 * load opens with BeginRefresh and ends with exactly one Finished, either straight away when
 * nothing is requested or from the completion handlers. GradeScoreCard then writes grades and
 * percentages onto the legend items built from the card's performance matrix.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;

using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    public class ScoreCardItem: BaseModel, ICloneable 
    {
        private IScoreCard scoreCard;
        private Frequency scoreCardLevel;
        /// <summary>
        /// Two decimals. The negative section prints no leading sign and puts a literal minus at
        /// the end, so -3.5 shows as "3.50-" and 12 shows as "12.00".
        /// </summary>
        private const string MaskTwoPlace = "########0.00;########0.00-";
        private const string PercentageMask = "############0.00;############0.00-";
        private ObservableCollection<ComponentLegendItem> legendItems;

        /// <summary>
        /// This is separate from scoreCard.UnitId. The description and group lookups use this
        /// value, while Title, OrderDescription and OrderGroupDescription test the card's own id.
        /// </summary>
        public long UnitId { get; set; }

		public string DriverName { get; set; }

		private bool checkState;
		public bool CheckState 
		{
			get
			{
				return checkState;
			}
			set
			{
				checkState = value;
				this.OnPropertyChanged("CheckState");
			}
		}

		public int PeriodNumber { get; set; }

		private SecureDataServiceClient client; //Behaviour Analysis

        /// <summary>
        /// Notifications are posted through CurrentDispatcher, so bound views re-read on the UI
        /// thread even when the card was swapped from a service callback. Only the names listed
        /// here are raised. Title, the average speeds, the Driver*Time values and the green-band
        /// totals are not among them.
        /// </summary>
        public void Refresh()
        {
            CurrentDispatcher.BeginInvoke( () =>
            {
                OnPropertyChanged("HarshAccelerationEventsPerHour");
                OnPropertyChanged("HarshDescelerationEventsPerHour");
                OnPropertyChanged("EngineOnTime");
                OnPropertyChanged("DrivingTime");
                OnPropertyChanged("IdlingTime");
                OnPropertyChanged("HarshBrakingTime");
                OnPropertyChanged("HarshAccelerationTime");
                OnPropertyChanged("SpeedingTime");
                OnPropertyChanged("ExcessiveHarshBrakingTime");
                OnPropertyChanged("ExcessiveHarshAccelerationTime");
                OnPropertyChanged("ExcessiveSpeedingTime");

                OnPropertyChanged("TotalHarshBrakingTime");
                OnPropertyChanged("TotalHarshAccelerationTime");
                OnPropertyChanged("TotalSpeedingTime");
                OnPropertyChanged("TotalCruisingTime");

                OnPropertyChanged("FuelEconomy");
                OnPropertyChanged("DistanceTravelled");
                OnPropertyChanged("DistanceTravelledMiles");
                OnPropertyChanged("DistanceTravelledKilometers");
                OnPropertyChanged("FuelUsed");
                OnPropertyChanged("Co2Emission");
                OnPropertyChanged("ScoreCard");
            });
        }

		/// <summary>
		/// Assigning a new card leaves the legendItems cache and both period lists as they were.
		/// </summary>
		public IScoreCard ScoreCard
		{
			get { return scoreCard; }
			set { scoreCard = value; }
		}

		public bool IsGraded { get; set; }

		public Frequency ScoreCardLevel
		{
			get { return scoreCardLevel; }
			set { scoreCardLevel = value; }
		}	

		#region propertybookings
		/// <summary>
		/// Always reports clean, so this item never counts as having unsaved edits.
		/// </summary>
		public override bool IsDirty { get { return false; } }
		public string Title
		{ 
			get {
                if (scoreCard == null)
                {
                    return "Score Card";
                }

                // The wording splits on the card's id alone: 1000000 or above gives driver
                // wording, and anything lower gives unit wording.
                if (scoreCard.UnitId >= 1000000L) 
                {
                    return "Driver Score Card";
                }

                return "Unit Score Card";
			}
		}

        public string OrderDescription
        {
            get
            {
                if (scoreCard == null)
                {
                    return "Driver:";
                }

                if (scoreCard.UnitId >= 1000000L)
                {
                    return "Driver: ";
                }

                return "Unit: ";
            }
        }

	    /// <summary>
	    /// Read on each access from ClientDataCache using this item's UnitId, not the card's id.
	    /// </summary>
	    public string UnitDescription
	    {
			get { return AdvancedServices.Core.ClientDataCache.GetUnitOrDriverDescription(UnitId); } 
	    }

        public string EmployeeReference
        {
            get { return ""; }
        }

	    public string OrderGroupDescription
	    {
	        get
	        {
	            if (scoreCard == null)
	            {
	                return "Department: ";
	            }

	            if (scoreCard.UnitId >= 1000000L)
	            {
	                return "Department: ";
	            }

	            return "Fleet: ";
	        }
	    }

	    public string UnitGroup
		{
			get { return AdvancedServices.Core.ClientDataCache.GetUnitOrDriverGroup(UnitId); }
		}

        private string periodDescription = "";
		public string PeriodDescription
		{
            get
            {
                return periodDescription;
            }
            set
            {
                periodDescription = value;
            }
		}

        public string HarshAccelerationEventsPerHour
		{ 
		    get {
		        if (scoreCard == null)
		        {
		            return "0.00000";
		        }
                // Rates keep five decimals, unlike the two-place masks used for distance, fuel and
                // speed.
                return ScoreCard.NumberOfHarshAccelerationEventsPerHour.ToString("#########0.00000");
		    } 
		}

        public string HarshDescelerationEventsPerHour
		{ 
			get {
		        if (scoreCard == null)
		        {
		            return "0.00000";
		        } 
                return ScoreCard.NumberOfHarshDescelerationEventsPerHour.ToString("#########0.00000");
		    } 
		}



        public string EngineOnTime
		{ 
			get {
                if (scoreCard == null)
		        {
                    return "00:00:00";
		        }
                // The card stores these times as whole seconds, and TimeSpanString turns them into
                // the shared formatted display.
                return TimeSpanString(scoreCard.EngineOnTime);
		    } 
		}

        public string DrivingTime
		{ 
			get {			
				if (scoreCard == null)
				{
                    return "00:00:00";
				} 
                return TimeSpanString(scoreCard.DrivingTime);
			} 
		}

        public string IdlingTime
		{ 
			get {
		        if (scoreCard == null)
		        {
                    return "00:00:00";
		        } 
                return TimeSpanString(scoreCard.IdlingTime);
		    } 
		}

        public string HarshBrakingTime
		{ 			
			get {
				if (scoreCard == null)
				{
                    return "00:00:00";
				}
                return TimeSpanString(scoreCard.HarshBrakingTime);
			} 
		}

        public string HarshAccelerationTime
		{ 
			get {
		        if (scoreCard == null)
		        {
                    return "00:00:00";
		        }
                return TimeSpanString(scoreCard.HarshAccelerationTime);
		    } 
		}

        public string SpeedingTime
		{ 
			get {
		        if (scoreCard == null)
		        {
                    return "00:00:00";
		        }
                return TimeSpanString(scoreCard.SpeedingTime);
		    } 
		}		

        public string ExcessiveHarshBrakingTime
		{ 
			get {
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.ExcessiveHarshBrakingTime);
            } 
		}

        public string ExcessiveHarshAccelerationTime
		{ 
			get {
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.ExcessiveHarshAccelerationTime);
            } 
		}

        public string ExcessiveSpeedingTime
		{ 
			get {
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.ExcessiveSpeedingTime);
            } 
		}

		public string TotalHarshBrakingTime
		{
			get
			{
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                // The total is the plain band plus the excessive band. For example, 120 s plus 30
                // s formats as 150 seconds.
                return TimeSpanString(scoreCard.HarshBrakingTime + scoreCard.ExcessiveHarshBrakingTime);
			}
		}

		public string TotalHarshAccelerationTime
		{
			get
			{
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.HarshAccelerationTime + scoreCard.ExcessiveHarshAccelerationTime);
			}
		}

		public string TotalSpeedingTime
		{
			get
			{
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.SpeedingTime + scoreCard.ExcessiveSpeedingTime);
			}
		}	

        public string TotalCruisingTime
		{
			get
			{
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.CruisingTime);
			}
		}

        public string TotalRollingOrInTheGreenBand
        {
            get
            {
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.TotalRollingOrInTheGreenBand);
            }
        }

        public string TotalGreenBandOnly
        {
            get
            {
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.TotalGreenBandOnly);
            }
        }

        public string TotalRollingNotInGreenBand
        {
            get
            {
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.TotalRollingNotInGreenBand);
            }
        }


        public string TotalTimeAcceleratorInBand4and5
        {
            get
            {
                if (scoreCard == null)
                {
                    return "00:00:00";
                }
                return TimeSpanString(scoreCard.TotalTimeAcceleratorInBand4and5);
            }
        }	

        public string FuelEconomy
		{ 
			get {
                if (scoreCard == null)
                {
                    return "N/A";
                }	
				// The card provides both units itself, so nothing is converted here.
				return scoreCard.FuelEconomyMpg.ToString(MaskTwoPlace) + " MPG, "
			                 + scoreCard.FuelEconomyLitrePer100Km.ToString(MaskTwoPlace) + " L/100 KM";
			} 
		}

		public string DistanceTravelled
		{ 
			get {
                // There is no null check here because both parts already return 0 without a card,
                // which gives "0.00 M, 0.00 KM".
                return DistanceTravelledMiles.ToString(MaskTwoPlace) + " M, " 
			           + DistanceTravelledKilometers.ToString(MaskTwoPlace) + " KM";
			} 
		}

		public double DistanceTravelledMiles
		{ 
			get {
                if (scoreCard == null)
                {
                    return 0;
                }
                // DistanceTravelled on the card is in metres, and both unit properties convert
                // from that one value.
                return ConversionFunctions.MetersToMiles(scoreCard.DistanceTravelled);
			} 
		}

		public double DistanceTravelledKilometers
		{ 
			get {
                if (scoreCard == null)
                {
                    return 0;
                }
                return ConversionFunctions.MetersToKilometers(scoreCard.DistanceTravelled);
			} 
		}

		public string FuelUsed
		{ 
			get {
                if (scoreCard == null)
                {
                    return "N/A";
                }

                // FuelUsed on the card is in litres. Gallons are derived from it, and litres are
                // shown as stored.
                return ConversionFunctions.LitresToGallons(scoreCard.FuelUsed).ToString(MaskTwoPlace) + " gallons, "
			    + scoreCard.FuelUsed.ToString(MaskTwoPlace) + " litres";
			} 
		}

		public string Co2Emission
		{ 
			get {
                if (scoreCard == null)
                {
                    return "N/A";
                }

                // The pound figure is computed from gallons and the kilogram figure directly from
                // litres, so each helper gets the unit it takes.
                var lbs = ConversionFunctions.CarbonFootPrintLbs(ConversionFunctions.LitresToGallons(scoreCard.FuelUsed)).ToString(MaskTwoPlace) + " lbs.";
                var kg = ConversionFunctions.CarbonFootPrintKgs(scoreCard.FuelUsed).ToString(MaskTwoPlace) + " Kgs.";

			    return lbs + ", " + kg;
			} 
		}

		public string AverageSpeedMph
		{ 
			get {
                // A zero DrivingTime is caught here, because dividing the double distance by it
                // would give infinity or NaN.
                if (scoreCard == null || scoreCard.DrivingTime == 0)
			    {
                    return "0.00";
                }

                // Miles divided by driving seconds, times 3600, gives miles per hour. For example,
                // 30 miles over 3600 s gives 30.00.
                return MathsFunctions.RoundValue(DistanceTravelledMiles / 
                    scoreCard.DrivingTime * 3600d, 2).ToString(MaskTwoPlace);
			} 
		}

		public string AverageSpeedKph
		{ 
			get {
                if (scoreCard == null || scoreCard.DrivingTime == 0)
                {
                    return "0.00";
                }

                return MathsFunctions.RoundValue(DistanceTravelledKilometers / 
                    scoreCard.DrivingTime * 3600d, 2).ToString(MaskTwoPlace);
			} 
		}
		#endregion
						
		private ObservableCollection<IScoreCard> currentPeriodBreakdownScoreCards = new ObservableCollection<IScoreCard>();
		private ObservableCollection<IScoreCard> previousPeriodScoreCards = new ObservableCollection<IScoreCard>();

		/// <summary>
		/// Joins the first and last PeriodDescription in list order, such as "A to C" for cards A,
		/// B, C. It is empty until a previous-period fetch has filled the list.
		/// </summary>
		public string PreviousPeriodTitle
		{
			get
			{
				string result = "";
				if (previousPeriodScoreCards.Count > 0)
				{
                    result += previousPeriodScoreCards[0].PeriodDescription;
					result += " to ";
                    result += previousPeriodScoreCards[previousPeriodScoreCards.Count - 1].PeriodDescription;
				}
				return result;
			}
		}


	    public string DriverAvailabilityTime
	    {
		    get
		    {
			    if (scoreCard == null)
			    {
				    return "00:00:00";
			    }
                // The second counts are cast to int to match TimeSpanString's parameter.
                return TimeSpanString((int)scoreCard.DriverAvailabilityTimeSeconds);
		    }
	    }

	    public string DriverDrivingTime
	    {
		    get
		    {
			    if (scoreCard == null)
			    {
				    return "00:00:00";
			    }
                return TimeSpanString((int)scoreCard.DriverDrivingTimeSeconds);
		    }

	    }
	    public string DriverWorkingTime
	    {
		    get
		    {
			    if (scoreCard == null)
			    {
				    return "00:00:00";
			    }
                return TimeSpanString((int)scoreCard.DriverWorkingTimeSeconds);
		    }
	    }

	    public string DriverRestTime
	    {
		    get
		    {
			    if (scoreCard == null)
			    {
				    return "00:00:00";
			    }
                return TimeSpanString((int)scoreCard.DriverRestTimeSeconds);
		    }

	    }

        /// <summary>
        /// Built once on first read and then cached. An empty result is also cached when the matrix
        /// is null at that moment, and it is not rebuilt after a matrix appears.
        /// </summary>
        public ObservableCollection<ComponentLegendItem> LegendItems
        {
            get
            {
                if (legendItems == null)
                {
                    legendItems = new ObservableCollection<ComponentLegendItem>();
                    // Reading this with no card set throws, because scoreCard is dereferenced
                    // without a check.
                    if (scoreCard.PerformanceMatrix != null)
                    {
                        int count = 0;
                        foreach (MatrixColumn column in scoreCard.PerformanceMatrix.MatrixColumnCollection)
                        {
                            // count becomes each item's position, so 3 matrix columns give items
                            // 0, 1 and 2.
                            legendItems.Add(new ComponentLegendItem(column, count));
                            count++;
                        }
                        // The synthetic "Overall" item always goes last (position 3 in the
                        // example), and GradeScoreCard depends on that position.
                        legendItems.Add(new ComponentLegendItem(new MatrixColumn{Description = "Overall",
                            ColumnColor = scoreCard.PerformanceMatrix.OverallTotalColour}, count));
                    }
                }
                return legendItems;
            }
        }

	    public ComponentLegendItem OverallLegendItem
	    {
		    get
		    {
                // Returns null when no legend item carries the label "Overall", for example when
                // the matrix was absent.
                return LegendItems.Where(o => o.Label == "Overall").FirstOrDefault();
		    }
	    }

		public ScoreCardItem()
		{
		}

		/// <summary>
		/// Safe to call repeatedly. The client is created and the four handlers attached only once,
		/// so completions are not delivered twice.
		/// </summary>
		public void InitialiseClient()
		{
		    if (client == null) //Behaviour Analysis
		    {
		        client = Pelratia.AdvancedServices.DataClient.ServiceReference.ServiceFactory.Create();
		        client.FetchPreviousDailyScoreCardCompleted += client_FetchPreviousDailyScoreCardCompleted;
		        client.FetchPreviousWeeklyScoreCardCompleted += client_FetchPreviousWeeklyScoreCardCompleted;
		        client.FetchPreviousMonthlyScoreCardCompleted += client_FetchPreviousMonthlyScoreCardCompleted;
		        client.FetchDailyScoreCardCollectionCompleted += client_FetchDailyScoreCardCollectionCompleted;
		    }
		}

		public ObservableCollection<IScoreCard> CurrentPeriodBreakdownScoreCards
		{
			get { return currentPeriodBreakdownScoreCards; }
		}	

        /// <summary>
        /// Queues one daily fetch for each day from fromDate to toDate inclusive that has no card
        /// in the breakdown yet, matching on the day parsed from PeriodDescription. Returns false
        /// when every day is already present, and then ends the refresh it began itself, as no
        /// completion event will call Finished.
        /// </summary>
        public bool DownloadRangePeriods(DateTime fromDate, DateTime toDate)
		{
            // Begun on every call. Finished is reached either below when nothing is requested, or
            // in the completion handler once the last outstanding fetch returns.
            BeginRefresh(); 

            InitialiseClient();

			var actionRequired = false;

            DateTime processDate = fromDate;

            while ( processDate <= toDate )
            {
                // A day counts as present when some card's PeriodDescription parses to a DateTime
                // exactly equal to processDate, time of day included.
                if ((from o in currentPeriodBreakdownScoreCards where DateTime.Parse(o.PeriodDescription) == processDate select o).Count() == 0)
				{
                    actionRequired = true;
					// Counted before the request goes out, so the handler can tell when the last
					// of this batch has returned.
					calls++;
                    // One request per missing day, each for this card's unit only. Results can
                    // arrive in any order.
                    client.FetchDailyScoreCardCollectionAsync(Application.CompanyId, Application.UserId, new ObservableCollection<long>() { scoreCard.UnitId }, processDate);
				}

                processDate = processDate.AddDays(1);
			}

			if (!actionRequired)
				Finished();

			return actionRequired;
		}

		/// <summary>
		/// The number of daily fetches still outstanding. It is shared by every
		/// DownloadRangePeriods batch on this item.
		/// </summary>
		int calls = 0;

		/// <summary>
		/// Runs once per daily fetch. Only the call that brings calls to zero re-sorts, announces
		/// and finishes the batch.
		/// </summary>
		void client_FetchDailyScoreCardCollectionCompleted(object sender, FetchDailyScoreCardCollectionCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(e.Error, "FetchDailyScoreCardCollection");
			} 
			else 
			{
				// Only the first card of each reply is kept, and an empty reply adds nothing for
				// that day.
				var resultCollection = e.Result.ObservableCollectionFromCompressedXml<DailyScoreCard>();
                if (resultCollection.Count > 0)
                {
                    // Downloaded cards receive the current card's matrix so that they can be
                    // graded and drawn against the same columns.
                    resultCollection[0].PerformanceMatrix = scoreCard.PerformanceMatrix;
                    currentPeriodBreakdownScoreCards.Add(resultCollection[0]);
                }

			}

		    // This decrement runs on error too, so a failed day still lets the batch complete.
		    calls--;
            if (calls == 0)
            {
                // Sorted by parsed date because replies come back unordered. For example, days
                // arriving as 3, 1, 2 are stored as 1, 2, 3.
                List<IScoreCard> sortedList = (from o in currentPeriodBreakdownScoreCards orderby DateTime.Parse(o.PeriodDescription) select o).ToList();
                currentPeriodBreakdownScoreCards.Clear();
                currentPeriodBreakdownScoreCards.AddRange(sortedList);   

                OnActionCompleted(ViewActionType.Custom, "CurrentPeriodBreakdownScoreCards" ); 

                Finished();
            }

		}    

        public ObservableCollection<IScoreCard> PreviousPeriodScoreCards
		{
			get { return previousPeriodScoreCards; }
		}	

		/// <summary>
		/// Returns true when a fetch was started and its completion handler will call Finished.
		/// Returns false when the list is already filled or the level has no earlier-period
		/// request.
		/// </summary>
		public bool DownloadPreviousPeriods()
		{
			var actionRequired = false;

		    InitialiseClient();

			// Fetches only while the list is empty, so repeat calls reuse the earlier result
			// without a refresh cycle.
			if (previousPeriodScoreCards.Count == 0)
			{
                BeginRefresh();

				actionRequired = true;
				switch (scoreCardLevel)
				{
				case Frequency.Daily:
					// Each branch casts the card to the type matching its level. A card of another
					// type makes the cast null and the call throw.
					client.FetchPreviousDailyScoreCardAsync(Application.CompanyId, Application.UserId, scoreCard.UnitId, (scoreCard as DailyScoreCard).Date);
					break;
				case Frequency.Weekly:
					client.FetchPreviousWeeklyScoreCardAsync(Application.CompanyId, Application.UserId, scoreCard.UnitId, (scoreCard as WeeklyScoreCard).WeekNumber);
					break;
				case Frequency.Monthly:
					client.FetchPreviousMonthlyScoreCardAsync(Application.CompanyId, Application.UserId, scoreCard.UnitId, (scoreCard as MonthlyScoreCard).MonthNumber);
					break;
                // DailyRange and Yearly have no earlier-period request and report no action, so the
                // refresh begun above ends here, as no completion event will end it.
                case Frequency.DayRange:
                default:
                    actionRequired = false;
                    Finished();
                    break;
				}
			}
			return actionRequired;
		}

		void client_FetchPreviousMonthlyScoreCardCompleted(object sender, FetchPreviousMonthlyScoreCardCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(e.Error, "FetchPreviousMonthlyScoreCard"); 
			} 
			else
			{
				// The old list is replaced only on success. On error it keeps its previous
				// content.
				previousPeriodScoreCards.Clear();
				foreach (MonthlyScoreCard monthlyScoreCard in e.Result.ObservableCollectionFromCompressedXml<MonthlyScoreCard>())
				{
					monthlyScoreCard.PerformanceMatrix = scoreCard.PerformanceMatrix;
					previousPeriodScoreCards.Add(monthlyScoreCard);
				}
                OnActionCompleted(ViewActionType.Custom, "PreviousPeriodScoreCards" ); 
			}

				// Runs on both the error and success paths, closing the refresh that
				// DownloadPreviousPeriods began.
				Finished();
		}

		void client_FetchPreviousWeeklyScoreCardCompleted(object sender, FetchPreviousWeeklyScoreCardCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(e.Error, "FetchPreviousWeeklyScoreCard"); 
			} 
			else
			{
				previousPeriodScoreCards.Clear();
				foreach (WeeklyScoreCard weeklyScoreCard in e.Result.ObservableCollectionFromCompressedXml<WeeklyScoreCard>())
				{
					weeklyScoreCard.PerformanceMatrix = scoreCard.PerformanceMatrix;
					previousPeriodScoreCards.Add(weeklyScoreCard);
				}
                OnActionCompleted(ViewActionType.Custom, "PreviousPeriodScoreCards" ); 
			}

			// Ends the refresh whether or not the fetch failed.
			Finished();
		}

		void client_FetchPreviousDailyScoreCardCompleted(object sender, FetchPreviousDailyScoreCardCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				NotifyError(e.Error, "FetchPreviousDailyScoreCard"); 
			} 
			else
			{
				previousPeriodScoreCards.Clear();
				foreach (DailyScoreCard dailyScoreCard in e.Result.ObservableCollectionFromCompressedXml<DailyScoreCard>())
				{
					dailyScoreCard.PerformanceMatrix = scoreCard.PerformanceMatrix;
					previousPeriodScoreCards.Add(dailyScoreCard);
				}
                OnActionCompleted(ViewActionType.Custom, "PreviousPeriodScoreCards" ); 
			}

				// Ends the refresh whether or not the fetch failed.
				Finished();
		}

		/// <summary>
		/// At the Daily level this returns the earlier-period cards. At every other level it
		/// returns the per-day breakdown of the current period.
		/// </summary>
		public ObservableCollection<IScoreCard> CollectionToIterate()
		{
            if(scoreCardLevel == Frequency.Daily)
            {
                return previousPeriodScoreCards;
            }
            return currentPeriodBreakdownScoreCards;
		}

		/// <summary>
		/// Every time shown by this item passes through here, so all of them share one display
		/// format.
		/// </summary>
		private string TimeSpanString(int seconds)
		{
            return (TimeSpan.FromSeconds(seconds)).ToFormattedString(TimeSpanDisplayMode.FormattedStringMode);
		}
            
        #region IDisposable

        /// <summary>
        /// The copy is shallow. The clone shares the card, the client, the legend cache and both
        /// lists, and the client's handlers stay bound to the original instance.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public override void Dispose()
        {
            // With the card cleared, the display properties fall back to their defaults.
            // LegendItems and GradeScoreCard would throw.
            scoreCard = null;
            if (client != null)
            {
                // Detaching the handlers stops the client from holding and calling back into a
                // disposed item.
                client.FetchPreviousDailyScoreCardCompleted -= client_FetchPreviousDailyScoreCardCompleted;
                client.FetchPreviousWeeklyScoreCardCompleted -= client_FetchPreviousWeeklyScoreCardCompleted;
                client.FetchPreviousMonthlyScoreCardCompleted -= client_FetchPreviousMonthlyScoreCardCompleted;
                client.FetchDailyScoreCardCollectionCompleted -= client_FetchDailyScoreCardCollectionCompleted;
                client = null;
            }
            
            // Clearing also empties any clone's list, since clones share it. Afterwards
            // PreviousPeriodTitle and DownloadPreviousPeriods would throw on the null field.
            previousPeriodScoreCards.Clear();
            previousPeriodScoreCards = null;
            base.Dispose();
        }
        #endregion

        /// <summary>
        /// Does nothing without a matrix. Otherwise it sets a grade and a two-decimal percentage on
        /// each legend item, in legend order.
        /// </summary>
        public void GradeScoreCard()
        {
            if (scoreCard.PerformanceMatrix == null)
			{
				return;
			}

            foreach (ComponentLegendItem legendItem in LegendItems)
            {
                // IndexOf recovers the position, so legend item i lines up with component result i
                // in column order.
                int index = LegendItems.IndexOf(legendItem);
                // Only the final item, the synthetic "Overall" one, takes the card's precomputed
                // overall grade.
                if (index == LegendItems.Count - 1) //Last Item so the overall
                {
                    legendItem.Grade = ScoreCard.CalculatedScores.OverallGrade;
                    legendItem.Percentage = ScoreCard.CalculatedScores.OverallScoreResult.ActualPercentile.ToString(PercentageMask);
                }
                else
                {
                    // Component grades are computed here from each percentile against the matrix's
                    // grade bands, unlike the overall grade, which is read from the card as it
                    // stands.
                    legendItem.Grade = ScoreCardHelper.GradeScore(ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].ActualPercentile, scoreCard.PerformanceMatrix.MatrixGradeBandCollection);
                    legendItem.Percentage = ScoreCard.CalculatedScores.ComponentScoreResultCollection[index].ActualPercentile.ToString(PercentageMask);
                }
            }

            // Set only after every legend item has been graded. The early return leaves it
            // unchanged.
            IsGraded = true;
        }
	}
}
