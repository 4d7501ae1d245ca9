/*
 * Turns the score card items held by the base behaviour view model into five per-unit duration
 * collections: speeding, engine speed, accelerator position, harsh acceleration and harsh braking.
 * When a download completes, trip behaviour detail sources first fetch the current banded field
 * settings for the selected units. The completion handler then builds the collections, while other
 * sources build them at once from whatever settings are already loaded. Each built item carries a
 * tooltip title and the band settings matched to its unit and field. Two chart indexes are saved
 * and restored through the suspend and resume settings.
 */
#region Usings
using System;
using System.Linq;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
#endregion
namespace Pelratia.AdvancedServices.ViewModels.Behaviour
{
    /// <summary>
    /// Chart view model whose five duration collections are always rebuilt together, in one pass
    /// over the score card items.
    /// </summary>
    public class BandDurationViewModel : BehaviourViewModel
    {
        /// <summary>
        /// The completion handler is attached here, once, so every fetch that OnDownloadComplete
        /// starts ends in that handler and in a rebuild.
        /// </summary>
        public BandDurationViewModel():base()
        {
            client.FetchUnitBandedFieldCurrentSettingCollectionCompleted += client_FetchUnitBandedFieldCurrentSettingCollectionCompleted;
        }

        #region Properties

        /// <summary>
        /// Filled only by the fetch completion handler. Until a fetch succeeds it stays empty, and
        /// GetUnitBandSettings then returns null for every item.
        /// </summary>
        private SuspendableObservableCollection<UnitBandedFieldCurrentSetting> unitBandedFieldCurrentSettingCollection = new SuspendableObservableCollection<UnitBandedFieldCurrentSetting>();
        public SuspendableObservableCollection<UnitBandedFieldCurrentSetting> UnitBandedFieldCurrentSettingCollection
        {
            get
            {
                return this.unitBandedFieldCurrentSettingCollection;
            }
        }

        /// <summary>
        /// Holds one item per score card item. The item at a given position describes the same unit
        /// in all five collections.
        /// </summary>
        private SuspendableObservableCollection<UnitDurationItem> speedingDurations = new SuspendableObservableCollection<UnitDurationItem>();
        public SuspendableObservableCollection<UnitDurationItem> SpeedingDurations
        {
            get
            {
                return this.speedingDurations;
            }
        }

        private SuspendableObservableCollection<UnitDurationItem> engineSpeedDurations = new SuspendableObservableCollection<UnitDurationItem>();
        public SuspendableObservableCollection<UnitDurationItem> EngineSpeedDurations
        {
            get
            {
                return this.engineSpeedDurations;
            }
        }

        private SuspendableObservableCollection<UnitDurationItem> acceleratorPositionDurations = new SuspendableObservableCollection<UnitDurationItem>();
        public SuspendableObservableCollection<UnitDurationItem> AcceleratorPositionDurations
        {
            get
            {
                return this.acceleratorPositionDurations;
            }
        }

        private SuspendableObservableCollection<UnitDurationItem> harshAccelerationDurations = new SuspendableObservableCollection<UnitDurationItem>();
        public SuspendableObservableCollection<UnitDurationItem> HarshAccelerationDurations
        {
            get
            {
                return this.harshAccelerationDurations;
            }
        }

        /// <summary>
        /// Holds the deceleration items, built from each score card's harsh braking duration.
        /// </summary>
        public SuspendableObservableCollection<UnitDurationItem> harshBrakingDurations = new SuspendableObservableCollection<UnitDurationItem>();
        public SuspendableObservableCollection<UnitDurationItem> HarshBrakingDurations
        {
            get
            {
                return this.harshBrakingDurations;
            }
        }

        /// <summary>
        /// When true, BuildCollections keeps the base collection's order instead of sorting by unit
        /// description.
        /// </summary>
        private bool cancelCollectionReOrder = false;
        private Int32 displayStyle = 0;       
        /// <summary>
        /// The setter raises both notifications on every assignment, even when the value is
        /// unchanged, so the view redraws each time it is set.
        /// </summary>
        public Int32 DisplayStyle
        {
            get
            {
                return this.displayStyle;
            }

            set
            {
                this.displayStyle = value;
                this.OnPropertyChanged("DisplayStyle");
                this.OnActionCompleted(ViewActionType.Display, "DisplayStyle");
            }
        }

        #endregion

        #region Client Events

        /// <summary>
        /// BeginRefresh is paired with the Finished call at the end of BuildCollections, and both
        /// branches below reach BuildCollections.
        /// </summary>
        public override void OnDownloadComplete()
        {
            BeginRefresh();

            if (this.SourceType == BehaviourSourceType.TripBehaviourDetailCollection)
            {
                // The rebuild is deferred: it runs in the completion handler once the settings for
                // these units arrive.
                client.FetchUnitBandedFieldCurrentSettingCollectionAsync(Core.Application.CompanyId, this.SelectedUnitIdCollection);
            }
            else
            {
                this.BuildCollections();
            }
        }

        /// <summary>
        /// Builds the collections even after an error. In that case the settings from any earlier
        /// successful fetch are kept and reused, because the collection is cleared only on success.
        /// </summary>
        void client_FetchUnitBandedFieldCurrentSettingCollectionCompleted(object sender, DataClient.ServiceReference.FetchUnitBandedFieldCurrentSettingCollectionCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                // Clearing before the refill keeps repeated fetches from adding duplicates.
                // Duplicates would make the SingleOrDefault lookup in GetUnitBandSettings throw.
                this.unitBandedFieldCurrentSettingCollection.Clear();
                // The service result is compressed XML, which is turned here into settings items.
                this.unitBandedFieldCurrentSettingCollection.AddRange(CompressionManager.ObservableCollectionFromCompressedXml<UnitBandedFieldCurrentSetting>(e.Result));
            }
            else
            {
                this.NotifyError(e.Error, "FetchUnitBandedFieldCurrentSettingCollection");
            }

            this.BuildCollections();
        }

        #endregion
                
        #region Methods

		/// <summary>
		/// Builds a fresh item for every unit in each of the five collections. A unit with no
		/// recorded duration for a field still gets an entry with all five durations at zero, so
		/// every collection has the same length and order.
		/// </summary>
		private void BuildCollections()
        {
            // Every collection enters init mode before any of them is cleared. EndInit is called
            // only after the last item is added, so each collection is rebuilt as one batch.
            this.speedingDurations.BeginInit();
            this.engineSpeedDurations.BeginInit();
            this.acceleratorPositionDurations.BeginInit();
            this.harshAccelerationDurations.BeginInit();
            this.harshBrakingDurations.BeginInit();

            this.speedingDurations.Clear();
            this.engineSpeedDurations.Clear();
            this.acceleratorPositionDurations.Clear();
            this.harshAccelerationDurations.Clear();
            this.harshBrakingDurations.Clear();

            // Shared Id for the five items of one unit. For example, the third unit in sorted
            // order gets Id 2 in every collection.
            Int32 index = 0;

            List<ScoreCardItem> scoreCardItemCollection = new List<ScoreCardItem>();

            // The order is chosen once here. The rest of the method depends on it only through the
            // shared index.
            if (this.cancelCollectionReOrder)
            {
                scoreCardItemCollection.AddRange(this.ScoreCardItemCollection);
            }
            else
            {
                // order by vehicle description
                scoreCardItemCollection.AddRange(ScoreCardItemCollection.OrderBy(o => o.UnitDescription).ToList());
            }

            // Each of the five blocks below follows the same rule. A null field duration gives
            // zeros. Otherwise BandIntervals entries 1 to 5 become DurationOne to DurationFive, so
            // entry 0 is skipped and the array needs at least six entries.
            foreach (ScoreCardItem scoreCardItem in scoreCardItemCollection)
            {
                // Speed band durations come from the speeding field duration.
                if (scoreCardItem.ScoreCard.SpeedingFieldDuration == null)
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.Speed, DurationOne = 0, DurationTwo = 0, DurationThree = 0, DurationFour = 0, DurationFive = 0 };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    // The title and the settings are both looked up by UnitId and BandedField, so
                    // both fields must be set on the item before these calls. The settings may be
                    // null when no fetch has filled them.
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.speedingDurations.Add(durationItem);
                }
                else
                {
                    // With BandIntervals of 0, 12, 30, 7, 5, 1, this gives DurationOne 12,
                    // DurationTwo 30, DurationThree 7, DurationFour 5 and DurationFive 1.
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.Speed, DurationOne = scoreCardItem.ScoreCard.SpeedingFieldDuration.BandIntervals[1], DurationTwo = scoreCardItem.ScoreCard.SpeedingFieldDuration.BandIntervals[2], DurationThree = scoreCardItem.ScoreCard.SpeedingFieldDuration.BandIntervals[3], DurationFour = scoreCardItem.ScoreCard.SpeedingFieldDuration.BandIntervals[4], DurationFive = scoreCardItem.ScoreCard.SpeedingFieldDuration.BandIntervals[5] };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.speedingDurations.Add(durationItem);
                }

                // Engine speed items use BandedField.EngineSpeed, so their settings and title come
                // from the engine speed band.
                if (scoreCardItem.ScoreCard.EngineSpeedFieldDuration == null)
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.EngineSpeed, DurationOne = 0, DurationTwo = 0, DurationThree = 0, DurationFour = 0, DurationFive = 0 };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.engineSpeedDurations.Add(durationItem);
                }
                else
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.EngineSpeed, DurationOne = scoreCardItem.ScoreCard.EngineSpeedFieldDuration.BandIntervals[1], DurationTwo = scoreCardItem.ScoreCard.EngineSpeedFieldDuration.BandIntervals[2], DurationThree = scoreCardItem.ScoreCard.EngineSpeedFieldDuration.BandIntervals[3], DurationFour = scoreCardItem.ScoreCard.EngineSpeedFieldDuration.BandIntervals[4], DurationFive = scoreCardItem.ScoreCard.EngineSpeedFieldDuration.BandIntervals[5] };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.engineSpeedDurations.Add(durationItem);
                }

                // The accelerator position duration maps to BandedField.AcceleratorPedalPosition.
                if (scoreCardItem.ScoreCard.AcceleratorPositionFieldDuration == null)
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.AcceleratorPedalPosition, DurationOne = 0, DurationTwo = 0, DurationThree = 0, DurationFour = 0, DurationFive = 0 };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.acceleratorPositionDurations.Add(durationItem);
                }
                else
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.AcceleratorPedalPosition, DurationOne = scoreCardItem.ScoreCard.AcceleratorPositionFieldDuration.BandIntervals[1], DurationTwo = scoreCardItem.ScoreCard.AcceleratorPositionFieldDuration.BandIntervals[2], DurationThree = scoreCardItem.ScoreCard.AcceleratorPositionFieldDuration.BandIntervals[3], DurationFour = scoreCardItem.ScoreCard.AcceleratorPositionFieldDuration.BandIntervals[4], DurationFive = scoreCardItem.ScoreCard.AcceleratorPositionFieldDuration.BandIntervals[5] };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.acceleratorPositionDurations.Add(durationItem);
                }

                // Harsh acceleration maps to BandedField.Acceleration.
                if (scoreCardItem.ScoreCard.HarshAccelerationFieldDuration == null)
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.Acceleration, DurationOne = 0, DurationTwo = 0, DurationThree = 0, DurationFour = 0, DurationFive = 0 };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.harshAccelerationDurations.Add(durationItem);
                }
                else
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.Acceleration, DurationOne = scoreCardItem.ScoreCard.HarshAccelerationFieldDuration.BandIntervals[1], DurationTwo = scoreCardItem.ScoreCard.HarshAccelerationFieldDuration.BandIntervals[2], DurationThree = scoreCardItem.ScoreCard.HarshAccelerationFieldDuration.BandIntervals[3], DurationFour = scoreCardItem.ScoreCard.HarshAccelerationFieldDuration.BandIntervals[4], DurationFive = scoreCardItem.ScoreCard.HarshAccelerationFieldDuration.BandIntervals[5] };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.harshAccelerationDurations.Add(durationItem);
                }

                // Harsh braking maps to BandedField.Deceleration.
                if (scoreCardItem.ScoreCard.HarshBrakingFieldDuration == null)
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.Deceleration, DurationOne = 0, DurationTwo = 0, DurationThree = 0, DurationFour = 0, DurationFive = 0 };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.harshBrakingDurations.Add(durationItem);
                }
                else
                {
                    UnitDurationItem durationItem = new UnitDurationItem { Id = index, Description = scoreCardItem.UnitDescription, UnitId = scoreCardItem.ScoreCard.UnitId, BandedField = BandedField.Deceleration, DurationOne = scoreCardItem.ScoreCard.HarshBrakingFieldDuration.BandIntervals[1], DurationTwo = scoreCardItem.ScoreCard.HarshBrakingFieldDuration.BandIntervals[2], DurationThree = scoreCardItem.ScoreCard.HarshBrakingFieldDuration.BandIntervals[3], DurationFour = scoreCardItem.ScoreCard.HarshBrakingFieldDuration.BandIntervals[4], DurationFive = scoreCardItem.ScoreCard.HarshBrakingFieldDuration.BandIntervals[5] };
                    durationItem.ToolTipTitle = this.BuildToolTipTitle(durationItem);
                    durationItem.SetBandSettings(GetUnitBandSettings(durationItem));

                    this.harshBrakingDurations.Add(durationItem);
                }

                // The index advances once per unit, after all five items, so it counts units
                // rather than items.
                index += 1;
            }

            this.speedingDurations.EndInit();
            this.engineSpeedDurations.EndInit();
            this.acceleratorPositionDurations.EndInit();
            this.harshAccelerationDurations.EndInit();
            this.harshBrakingDurations.EndInit();

			// Ends the refresh opened by BeginRefresh in OnDownloadComplete.
			this.Finished();

            // Tells the view the collections are ready, under the same key whatever path led here.
            this.OnActionCompleted(ViewActionType.Display, "DownloadComplete");
        }

        /// <summary>
        /// Finds the score card item by UnitId with SingleOrDefault. Exactly one item per unit is
        /// needed: two matches throw, and no match leaves the item null, so reading its description
        /// throws. In BuildCollections the unit always comes from the same collection, so a match
        /// exists.
        /// </summary>
        public String BuildToolTipTitle(UnitDurationItem durationItem)
        {
            String title = "";

            ScoreCardItem scoreCardItem = ScoreCardItemCollection.Where(o => o.ScoreCard.UnitId == durationItem.UnitId).SingleOrDefault();
            
            // Appends the field name and unit to the unit description. For example, unit
            // description Van 4 with Speed gives "Van 4 Speed Bands (KPH)". A field not listed
            // leaves the title empty.
            switch (durationItem.BandedField)
            {
                case BandedField.Speed:
                    title = scoreCardItem.UnitDescription + " Speed Bands (KPH)";
                    break;
                case BandedField.EngineSpeed:
                    title = scoreCardItem.UnitDescription + " Engine Speed Bands (RPM)";
                    break;
                case BandedField.Acceleration:
                    title = scoreCardItem.UnitDescription + " Acceleration Bands (M/S²)";
                    break;
                case BandedField.Deceleration:
                    title = scoreCardItem.UnitDescription + " Deceleration Bands (M/S²)";
                    break;
                case BandedField.AcceleratorPedalPosition:
                    title = scoreCardItem.UnitDescription + " Accelerator Pedal Bands (%)";
                    break;
            }

            return title;
        }

        /// <summary>
        /// Matches on unit and on BandNumber compared against the item's BandedField. It returns
        /// null when no settings are loaded for that pair and throws if two settings match the same
        /// pair.
        /// </summary>
        public UnitBandedFieldCurrentSetting GetUnitBandSettings(UnitDurationItem durationItem)
        {
            return this.unitBandedFieldCurrentSettingCollection.Where(o => o.UnitId == durationItem.UnitId && o.BandNumber == durationItem.BandedField).SingleOrDefault();
        }

        #endregion

        #region Chart Settings

        /// <summary>
        /// These two indexes are not read by the build code. They are kept only so the view's chart
        /// choices survive suspend and resume.
        /// </summary>
        public Int32 ChartTypeIndex { get; set; }
        public Int32 DisplayIndex { get; set; }

        /// <summary>
        /// The base settings are written first, then the two chart indexes under fixed keys that
        /// OnResume reads back.
        /// </summary>
        public override void OnSuspend(NameValueItemCollection settings)
        {
            base.OnSuspend(settings);

            settings.Add(new NameValueItem() { Key = "ChartTypeIndex", Value = this.ChartTypeIndex });
            settings.Add(new NameValueItem() { Key = "DisplayIndex", Value = this.DisplayIndex });
        }

        /// <summary>
        /// Each key is optional. A missing key leaves the current index unchanged, and
        /// DataField.GetValue converts the stored value back to Int32.
        /// </summary>
        public override void OnResume(NameValueItemCollection settings)
        {
            base.OnResume(settings);

            if (settings.ContainsKey("ChartTypeIndex"))
            {
                this.ChartTypeIndex = DataField.GetValue<Int32>(settings.FindItem("ChartTypeIndex").Value);
            }

            if (settings.ContainsKey("DisplayIndex"))
            {
                this.DisplayIndex = DataField.GetValue<Int32>(settings.FindItem("DisplayIndex").Value);
            }
        }

        #endregion
    }
}
