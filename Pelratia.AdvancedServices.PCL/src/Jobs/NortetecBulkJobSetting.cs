/*
 * Holds one company's bulk job settings as a bindable data object. Every setter except
 * CompanyName's follows one sequence from the base class: OnPropertyChanging first decides whether
 * the write goes ahead, then the field is stored, OnValidateProperty runs with just the property
 * name, and OnPropertyChanged notifies listeners. When OnPropertyChanging returns false, the old
 * value stays and neither validation nor notification happens. The constructor seeds the string
 * settings and the collection address, and leaves the other fields at their language defaults.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Bulk job settings for one company: per temperature class a maximum load, a split point and a
    /// work type, plus job codes, depot and hub.
    /// </summary>
    public class NortetecBulkJobSetting : CompanyDataObject
    {
        private const string detailsProfilePageKey = "NortetecJobSetting";

        /// <summary>
        /// companyName and companyCode are not set in the constructor, so both read as null until
        /// something assigns them.
        /// </summary>
        private string companyName;
        private string companyCode;
        /// <summary>
        /// Each of the four temperature classes keeps its maximum and split point in separate
        /// fields with separate setters. A caller that changes both fires OnValidateProperty twice.
        /// During the first call, the other field of the pair still holds its previous value.
        /// </summary>
        private int maximumAmbient;
        private int ambientSplitPoint;
        private int maximumChilled;
        private int chilledSplitPoint;
        private int maximumFrozen;
        private int frozenSplitPoint;
        private int maximumFruitVeg;
        private int fruitVegSplitPoint;
        /// <summary>
        /// The four work types and the three codes below start as empty text rather than null, so
        /// code that reads them right after construction gets "" and not a null reference.
        /// </summary>
        private string ambientWorkType;
        private string chilledWorkType;
        private string frozenWorkType;
        private string fruitVegWorkType;
        private string directJobCode;
        private string viaDepotJobCode;
        private string depotCode;
        /// <summary>
        /// collectEnRoute is a plain bool with the same gated setter as the other settings. It
        /// starts false.
        /// </summary>
        private bool collectEnRoute;
        /// <summary>
        /// allocatedHub is not created by the constructor, so it reads as null until a hub is
        /// assigned. Code that reads AllocatedHub must allow for that.
        /// </summary>
        private NortetecDistributionHub allocatedHub;
        /// <summary>
        /// defaultCollectionAddress is the only reference-type field that the constructor fills
        /// with a new object.
        /// </summary>
        private Address defaultCollectionAddress;

        /// <summary>
        /// Unlike the other properties, this setter skips OnPropertyChanging and validation and
        /// always raises PropertyChanged.
        /// </summary>
        public string CompanyName
        {
            get => companyName;
            // The field is written and PropertyChanged is raised even when the new value equals
            // the current one.
            set
            {
                companyName = value;
                OnPropertyChanged(nameof(CompanyName));
            }
        }

        public string CompanyCode
        {
            get => companyCode;
            set
            {
                // OnPropertyChanging gets the current field value and the proposed value. Its bool
                // result alone decides whether the remaining steps run.
                if (OnPropertyChanging(companyCode, value))
                {
                    // The field must be stored before OnValidateProperty runs. That call receives
                    // only the name "CompanyCode", so it can see the new value only through the
                    // property.
                    companyCode = value;
                    OnValidateProperty(nameof(CompanyCode));
                    // PropertyChanged is raised last. Listeners that read the property in response
                    // see the value that was just stored and validated.
                    OnPropertyChanged(nameof(CompanyCode));
                }
            }
        }

        public int MaximumAmbient
        {
            get => maximumAmbient;
            set
            {
                // The same gate applies to the integer limits. A zero or negative value goes
                // through whenever OnPropertyChanging allows it, since this setter checks no range
                // itself.
                if (OnPropertyChanging(maximumAmbient, value))
                {
                    maximumAmbient = value;
                    OnValidateProperty(nameof(MaximumAmbient));
                    OnPropertyChanged(nameof(MaximumAmbient));
                }
            }
        }

        public int AmbientSplitPoint
        {
            get => ambientSplitPoint;
            set
            {
                if (OnPropertyChanging(ambientSplitPoint, value))
                {
                    ambientSplitPoint = value;
                    OnValidateProperty(nameof(AmbientSplitPoint));
                    OnPropertyChanged(nameof(AmbientSplitPoint));
                }
            }
        }

        public int MaximumChilled
        {
            get => maximumChilled;
            set
            {
                if (OnPropertyChanging(maximumChilled, value))
                {
                    maximumChilled = value;
                    OnValidateProperty(nameof(MaximumChilled));
                    OnPropertyChanged(nameof(MaximumChilled));
                }
            }
        }

        public int ChilledSplitPoint
        {
            get => chilledSplitPoint;
            set
            {
                if (OnPropertyChanging(chilledSplitPoint, value))
                {
                    chilledSplitPoint = value;
                    OnValidateProperty(nameof(ChilledSplitPoint));
                    OnPropertyChanged(nameof(ChilledSplitPoint));
                }
            }
        }

        public int MaximumFrozen
        {
            get => maximumFrozen;
            set
            {
                if (OnPropertyChanging(maximumFrozen, value))
                {
                    maximumFrozen = value;
                    OnValidateProperty(nameof(MaximumFrozen));
                    OnPropertyChanged(nameof(MaximumFrozen));
                }
            }
        }

        public int FrozenSplitPoint
        {
            get => frozenSplitPoint;
            set
            {
                if (OnPropertyChanging(frozenSplitPoint, value))
                {
                    frozenSplitPoint = value;
                    OnValidateProperty(nameof(FrozenSplitPoint));
                    OnPropertyChanged(nameof(FrozenSplitPoint));
                }
            }
        }

        public int MaximumFruitVeg
        {
            get => maximumFruitVeg;
            set
            {
                if (OnPropertyChanging(maximumFruitVeg, value))
                {
                    maximumFruitVeg = value;
                    OnValidateProperty(nameof(MaximumFruitVeg));
                    OnPropertyChanged(nameof(MaximumFruitVeg));
                }
            }
        }

        public int FruitVegSplitPoint
        {
            get => fruitVegSplitPoint;
            set
            {
                if (OnPropertyChanging(fruitVegSplitPoint, value))
                {
                    fruitVegSplitPoint = value;
                    OnValidateProperty(nameof(FruitVegSplitPoint));
                    OnPropertyChanged(nameof(FruitVegSplitPoint));
                }
            }
        }

        public string AmbientWorkType
        {
            get => ambientWorkType;
            set
            {
                // For the string settings, null can be assigned through the setter, which replaces
                // the "" the constructor put there. Nothing in this setter turns null back into
                // empty text.
                if (OnPropertyChanging(ambientWorkType, value))
                {
                    ambientWorkType = value;
                    OnValidateProperty(nameof(AmbientWorkType));
                    OnPropertyChanged(nameof(AmbientWorkType));
                }
            }
        }

        public string ChilledWorkType
        {
            get => chilledWorkType;
            set
            {
                if (OnPropertyChanging(chilledWorkType, value))
                {
                    chilledWorkType = value;
                    OnValidateProperty(nameof(ChilledWorkType));
                    OnPropertyChanged(nameof(ChilledWorkType));
                }
            }
        }

        public string FrozenWorkType
        {
            get => frozenWorkType;
            set
            {
                if (OnPropertyChanging(frozenWorkType, value))
                {
                    frozenWorkType = value;
                    OnValidateProperty(nameof(FrozenWorkType));
                    OnPropertyChanged(nameof(FrozenWorkType));
                }
            }
        }

        public string FruitVegWorkType
        {
            get => fruitVegWorkType;
            set
            {
                if (OnPropertyChanging(fruitVegWorkType, value))
                {
                    fruitVegWorkType = value;
                    OnValidateProperty(nameof(FruitVegWorkType));
                    OnPropertyChanged(nameof(FruitVegWorkType));
                }
            }
        }

        public string DirectJobCode
        {
            get => directJobCode;
            set
            {
                if (OnPropertyChanging(directJobCode, value))
                {
                    directJobCode = value;
                    OnValidateProperty(nameof(DirectJobCode));
                    OnPropertyChanged(nameof(DirectJobCode));
                }
            }
        }

        public string ViaDepotJobCode
        {
            get => viaDepotJobCode;
            set
            {
                if (OnPropertyChanging(viaDepotJobCode, value))
                {
                    viaDepotJobCode = value;
                    OnValidateProperty(nameof(ViaDepotJobCode));
                    OnPropertyChanged(nameof(ViaDepotJobCode));
                }
            }
        }

        public string DepotCode
        {
            get => depotCode;
            set
            {
                if (OnPropertyChanging(depotCode, value))
                {
                    depotCode = value;
                    OnValidateProperty(nameof(DepotCode));
                    OnPropertyChanged(nameof(DepotCode));
                }
            }
        }

        public bool CollectEnRoute
        {
            get => collectEnRoute;
            set
            {
                // CollectEnRoute goes through the full changing, validate and changed sequence
                // like the other settings, even though it is a bool.
                if (OnPropertyChanging(collectEnRoute, value))
                {
                    collectEnRoute = value;
                    OnValidateProperty(nameof(CollectEnRoute));
                    OnPropertyChanged(nameof(CollectEnRoute));
                }
            }
        }

        /// <summary>
        /// Compared by reference in OnPropertyChanging; it holds its own defaults, which are not
        /// copied into this setting.
        /// </summary>
        public NortetecDistributionHub AllocatedHub
        {
            get => allocatedHub;
            set
            {
                if (OnPropertyChanging(allocatedHub, value))
                {
                    // Once assigned, the hub object is held by reference, so later changes made to
                    // that hub object are seen through this property.
                    allocatedHub = value;
                    OnValidateProperty(nameof(AllocatedHub));
                    OnPropertyChanged(nameof(AllocatedHub));
                }
            }
        }

        public Address DefaultCollectionAddress
        {
            get => defaultCollectionAddress;
            set
            {
                if (OnPropertyChanging(defaultCollectionAddress, value))
                {
                    // Assigning here replaces the Address created by the constructor. Assigning
                    // null is possible and removes the non-null default that callers may rely on.
                    defaultCollectionAddress = value;
                    OnValidateProperty(nameof(DefaultCollectionAddress));
                    OnPropertyChanged(nameof(DefaultCollectionAddress));
                }
            }
        }

        /// <summary>
        /// The integer limits stay at zero here; unlike the hub, this object is not marked clean
        /// after construction.
        /// </summary>
        public NortetecBulkJobSetting() : base()
        {
            // The fields are assigned directly rather than through the setters, so construction
            // raises no changing, validation or changed calls.
            ambientWorkType = "";
            chilledWorkType = "";
            frozenWorkType = "";
            fruitVegWorkType = "";
            depotCode = "";
            directJobCode = "";
            viaDepotJobCode = "";
            // collectEnRoute would already be false by default. This line only makes the starting
            // value explicit alongside the other settings.
            collectEnRoute = false;

            // Starts with an empty address rather than null.
            defaultCollectionAddress = new Address();
        }
    }
}
