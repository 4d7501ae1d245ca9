/*
 * Holds switches, tied to a company partnership by CompanyPartnershipsId, that say which parts of
 * a transferred job are accepted, plus an enum option for collection instructions. The constructor
 * turns every accept flag on and sets SendCollectionInstructions to AlwaysStage, so a fresh
 * instance accepts all fields until a flag is switched off, while CompanyPartnershipsId stays 0.
 * Every property setter runs the same sequence: OnPropertyChanging from CompanyDataObject decides
 * whether the write goes ahead, then the field is stored, then the property is validated, then the
 * change is announced under the property's name.
 */
using System;

using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// The flags do not line up one-to-one with JobFields codes: there is no flag for DepotCode or
    /// InvoiceCustomerCode, and collection instructions have a flag but no JobFields code, so any
    /// mapping from code to flag has to be written case by case.
    /// </summary>
    public class JobTransferFieldRestriction : CompanyDataObject
    {
        #region Member Variables
        /// <summary>
        /// Not set by the constructor, so a new instance carries 0 until a partnership id is
        /// assigned.
        /// </summary>
        private Int64 companyPartnershipsId ;
        private bool acceptJobType;
        private bool acceptWorkType;
        private bool acceptDeliveryType;
        private bool acceptOrderNumber;
        private bool acceptRef2;
        private bool acceptRef3;
        /// <summary>
        /// One flag stands for the collection address as a whole, while the country has its own
        /// flag; JobFields, by contrast, gives the five lines and the postcode separate codes 12 to
        /// 17.
        /// </summary>
        private bool acceptCollectionAddress;
        private bool acceptCollectionCountry;
        private bool acceptCollectionDate;
        private bool acceptCollectionTime;
        private bool acceptDeliveryAddress;
        private bool acceptDeliveryCountry;
        private bool acceptDeliveryDate;
        private bool acceptDeliveryTime;
        /// <summary>
        /// The goods flags use plural names (Descriptions, Quantities, Weights, Volumes), while
        /// JobFields names the same items in the singular with codes 30 to 33.
        /// </summary>
        private bool acceptGoodsDescriptions;
        private bool acceptGoodsQuantities;
        private bool acceptGoodsWeights;
        private bool acceptGoodsVolumes;
        private bool acceptCollectionInstructions;
        private bool acceptDeliveryInstructions;
        private bool acceptNotes;
        /// <summary>
        /// Named acceptingPrice and exposed as AcceptingPrice, unlike the Accept pattern of the
        /// other flags; code that builds property names from that pattern will not find an
        /// AcceptPrice property.
        /// </summary>
        private bool acceptingPrice;
        /// <summary>
        /// Unlike the other restrictions, this is an enum choice rather than a yes/no switch; its
        /// default of AlwaysStage is set in the constructor.
        /// </summary>
        private NotesAndInstructionOptions sendCollectionInstructions;
        #endregion

        #region Construction and Destruction
        /// <summary>
        /// All 22 flags start true, so the default is open: each field is accepted until its flag
        /// is cleared. The fields are written directly rather than through the properties, so
        /// construction makes no changing, validation or notification calls.
        /// </summary>
        public JobTransferFieldRestriction()
        {
            acceptJobType = true;
            acceptWorkType = true;
            acceptDeliveryType = true;
            acceptOrderNumber = true;
            acceptRef2 = true;
            acceptRef3 = true;
            acceptCollectionAddress = true;
            acceptCollectionCountry = true;
            acceptCollectionDate = true;
            acceptCollectionTime = true;
            acceptDeliveryAddress = true;
            acceptDeliveryCountry = true;
            acceptDeliveryDate = true;
            acceptDeliveryTime = true;
            acceptGoodsDescriptions = true;
            acceptGoodsQuantities = true;
            acceptGoodsWeights = true;
            acceptGoodsVolumes = true;
            acceptCollectionInstructions = true;
            acceptDeliveryInstructions = true;
            acceptNotes = true;
            acceptingPrice = true;
            sendCollectionInstructions = NotesAndInstructionOptions.AlwaysStage;
        }
        #endregion

        #region Properties
        /// <summary>
        /// The id that ties these restrictions to a company partnership; it goes through the same
        /// guarded setter as the flags.
        /// </summary>
        public Int64 CompanyPartnershipsId 
        {
            get { return companyPartnershipsId; }
            set 
            {
                // OnPropertyChanging receives the old and new values; when it returns false the
                // field keeps its old value and neither validation nor notification runs, so a
                // caller cannot assume the assignment took effect.
                if(OnPropertyChanging(companyPartnershipsId, value)) 
                {
                    companyPartnershipsId = value;
                    // Validation runs after the new value is stored and before listeners are told,
                    // so a listener reacting to the change sees the value that validation has just
                    // examined. The names passed are plain strings and have to match the property
                    // name exactly, or the change is reported under the wrong name.
                    this.OnValidateProperty("CompanyPartnershipsId");
                    this.OnPropertyChanged("CompanyPartnershipsId");
                }
            }
        }

        public bool AcceptJobType 
        {
            get { return acceptJobType; }
            set 
            {
                if(OnPropertyChanging(acceptJobType, value)) 
                {
                    acceptJobType = value;
                    this.OnValidateProperty("AcceptJobType");
                    this.OnPropertyChanged("AcceptJobType");
                }
            }
        }

        /// <summary>
        /// Each flag is independent of the others, so clearing work type leaves the job type and
        /// delivery type flags as they were.
        /// </summary>
        public bool AcceptWorkType 
        {
            get { return acceptWorkType; }
            set 
            {
                if(OnPropertyChanging(acceptWorkType, value)) 
                {
                    acceptWorkType = value;
                    this.OnValidateProperty("AcceptWorkType");
                    this.OnPropertyChanged("AcceptWorkType");
                }
            }
        }

        public bool AcceptDeliveryType 
        {
            get { return acceptDeliveryType; }
            set 
            {
                if(OnPropertyChanging(acceptDeliveryType, value)) 
                {
                    acceptDeliveryType = value;
                    this.OnValidateProperty("AcceptDeliveryType");
                    this.OnPropertyChanged("AcceptDeliveryType");
                }
            }
        }

        public bool AcceptOrderNumber 
        {
            get { return acceptOrderNumber; }
            set 
            {
                if(OnPropertyChanging(acceptOrderNumber, value)) 
                {
                    acceptOrderNumber = value;
                    this.OnValidateProperty("AcceptOrderNumber");
                    this.OnPropertyChanged("AcceptOrderNumber");
                }
            }
        }

        /// <summary>
        /// Ref2 and Ref3 are controlled separately, matching their separate JobFields codes 10 and
        /// 11.
        /// </summary>
        public bool AcceptRef2 
        {
            get { return acceptRef2; }
            set 
            {
                if(OnPropertyChanging(acceptRef2, value)) 
                {
                    acceptRef2 = value;
                    this.OnValidateProperty("AcceptRef2");
                    this.OnPropertyChanged("AcceptRef2");
                }
            }
        }

        public bool AcceptRef3 
        {
            get { return acceptRef3; }
            set 
            {
                if(OnPropertyChanging(acceptRef3, value)) 
                {
                    acceptRef3 = value;
                    this.OnValidateProperty("AcceptRef3");
                    this.OnPropertyChanged("AcceptRef3");
                }
            }
        }

        public bool AcceptCollectionAddress 
        {
            get { return acceptCollectionAddress; }
            set 
            {
                if(OnPropertyChanging(acceptCollectionAddress, value)) 
                {
                    acceptCollectionAddress = value;
                    this.OnValidateProperty("AcceptCollectionAddress");
                    this.OnPropertyChanged("AcceptCollectionAddress");
                }
            }
        }

        public bool AcceptCollectionCountry 
        {
            get { return acceptCollectionCountry; }
            set 
            {
                if(OnPropertyChanging(acceptCollectionCountry, value)) 
                {
                    acceptCollectionCountry = value;
                    this.OnValidateProperty("AcceptCollectionCountry");
                    this.OnPropertyChanged("AcceptCollectionCountry");
                }
            }
        }

        /// <summary>
        /// Date and time are separate flags for collection and for delivery, so a partnership can
        /// accept a collection date while rejecting its time.
        /// </summary>
        public bool AcceptCollectionDate 
        {
            get { return acceptCollectionDate; }
            set 
            {
                if(OnPropertyChanging(acceptCollectionDate, value)) 
                {
                    acceptCollectionDate = value;
                    this.OnValidateProperty("AcceptCollectionDate");
                    this.OnPropertyChanged("AcceptCollectionDate");
                }
            }
        }

        public bool AcceptCollectionTime 
        {
            get { return acceptCollectionTime; }
            set 
            {
                if(OnPropertyChanging(acceptCollectionTime, value)) 
                {
                    acceptCollectionTime = value;
                    this.OnValidateProperty("AcceptCollectionTime");
                    this.OnPropertyChanged("AcceptCollectionTime");
                }
            }
        }

        /// <summary>
        /// Delivery address and delivery country are separate flags, mirroring the collection pair
        /// above.
        /// </summary>
        public bool AcceptDeliveryAddress 
        {
            get { return acceptDeliveryAddress; }
            set 
            {
                if(OnPropertyChanging(acceptDeliveryAddress, value)) 
                {
                    acceptDeliveryAddress = value;
                    this.OnValidateProperty("AcceptDeliveryAddress");
                    this.OnPropertyChanged("AcceptDeliveryAddress");
                }
            }
        }

        public bool AcceptDeliveryCountry 
        {
            get { return acceptDeliveryCountry; }
            set 
            {
                if(OnPropertyChanging(acceptDeliveryCountry, value)) 
                {
                    acceptDeliveryCountry = value;
                    this.OnValidateProperty("AcceptDeliveryCountry");
                    this.OnPropertyChanged("AcceptDeliveryCountry");
                }
            }
        }

        public bool AcceptDeliveryDate 
        {
            get { return acceptDeliveryDate; }
            set 
            {
                if(OnPropertyChanging(acceptDeliveryDate, value)) 
                {
                    acceptDeliveryDate = value;
                    this.OnValidateProperty("AcceptDeliveryDate");
                    this.OnPropertyChanged("AcceptDeliveryDate");
                }
            }
        }

        public bool AcceptDeliveryTime 
        {
            get { return acceptDeliveryTime; }
            set 
            {
                if(OnPropertyChanging(acceptDeliveryTime, value)) 
                {
                    acceptDeliveryTime = value;
                    this.OnValidateProperty("AcceptDeliveryTime");
                    this.OnPropertyChanged("AcceptDeliveryTime");
                }
            }
        }

        public bool AcceptGoodsDescriptions 
        {
            get { return acceptGoodsDescriptions; }
            set 
            {
                if(OnPropertyChanging(acceptGoodsDescriptions, value)) 
                {
                    acceptGoodsDescriptions = value;
                    this.OnValidateProperty("AcceptGoodsDescriptions");
                    this.OnPropertyChanged("AcceptGoodsDescriptions");
                }
            }
        }

        public bool AcceptGoodsQuantities 
        {
            get { return acceptGoodsQuantities; }
            set 
            {
                if(OnPropertyChanging(acceptGoodsQuantities, value)) 
                {
                    acceptGoodsQuantities = value;
                    this.OnValidateProperty("AcceptGoodsQuantities");
                    this.OnPropertyChanged("AcceptGoodsQuantities");
                }
            }
        }

        public bool AcceptGoodsWeights 
        {
            get { return acceptGoodsWeights; }
            set 
            {
                if(OnPropertyChanging(acceptGoodsWeights, value)) 
                {
                    acceptGoodsWeights = value;
                    this.OnValidateProperty("AcceptGoodsWeights");
                    this.OnPropertyChanged("AcceptGoodsWeights");
                }
            }
        }

        public bool AcceptGoodsVolumes 
        {
            get { return acceptGoodsVolumes; }
            set 
            {
                if(OnPropertyChanging(acceptGoodsVolumes, value)) 
                {
                    acceptGoodsVolumes = value;
                    this.OnValidateProperty("AcceptGoodsVolumes");
                    this.OnPropertyChanged("AcceptGoodsVolumes");
                }
            }
        }

        /// <summary>
        /// This flag and SendCollectionInstructions are separate settings; changing one does not
        /// change the other.
        /// </summary>
        public bool AcceptCollectionInstructions 
        {
            get { return acceptCollectionInstructions; }
            set 
            {
                if(OnPropertyChanging(acceptCollectionInstructions, value)) 
                {
                    acceptCollectionInstructions = value;
                    this.OnValidateProperty("AcceptCollectionInstructions");
                    this.OnPropertyChanged("AcceptCollectionInstructions");
                }
            }
        }

        /// <summary>
        /// Delivery instructions have both an accept flag here and a JobFields code of 35, while
        /// collection instructions have only the flag.
        /// </summary>
        public bool AcceptDeliveryInstructions 
        {
            get { return acceptDeliveryInstructions; }
            set 
            {
                if(OnPropertyChanging(acceptDeliveryInstructions, value)) 
                {
                    acceptDeliveryInstructions = value;
                    this.OnValidateProperty("AcceptDeliveryInstructions");
                    this.OnPropertyChanged("AcceptDeliveryInstructions");
                }
            }
        }

        public bool AcceptNotes 
        {
            get { return acceptNotes; }
            set 
            {
                if(OnPropertyChanging(acceptNotes, value)) 
                {
                    acceptNotes = value;
                    this.OnValidateProperty("AcceptNotes");
                    this.OnPropertyChanged("AcceptNotes");
                }
            }
        }

        public bool AcceptingPrice 
        {
            get { return acceptingPrice; }
            set 
            {
                if(OnPropertyChanging(acceptingPrice, value)) 
                {
                    acceptingPrice = value;
                    this.OnValidateProperty("AcceptingPrice");
                    this.OnPropertyChanged("AcceptingPrice");
                }
            }
        }

        /// <summary>
        /// Follows the same guarded sequence as the bool flags; OnPropertyChanging receives the
        /// enum values, so deciding whether old and new differ is left to that base method.
        /// </summary>
        public NotesAndInstructionOptions SendCollectionInstructions 
        {
            get { return sendCollectionInstructions; }
            set 
            {
                if(OnPropertyChanging(sendCollectionInstructions, value)) 
                {
                    sendCollectionInstructions = value;
                    this.OnValidateProperty("SendCollectionInstructions");
                    this.OnPropertyChanged("SendCollectionInstructions");
                }
            }
        }

        #endregion
    }
}
