/*
 * Holds one stage of a standard job as a bindable record. It carries the ids linking the stage to
 * its job and depot, a collection stop and a delivery stop, distance and revenue figures, notes,
 * and the quantity, weight and volume on the stage, plus child lists of goods lines and revenue
 * entries. Every setter runs the same guarded sequence inherited from CompanyDataObject:
 * OnPropertyChanging, store the field, OnValidateProperty, then OnPropertyChanged. Changes made
 * through the setters are validated and announced, while the constructor writes its fields
 * directly. The constructor builds both stops and both child lists and sets the strings to empty,
 * so no reference field of a new stage is null.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StandardJobStage : CompanyDataObject
    {
        private Int64 standardJobId;
        public Int64 StandardJobId
        {
            get { return standardJobId; }
            set
            {
                // The new value is stored only when OnPropertyChanging returns true; otherwise the
                // setter does nothing and neither validation nor notification runs. The same guard
                // is repeated in every setter of this class.
                if (OnPropertyChanging(standardJobId, value))
                {
                    // The field is written before validation and notification so that anything
                    // reading the property by name sees the new value. The name strings passed
                    // below must match the property name exactly, or the wrong property is
                    // validated and announced.
                    standardJobId = value;
                    OnValidateProperty("StandardJobId");
                    OnPropertyChanged("StandardJobId");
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
                }
            }
        }

        /// <summary>
        /// The constructor marks this stop as a collection stop synced to the collection date.
        /// Assigning a different stop through the setter replaces those settings with whatever the
        /// new stop carries.
        /// </summary>
        private StandardJobStageStop collection;
        public StandardJobStageStop Collection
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

        /// <summary>
        /// The constructor marks this stop as a delivery stop synced to the delivery date. A stop
        /// assigned later keeps its own StopType and Sync values.
        /// </summary>
        private StandardJobStageStop delivery;
        public StandardJobStageStop Delivery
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

        private double distance;
        public double Distance
        {
            get { return distance; }
            set
            {
                if (OnPropertyChanging(distance, value))
                {
                    distance = value;
                    OnValidateProperty("Distance");
                    OnPropertyChanged("Distance");
                }
            }
        }

        /// <summary>
        /// The constructor sets no default here, so a new job stage starts at the enum's default
        /// value, unlike StandardSplitStage, which starts at FullMove.
        /// </summary>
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
        /// RevenuePercentage and RevenueValue are stored independently; nothing in this class
        /// recalculates one from the other.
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

        private double revenueValue;
        public double RevenueValue
        {
            get { return revenueValue; }
            set
            {
                if (OnPropertyChanging(revenueValue, value))
                {
                    revenueValue = value;
                    OnValidateProperty("RevenueValue");
                    OnPropertyChanged("RevenueValue");
                }
            }
        }

        /// <summary>
        /// The constructor creates this list empty. Assigning a new list announces
        /// StageGoodsLineCollection, but adding or removing items on the existing list never passes
        /// through this setter.
        /// </summary>
        private SuspendableObservableCollection<StandardJobStageGoodsLine> stageGoodsLineCollection;
        public SuspendableObservableCollection<StandardJobStageGoodsLine> StageGoodsLineCollection
        {
            get { return stageGoodsLineCollection; }
            set
            {
                if (OnPropertyChanging(stageGoodsLineCollection, value))
                {
                    stageGoodsLineCollection = value;
                    OnValidateProperty("StageGoodsLineCollection");
                    OnPropertyChanged("StageGoodsLineCollection");
                }
            }
        }

        private SuspendableObservableCollection<StandardJobStageRevenue> stageRevenueCollection;
        public SuspendableObservableCollection<StandardJobStageRevenue> StageRevenueCollection
        {
            get { return stageRevenueCollection; }
            set
            {
                if (OnPropertyChanging(stageRevenueCollection, value))
                {
                    stageRevenueCollection = value;
                    OnValidateProperty("StageRevenueCollection");
                    OnPropertyChanged("StageRevenueCollection");
                }
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, so readers of a new stage can use it without
        /// a null check.
        /// </summary>
        private string notes;
        public string Notes
        {
            get
            {
                return notes;
            }

            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }

        private string deliveryInstructions;
        public string DeliveryInstructions
        {
            get
            {
                return deliveryInstructions;
            }

            set
            {
                if (OnPropertyChanging(deliveryInstructions, value))
                {
                    deliveryInstructions = value;
                    OnValidateProperty("DeliveryInstructions");
                    OnPropertyChanged("DeliveryInstructions");
                }
            }
        }

        /// <summary>
        /// Quantity, Weight and Volume start at zero and are plain stored values with no range
        /// check in their setters.
        /// </summary>
        private double quantity;

        public double Quantity
        {
            get { return quantity; }
            set 
            {
                if (OnPropertyChanging(quantity, value))
                {
                    quantity = value;
                    OnValidateProperty("Quantity");
                    OnPropertyChanged("Quantity");
                }
            }
        }

        private double weight;

        public double Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }

        private double volume;

        public double Volume
        {
            get { return volume; }
            set
            {
                if (OnPropertyChanging(volume, value))
                {
                    volume = value;
                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }
        
        /// <summary>
        /// ExtraChargeRevenue and SurchargeRevenue are kept apart from RevenueValue; no code here
        /// adds them together.
        /// </summary>
        private double extraChargeRevenue;
        public double ExtraChargeRevenue
        {
            get
            {
                return extraChargeRevenue;
            }

            set
            {
                if (OnPropertyChanging(extraChargeRevenue, value))
                {
                    extraChargeRevenue = value;
                    OnValidateProperty("ExtraChargeRevenue");
                    OnPropertyChanged("ExtraChargeRevenue");
                }
            }
        }

        private double surchargeRevenue;
        public double SurchargeRevenue
        {
            get
            {
                return surchargeRevenue;
            }

            set
            {
                if (OnPropertyChanging(surchargeRevenue, value))
                {
                    surchargeRevenue = value;
                    OnValidateProperty("SurchargeRevenue");
                    OnPropertyChanged("SurchargeRevenue");
                }
            }
        }

        /// <summary>
        /// Fields are assigned directly instead of through the setters, so constructing a stage
        /// raises no change notifications and runs no validation.
        /// </summary>
        public StandardJobStage()
        {
            collection = new StandardJobStageStop();
            collection.StopType = StopType.Collection;
            // Pairs the collection stop with the collection date, just as the delivery stop below
            // is paired with the delivery date.
            collection.Sync = SyncOption.CollectionDate;

            delivery = new StandardJobStageStop();
            delivery.StopType = StopType.Delivery;
            delivery.Sync = SyncOption.DeliveryDate;

            stageGoodsLineCollection = new SuspendableObservableCollection<StandardJobStageGoodsLine>();
            stageRevenueCollection = new SuspendableObservableCollection<StandardJobStageRevenue>();
            // Both text fields are set to empty strings so a fresh stage never exposes null notes
            // or instructions.
            notes = "";
            deliveryInstructions = "";
        }

    }
}
