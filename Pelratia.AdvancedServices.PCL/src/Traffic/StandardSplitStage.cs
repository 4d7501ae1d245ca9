/*
 * One stage of a standard split template. It holds the owning split's id, a stage number, a depot
 * choice made of a default-depot flag and an explicit depot id, a stage type, a revenue
 * percentage, and template collection and delivery stops. Setters follow the guarded pattern of
 * OnPropertyChanging, store, OnValidateProperty and OnPropertyChanged, and the depot id setter
 * also announces Depot. The constructor presets the stage type to FullMove and creates both stops
 * with their stop types.
 */
using System;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StandardSplitStage : CompanyDataObject
    {
        private Int64 standardSplitId;
        public Int64 StandardSplitId
        {
            get { return standardSplitId; }
            set
            {
                if (OnPropertyChanging(standardSplitId, value))
                {
                    standardSplitId = value;
                    OnValidateProperty("StandardSplitId");
                    OnPropertyChanged("StandardSplitId");
                }
            }
        }

        private int stageNumber;
        public int StageNumber
        {
            get { return stageNumber; }
            set
            {
                if (OnPropertyChanging(stageNumber, value))
                {
                    stageNumber = value;
                    OnValidateProperty("StageNumber");
                    OnPropertyChanged("StageNumber");
                }
            }
        }

        /// <summary>
        /// DefaultDepot and DepotId are independent fields; nothing in this class clears or adjusts
        /// one when the other is set.
        /// </summary>
        private bool defaultDepot;
        public bool DefaultDepot
        {
            get
            {
                return defaultDepot;
            }

            set
            {
                if (OnPropertyChanging(defaultDepot, value))
                {
                    defaultDepot = value;
                    OnValidateProperty("DefaultDepot");
                    OnPropertyChanged("DefaultDepot");
                }
            }
        }

        private Int64 depotId;
        public Int64 DepotId
        {
            get { return depotId; }
            set
            {
                if (OnPropertyChanging(depotId, value))
                {
                    depotId = value;
                    OnValidateProperty("DepotId");
                    OnPropertyChanged("DepotId");
                    // A second notification under the name Depot tells listeners bound to that
                    // name to re-read it whenever the id changes. Renaming that member means
                    // updating this string too.
                    OnPropertyChanged("Depot");
                }
            }
        }

        private StageType stageType;
        public StageType StageType
        {
            get { return stageType; }
            set
            {
                if (OnPropertyChanging(stageType, value))
                {
                    stageType = value;
                    OnValidateProperty("StageType");
                    OnPropertyChanged("StageType");
                }
            }
        }

        /// <summary>
        /// Stored as given; this setter applies no range check to the percentage.
        /// </summary>
        private double revenuePercentage;
        public double RevenuePercentage
        {
            get { return revenuePercentage; }
            set
            {
                if (OnPropertyChanging(revenuePercentage, value))
                {
                    revenuePercentage = value;
                    OnValidateProperty("RevenuePercentage");
                    OnPropertyChanged("RevenuePercentage");
                }
            }
        }

        /// <summary>
        /// Both template stops are created by the constructor. A stop assigned later replaces the
        /// preset StopType with its own.
        /// </summary>
        private StandardSplitStageStop collection;
        public StandardSplitStageStop Collection
        {
            get { return collection; }
            set
            {
                if (OnPropertyChanging(collection, value))
                {
                    collection = value;
                    OnValidateProperty("Collection");
                    OnPropertyChanged("Collection");
                }
            }
        }

        private StandardSplitStageStop delivery;
        public StandardSplitStageStop Delivery
        {
            get { return delivery; }
            set
            {
                if (OnPropertyChanging(delivery, value))
                {
                    delivery = value;
                    OnValidateProperty("Delivery");
                    OnPropertyChanged("Delivery");
                }
            }
        }

        /// <summary>
        /// Fields are written directly, so construction raises no change notifications.
        /// </summary>
        public StandardSplitStage()
        {
            // New split stages default to FullMove, whereas job stages leave StageType at the enum
            // default.
            stageType = StageType.FullMove;
            // Only StopType is set on these stops. Unlike the job stage constructor, no Sync
            // option is assigned, and each stop's Source starts as FixedAddress from the stop's
            // own constructor.
            collection = new StandardSplitStageStop { StopType = StopType.Collection };
            delivery = new StandardSplitStageStop { StopType = StopType.Delivery };
        }

    }
}
