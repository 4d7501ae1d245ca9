/*
 * Builds seven ranked lists of units from a shared collection of score cards, each ordered by one
 * driving measure such as idling, speeding, fuel economy, harsh acceleration, harsh braking or
 * cruising. The constructor that takes score cards, the SortOrder setter and OnDownloadComplete
 * all rebuild every list together from ScoreCardItemCollection, clearing and refilling the same
 * collection instances so anything holding them keeps a valid reference. Each unit's Id is its
 * zero-based position in the current order. The average properties compute over those lists
 * through GetAverage on every read, so they reflect the last rebuild. ChartTypeIndex is carried
 * across suspend and resume through the settings collection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// View model for ranking units by behaviour scores; the source data lives in the inherited
    /// ScoreCardItemCollection and the seven fields below are views derived from it.
    /// </summary>
    public class ScoreValueRankingsViewModel : BehaviourViewModel
    {
        #region Private Fields

        /// <summary>
        /// Each ranks field is created once here and never reassigned; sorting only clears and
        /// refills it, so the exposed property always returns the same instance.
        /// </summary>
        private SuspendableObservableCollection<SelectableUnitItem> idlingRanks = new SuspendableObservableCollection<SelectableUnitItem>();
        private SuspendableObservableCollection<SelectableUnitItem> speedingRanks = new SuspendableObservableCollection<SelectableUnitItem>();
        private SuspendableObservableCollection<SelectableUnitItem> fuelEconomyMpgRanks = new SuspendableObservableCollection<SelectableUnitItem>();
        private SuspendableObservableCollection<SelectableUnitItem> fuelEconomyLitreRanks = new SuspendableObservableCollection<SelectableUnitItem>();
        private SuspendableObservableCollection<SelectableUnitItem> harshAccelerationRanks = new SuspendableObservableCollection<SelectableUnitItem>();
        private SuspendableObservableCollection<SelectableUnitItem> harshBrakingRanks = new SuspendableObservableCollection<SelectableUnitItem>();
        private SuspendableObservableCollection<SelectableUnitItem> cruisingRanks = new SuspendableObservableCollection<SelectableUnitItem>();
        /// <summary>
        /// Starts at the enum default, Ascending, so a view model built with score cards already
        /// matches this value after the constructor's ascending sort without the setter running.
        /// </summary>
        private ListSortDirection sortOrder;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Leaves every ranking list empty until a sort runs, for example through
        /// OnDownloadComplete or by setting SortOrder.
        /// </summary>
        public ScoreValueRankingsViewModel()
            : base()
        {
        }

        /// <summary>
        /// The incoming cards are appended to the inherited collection, not substituted for it, and
        /// the lists are then built at once in ascending order.
        /// </summary>
        public ScoreValueRankingsViewModel(SuspendableObservableCollection<ScoreCardItem> scoreCards)
        {
            ScoreCardItemCollection.AddRange(scoreCards);

            this.SortAscending();
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Setting this rebuilds all seven lists even when the new value equals the old one; a
        /// value that is neither Ascending nor Descending is stored but triggers no rebuild.
        /// </summary>
        public ListSortDirection SortOrder
        {
            get { return sortOrder; }
            set
            {
                sortOrder = value;

                switch (sortOrder)
                {
                    case ListSortDirection.Ascending:
                        {
                            this.SortAscending();
                        }
                        break;
                    case ListSortDirection.Descending:
                        {
                            this.SortDescending();
                        }
                        break;
                }
            }
        }

        public SuspendableObservableCollection<SelectableUnitItem> IdlingRanks
        {
            get
            {
                return idlingRanks;
            }
        }

        public SuspendableObservableCollection<SelectableUnitItem> SpeedingRanks
        {
            get
            {
                return speedingRanks;
            }
        }

        public SuspendableObservableCollection<SelectableUnitItem> FuelEconomyMpgRanks
        {
            get
            {
                return fuelEconomyMpgRanks;
            }
        }

        public SuspendableObservableCollection<SelectableUnitItem> FuelEconomyLitreRanks
        {
            get
            {
                return fuelEconomyLitreRanks;
            }
        }

        public SuspendableObservableCollection<SelectableUnitItem> HarshAccelerationRanks
        {
            get
            {
                return harshAccelerationRanks;
            }
        }

        public SuspendableObservableCollection<SelectableUnitItem> HarshBrakingRanks
        {
            get
            {
                return harshBrakingRanks;
            }
        }

        public SuspendableObservableCollection<SelectableUnitItem> CruisingRanks
        {
            get
            {
                return cruisingRanks;
            }
        }

        /// <summary>
        /// Plain storage with no effect on the lists here; it is saved and restored by OnSuspend
        /// and OnResume.
        /// </summary>
        public int ChartTypeIndex { get; set; }

        /// <summary>
        /// Recomputed on each read through GetAverage, whose argument picks the list and field per
        /// the table on that method; the same pattern holds for every average property below.
        /// </summary>
        public double IdlingAverage
        {
            get
            {
                return GetAverage(0);
            }
        }

        public double HarshAccelerationAverage
        {
            get
            {
                return GetAverage(4);
            }
        }

        /// <summary>
        /// Reads the ExcessiveDuration of the harsh acceleration list rather than a list of its
        /// own.
        /// </summary>
        public double ExcessiveHarshAccelerationAverage
        {
            get
            {
                return GetAverage(9);
            }
        }

        public double HarshBrakingAverage
        {
            get
            {
                return GetAverage(5);
            }
        }

        /// <summary>
        /// Reads the ExcessiveDuration of the harsh braking list rather than a list of its own.
        /// </summary>
        public double ExcessiveHarshBrakingAverage
        {
            get
            {
                return GetAverage(7);
            }
        }

        public double SpeedingAverage
        {
            get
            {
                return GetAverage(1);
            }
        }

        /// <summary>
        /// Reads the ExcessiveDuration of the speeding list rather than a list of its own.
        /// </summary>
        public double ExcessiverSpeedingAverage
        {
            get
            {
                return GetAverage(8);
            }
        }

        public double FuelEconomyMpgAverage
        {
            get
            {
                return GetAverage(2);
            }
        }

        public double FuelEconomyLitresAverage
        {
            get
            {
                return GetAverage(3);
            }
        }

        public double CruisingAverage
        {
            get
            {
                return GetAverage(6);
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Rebuilds ascending regardless of the current SortOrder value, then raises a custom
        /// completion action named "DownloadComplete" after the lists are filled.
        /// </summary>
        public override void OnDownloadComplete()
        {
            SortAscending();

            OnActionCompleted(ViewActionType.Custom, "DownloadComplete");
        }

        /// <summary>
        /// The base settings are written first, then ChartTypeIndex is added under the key that
        /// OnResume looks up.
        /// </summary>
        public override void OnSuspend(NameValueItemCollection settings)
        {
            base.OnSuspend(settings);

            settings.Add(new NameValueItem { Key = "ChartTypeIndex", Value = ChartTypeIndex });
        }

        public override void OnResume(NameValueItemCollection settings)
        {
            base.OnResume(settings);

            // When the key is absent, ChartTypeIndex keeps its current value, which is 0 for a
            // fresh instance.
            if (settings.ContainsKey("ChartTypeIndex"))
            {
                ChartTypeIndex = settings.FindItem("ChartTypeIndex").Value.GetValue<int>();
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Every list is opened with BeginInit before any clearing and closed with EndInit only
        /// after all seven are refilled, so the whole rebuild, including the clear, happens inside
        /// one init span per list.
        /// </summary>
        private void SortAscending()
        {
            //prevent intermitent collection changed firing for each collection by setting Suspend to true
            idlingRanks.BeginInit();
            harshAccelerationRanks.BeginInit();
            harshBrakingRanks.BeginInit();
            speedingRanks.BeginInit();
            fuelEconomyMpgRanks.BeginInit();
            fuelEconomyLitreRanks.BeginInit();
            cruisingRanks.BeginInit();

            ClearCollections();

            // id restarts at 0 before each list, so Ids are positions within that list only.
            // Example: idling times 30, 0 and 10 sort ascending to 0, 10, 30, giving Ids 0, 1 and
            // 2.
            int id = 0;

            id = 0;
            // ToList fixes the order before items are added. LINQ OrderBy is stable, so units with
            // equal keys keep the order they have in ScoreCardItemCollection.
            foreach (var item in ScoreCardItemCollection.OrderBy(o => o.ScoreCard.IdlingTime).ToList())
            {
                idlingRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = (double)item.ScoreCard.IdlingTime, ScoreCardItem = item });
                id++;
            }

            id = 0;
            // Ranked by the sum of normal and excessive time, while the item keeps the two parts
            // separately in Duration and ExcessiveDuration. Example: 4 plus 6 ranks as 10, ahead
            // of 3 plus 8 at 11 in ascending order.
            foreach (var item in ScoreCardItemCollection.OrderBy(o => (o.ScoreCard.HarshAccelerationTime + o.ScoreCard.ExcessiveHarshAccelerationTime)).ToList())
            {
                harshAccelerationRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Duration = item.ScoreCard.HarshAccelerationTime, ExcessiveDuration = item.ScoreCard.ExcessiveHarshAccelerationTime, ScoreCardItem = item });
                id++;
            }

            id = 0;
            foreach (var item in ScoreCardItemCollection.OrderBy(o => (o.ScoreCard.HarshBrakingTime + o.ScoreCard.ExcessiveHarshBrakingTime)).ToList())
            {
                harshBrakingRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Duration = item.ScoreCard.HarshBrakingTime, ExcessiveDuration = item.ScoreCard.ExcessiveHarshBrakingTime, ScoreCardItem = item });
                id++;
            }

            id = 0;
            // The sort key is SpeedingTime plus ExcessiveSpeedingTime, while Score is filled from
            // TotalSpeedingTime.
            foreach (var item in ScoreCardItemCollection.OrderBy(o => (o.ScoreCard.SpeedingTime + o.ScoreCard.ExcessiveSpeedingTime)).ToList())
            {
                speedingRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = (double)item.ScoreCard.TotalSpeedingTime, Duration = item.ScoreCard.SpeedingTime, ExcessiveDuration = item.ScoreCard.ExcessiveSpeedingTime, ScoreCardItem = item });
                id++;
            }

            id = 0;
            // Ascending order puts the lowest miles per gallon first, so the first entry here is
            // the least economical unit, the opposite sense of the time-based lists.
            foreach (var item in ScoreCardItemCollection.OrderBy(o => o.ScoreCard.FuelEconomyMpg).ToList())
            {
                fuelEconomyMpgRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = item.ScoreCard.FuelEconomyMpg, ScoreCardItem = item });
                id++;
            }

            id = 0;
            // Litres per 100 km rises as economy falls, so ascending order here puts the most
            // economical unit first.
            foreach (var item in ScoreCardItemCollection.OrderBy(o => o.ScoreCard.FuelEconomyLitrePer100Km).ToList())
            {
                fuelEconomyLitreRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = item.ScoreCard.FuelEconomyLitrePer100Km, ScoreCardItem = item });
                id++;
            }

            id = 0;
            foreach (var item in ScoreCardItemCollection.OrderBy(o => o.ScoreCard.CruisingTime).ToList())
            {
                cruisingRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = (double)item.ScoreCard.CruisingTime, ScoreCardItem = item });
                id++;
            }

            // Each list is closed in the same order it was opened; skipping any of these calls
            // would leave that list in its init state.
            idlingRanks.EndInit();
            harshAccelerationRanks.EndInit();
            harshBrakingRanks.EndInit();
            speedingRanks.EndInit();
            fuelEconomyMpgRanks.EndInit();
            fuelEconomyLitreRanks.EndInit();
            cruisingRanks.EndInit();
        }

        /// <summary>
        /// Mirrors SortAscending step for step using OrderByDescending, so Id 0 now marks the
        /// largest value in each list; any change to the fields filled in one method must be made
        /// in the other too.
        /// </summary>
        private void SortDescending()
        {
            //prevent intermitent collection changed firing for each collection by setting Suspend to true
            idlingRanks.BeginInit();
            harshAccelerationRanks.BeginInit();
            harshBrakingRanks.BeginInit();
            speedingRanks.BeginInit();
            fuelEconomyMpgRanks.BeginInit();
            fuelEconomyLitreRanks.BeginInit();
            cruisingRanks.BeginInit();

            ClearCollections();

            int id = 0;
            id = 0;
            foreach (var item in ScoreCardItemCollection.OrderByDescending(o => o.ScoreCard.IdlingTime).ToList())
            {
                idlingRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = (double)item.ScoreCard.IdlingTime, ScoreCardItem = item });
                id++;
            }

            id = 0;
            // Descending on the combined total, so a unit with 3 plus 8 at 11 now ranks ahead of
            // one with 4 plus 6 at 10.
            foreach (var item in ScoreCardItemCollection.OrderByDescending(o => (o.ScoreCard.HarshAccelerationTime + o.ScoreCard.ExcessiveHarshAccelerationTime)).ToList())
            {
                harshAccelerationRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Duration = item.ScoreCard.HarshAccelerationTime, ExcessiveDuration = item.ScoreCard.ExcessiveHarshAccelerationTime, ScoreCardItem = item });
                id++;
            }

            id = 0;
            foreach (var item in ScoreCardItemCollection.OrderByDescending(o => (o.ScoreCard.HarshBrakingTime + o.ScoreCard.ExcessiveHarshBrakingTime)).ToList())
            {
                harshBrakingRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Duration = item.ScoreCard.HarshBrakingTime, ExcessiveDuration = item.ScoreCard.ExcessiveHarshBrakingTime, ScoreCardItem = item });
                id++;
            }

            id = 0;
            foreach (var item in ScoreCardItemCollection.OrderByDescending(o => (o.ScoreCard.SpeedingTime + o.ScoreCard.ExcessiveSpeedingTime)).ToList())
            {
                speedingRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = (double)item.ScoreCard.TotalSpeedingTime, Duration = item.ScoreCard.SpeedingTime, ExcessiveDuration = item.ScoreCard.ExcessiveSpeedingTime, ScoreCardItem = item });
                id++;
            }

            id = 0;
            foreach (var item in ScoreCardItemCollection.OrderByDescending(o => o.ScoreCard.FuelEconomyMpg).ToList())
            {
                fuelEconomyMpgRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = item.ScoreCard.FuelEconomyMpg, ScoreCardItem = item });
                id++;
            }

            id = 0;
            foreach (var item in ScoreCardItemCollection.OrderByDescending(o => o.ScoreCard.FuelEconomyLitrePer100Km).ToList())
            {
                fuelEconomyLitreRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = item.ScoreCard.FuelEconomyLitrePer100Km, ScoreCardItem = item });
                id++;
            }

            id = 0;
            foreach (var item in ScoreCardItemCollection.OrderByDescending(o => o.ScoreCard.CruisingTime).ToList())
            {
                cruisingRanks.Add(new SelectableUnitItem() { Id = id, Description = item.UnitDescription, Score = (double)item.ScoreCard.CruisingTime, ScoreCardItem = item });
                id++;
            }

            idlingRanks.EndInit();
            harshAccelerationRanks.EndInit();
            harshBrakingRanks.EndInit();
            speedingRanks.EndInit();
            fuelEconomyMpgRanks.EndInit();
            fuelEconomyLitreRanks.EndInit();
            cruisingRanks.EndInit();
        }

        /// <summary>
        /// Called only from inside the BeginInit and EndInit span of the sort methods, so the
        /// emptying and refilling of each list fall within the same init span.
        /// </summary>
        private void ClearCollections()
        {
            idlingRanks.Clear();
            speedingRanks.Clear();
            fuelEconomyMpgRanks.Clear();
            fuelEconomyLitreRanks.Clear();
            harshAccelerationRanks.Clear();
            harshBrakingRanks.Clear();
            cruisingRanks.Clear();
        }

        /// <summary>
        /// Averages one ranking list, chosen by performanceIndicator: 0 idling, 1 speeding, 2 mpg,
        /// 3 litres per 100 km, 4 harsh acceleration, 5 harsh braking, 6 cruising, 7 excessive
        /// harsh braking, 8 excessive speeding, 9 excessive harsh acceleration. Any other value
        /// matches no case and returns 0.
        /// </summary>
        private double GetAverage(int performanceIndicator)
        {
            // result stays 0 when the index matches no case or when no entry has a nonzero value,
            // so division by zero is never reached.
            double result = 0;
            double duration = 0;

            switch (performanceIndicator)
            {
                case 0: //Idling
                    {
                        //remove units with zero score before getting the average calculation
                        duration = idlingRanks.Where(o => o.Score != 0).ToList().Count;

                        // Checking the count rather than the sum keeps the division defined when
                        // every unit scored zero.
                        if (duration != 0)
                        {
                            // Zero scores add nothing to the sum, so dividing by the count of
                            // nonzero entries gives the mean of the nonzero scores only. Example:
                            // scores 0, 10 and 30 give a count of 2 and a sum of 40, so the result
                            // is 20 rather than 13.33.
                            result = idlingRanks.Select(o => o.Score).Sum() / duration;
                        }
                    }
                    break;
                case 1: //Speeding
                    {
                        //remove units with zero score before getting the average calculation
                        duration = speedingRanks.Where(o => o.Score != 0).ToList().Count;

                        if (duration != 0)
                        {
                            // Averages the Score field, which for speeding holds each unit's
                            // TotalSpeedingTime as set by the sort methods.
                            result = speedingRanks.Select(o => o.Score).Sum() / duration;
                        }
                    }
                    break;
                case 2: //Fuel Economy Mpg
                    {
                        //remove units with zero score before getting the average calculation
                        duration = fuelEconomyMpgRanks.Where(o => o.Score != 0).ToList().Count;

                        if (duration != 0)
                        {
                            // A unit with 0 mpg is left out of the count, so units without fuel
                            // data do not pull the average down.
                            result = fuelEconomyMpgRanks.Select(o => o.Score).Sum() / duration;
                        }
                    }
                    break;
                case 3: //Fuel Economy Litre per 100Km
                    {
                        //remove units with zero score before getting the average calculation
                        duration = fuelEconomyLitreRanks.Where(o => o.Score != 0).ToList().Count;

                        if (duration != 0)
                        {
                            result = fuelEconomyLitreRanks.Select(o => o.Score).Sum() / duration;
                        }
                    }
                    break;
                case 4: //Harsh Acceleration
                    {
                        //remove units with zero score before getting the average calculation
                        duration = harshAccelerationRanks.Where(o => o.Score != 0).ToList().Count;

                        if (duration != 0)
                        {
                            result = harshAccelerationRanks.Select(o => o.Score).Sum() / duration;
                        }
                    }
                    break;
                case 5: //Harsh Braking
                    {
                        //remove units with zero score before getting the average calculation
                        duration = harshBrakingRanks.Where(o => o.Score != 0).ToList().Count;

                        if (duration != 0)
                        {
                            result = harshBrakingRanks.Select(o => o.Score).Sum() / duration;
                        }
                    }
                    break;
                case 6: //Cruising
                    {
                        //remove units with zero score before getting the average calculation
                        duration = cruisingRanks.Where(o => o.Score != 0).ToList().Count;

                        if (duration != 0)
                        {
                            result = cruisingRanks.Select(o => o.Score).Sum() / duration;
                        }
                    }
                    break;
                case 7: //Excessive Harsh Braking
                    {
                        //remove units with zero excessive duration before getting the average calculation
                        duration = harshBrakingRanks.Where(o => o.ExcessiveDuration != 0).ToList().Count;

                        if (duration != 0)
                        {
                            // ExcessiveDuration is cast to double per item so the sum and the
                            // division are done in floating point. Example: 0, 5 and 7 give 12
                            // over a count of 2, which is 6.
                            result = harshBrakingRanks.Select(o => (double)o.ExcessiveDuration).Sum() / duration;
                        }
                    }
                    break;
                case 8: //Excessive Speeding
                    {
                        //remove units with zero excessive duration before getting the average calculation
                        duration = speedingRanks.Where(o => o.ExcessiveDuration != 0).ToList().Count;

                        if (duration != 0)
                        {
                            // Same pattern on the speeding list's excessive part. Example: 2, 0
                            // and 0 give a count of 1 and an average of 2.
                            result = speedingRanks.Select(o => (double)o.ExcessiveDuration).Sum() / duration;
                        }
                    }
                    break;
                case 9: //Excessive Harsh Acceleration
                    {
                        //remove units with zero excessive duration before getting the average calculation
                        duration = harshAccelerationRanks.Where(o => o.ExcessiveDuration != 0).ToList().Count;

                        if (duration != 0)
                        {
                            // Same pattern on the harsh acceleration list's excessive part; if
                            // every unit has 0 there, the count is 0 and the result stays 0.
                            result = harshAccelerationRanks.Select(o => (double)o.ExcessiveDuration).Sum() / duration;
                        }
                    }
                    break;
            }

            // The value is computed from the lists' current contents on each call, so it can
            // differ after a rebuild if ScoreCardItemCollection has changed.
            return result;
        }

        #endregion Private Methods
    }
}
