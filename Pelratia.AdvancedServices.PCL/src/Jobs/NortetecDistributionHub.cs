/*
 * Holds one hub's editable settings: two identifying strings, two standard job codes, a maximum
 * and a split point for each of four temperature classes, and a work type code for each class.
 * Every public property wraps a private field with the same setter sequence. OnPropertyChanging
 * from CompanyDataObject decides whether the write happens, then the field is stored, then
 * validation and the change notification run for that property's name. The constructor seeds all
 * sixteen fields and ends with MarkClean, so a new hub starts populated, and every later change
 * goes through that setter sequence.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// A distribution hub: codes, display name and the default limits and work types per
    /// temperature class.
    /// </summary>
    public class NortetecDistributionHub : CompanyDataObject
    {
        /// <summary>
        /// The identifier and label start as empty strings from the constructor, so Code and
        /// DisplayName return a string even before a caller sets them.
        /// </summary>
        private string code;
        private string displayName;

        /// <summary>
        /// Both job codes start empty and afterwards change only through their property setters.
        /// </summary>
        private string standardDirectJobCode;
        private string standardHubJobCode;

        /// <summary>
        /// Each class has a maximum and a split point. None of the setters reads the paired field,
        /// so a maximum or split point can be set on its own without any comparison made here. With
        /// the constructor values, each split point is at most its maximum: 21 against 26, or 21
        /// against 21 for frozen.
        /// </summary>
        private int defaultMaximumAmbient;
        private int defaultAmbientSplitPoint;
        private int defaultMaximumChilled;
        private int defaultChilledSplitPoint;
        private int defaultMaximumFrozen;
        private int defaultFrozenSplitPoint;
        private int defaultMaximumFruitVeg;
        private int defaultFruitVegSplitPoint;

        /// <summary>
        /// Work type codes are kept as plain strings, one per class, and none of the members shown
        /// interprets them.
        /// </summary>
        private string ambientWorkType;
        private string chilledWorkType;
        private string frozenWorkType;
        private string fruitVegWorkType;

        /// <summary>
        /// OnPropertyChanging receives the old and new values, and its result decides whether
        /// anything happens. When it returns false, the field keeps its old value and neither
        /// validation nor the change event runs. Validation runs after the store, so it sees the
        /// new value, and it runs before OnPropertyChanged, so listeners are told only after
        /// validation has been invoked.
        /// </summary>
        public string Code
        {
            get => code;
            set
            {
                if (OnPropertyChanging(code, value))
                {
                    code = value;
                    OnValidateProperty(nameof(Code));
                    OnPropertyChanged(nameof(Code));
                }
            }
        }

        /// <summary>
        /// This follows the same gated sequence as Code. The nameof strings must match the property
        /// name exactly, or validation and listeners keyed by name miss the change.
        /// </summary>
        public string DisplayName
        {
            get => displayName;
            set
            {
                if (OnPropertyChanging(displayName, value))
                {
                    displayName = value;
                    OnValidateProperty(nameof(DisplayName));
                    OnPropertyChanged(nameof(DisplayName));
                }
            }
        }

        public string StandardDirectJobCode
        {
            get => standardDirectJobCode;
            set
            {
                if (OnPropertyChanging(standardDirectJobCode, value))
                {
                    standardDirectJobCode = value;
                    // Raises this property's name, so listeners watching
                    // StandardDirectJobCode by name are notified.
                    OnValidateProperty(nameof(StandardDirectJobCode));
                    OnPropertyChanged(nameof(StandardDirectJobCode));
                }
            }
        }

        public string StandardHubJobCode
        {
            get => standardHubJobCode;
            set
            {
                if (OnPropertyChanging(standardHubJobCode, value))
                {
                    standardHubJobCode = value;
                    OnValidateProperty(nameof(StandardHubJobCode));
                    OnPropertyChanged(nameof(StandardHubJobCode));
                }
            }
        }

        /// <summary>
        /// The limit is a plain int with no range check in the setter, so zero or negative values
        /// reach OnPropertyChanging and, if it returns true, the field.
        /// </summary>
        public int DefaultMaximumAmbient
        {
            get => defaultMaximumAmbient;
            set
            {
                if (OnPropertyChanging(defaultMaximumAmbient, value))
                {
                    defaultMaximumAmbient = value;
                    OnValidateProperty(nameof(DefaultMaximumAmbient));
                    OnPropertyChanged(nameof(DefaultMaximumAmbient));
                }
            }
        }

        /// <summary>
        /// This is paired with DefaultMaximumAmbient. Changing either one raises events only under
        /// its own name, so code that depends on both must watch both names.
        /// </summary>
        public int DefaultAmbientSplitPoint
        {
            get => defaultAmbientSplitPoint;
            set
            {
                if (OnPropertyChanging(defaultAmbientSplitPoint, value))
                {
                    defaultAmbientSplitPoint = value;
                    // Raises this property's name, so validation and
                    // listeners keyed to DefaultAmbientSplitPoint fire.
                    OnValidateProperty(nameof(DefaultAmbientSplitPoint));
                    OnPropertyChanged(nameof(DefaultAmbientSplitPoint));
                }
            }
        }

        public int DefaultMaximumChilled
        {
            get => defaultMaximumChilled;
            set
            {
                if (OnPropertyChanging(defaultMaximumChilled, value))
                {
                    defaultMaximumChilled = value;
                    OnValidateProperty(nameof(DefaultMaximumChilled));
                    OnPropertyChanged(nameof(DefaultMaximumChilled));
                }
            }
        }

        public int DefaultChilledSplitPoint
        {
            get => defaultChilledSplitPoint;
            set
            {
                if (OnPropertyChanging(defaultChilledSplitPoint, value))
                {
                    defaultChilledSplitPoint = value;
                    OnValidateProperty(nameof(DefaultChilledSplitPoint));
                    OnPropertyChanged(nameof(DefaultChilledSplitPoint));
                }
            }
        }

        /// <summary>
        /// Frozen starts with maximum and split both at 21, while the other three classes start
        /// with a maximum 5 above the split: 26 minus 21.
        /// </summary>
        public int DefaultMaximumFrozen
        {
            get => defaultMaximumFrozen;
            set
            {
                if (OnPropertyChanging(defaultMaximumFrozen, value))
                {
                    defaultMaximumFrozen = value;
                    OnValidateProperty(nameof(DefaultMaximumFrozen));
                    OnPropertyChanged(nameof(DefaultMaximumFrozen));
                }
            }
        }

        public int DefaultFrozenSplitPoint
        {
            get => defaultFrozenSplitPoint;
            set
            {
                if (OnPropertyChanging(defaultFrozenSplitPoint, value))
                {
                    defaultFrozenSplitPoint = value;
                    OnValidateProperty(nameof(DefaultFrozenSplitPoint));
                    OnPropertyChanged(nameof(DefaultFrozenSplitPoint));
                }
            }
        }

        /// <summary>
        /// The fruit-and-veg pair follows the same setter sequence and starts at 26 and 21, like
        /// ambient and chilled.
        /// </summary>
        public int DefaultMaximumFruitVeg
        {
            get => defaultMaximumFruitVeg;
            set
            {
                if (OnPropertyChanging(defaultMaximumFruitVeg, value))
                {
                    defaultMaximumFruitVeg = value;
                    OnValidateProperty(nameof(DefaultMaximumFruitVeg));
                    OnPropertyChanged(nameof(DefaultMaximumFruitVeg));
                }
            }
        }

        public int DefaultFruitVegSplitPoint
        {
            get => defaultFruitVegSplitPoint;
            set
            {
                if (OnPropertyChanging(defaultFruitVegSplitPoint, value))
                {
                    defaultFruitVegSplitPoint = value;
                    OnValidateProperty(nameof(DefaultFruitVegSplitPoint));
                    OnPropertyChanged(nameof(DefaultFruitVegSplitPoint));
                }
            }
        }

        /// <summary>
        /// Each work type setter hands OnPropertyChanging the field's current string. For
        /// FrozenWorkType and FruitVegWorkType that is still null the first time the constructor
        /// calls them, because their fields are not assigned before those calls.
        /// </summary>
        public string AmbientWorkType
        {
            get => ambientWorkType;
            set
            {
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

        /// <summary>
        /// Sets default limits of 26 with a split at 21 for every class except frozen, which has 21
        /// for both maximum and split.
        /// </summary>
        public NortetecDistributionHub()
        {
            // Direct field writes skip OnPropertyChanging, validation and change events, so these
            // starting values are set silently.
            code = "";
            displayName = "";
            standardDirectJobCode = "";
            standardHubJobCode = "";

            // The limits are literal ints rather than named constants. Editing them changes what
            // each newly constructed hub starts with, but has no effect on hubs already built.
            defaultMaximumAmbient = 26;
            defaultAmbientSplitPoint = 21;
            defaultMaximumChilled = 26;
            defaultChilledSplitPoint = 21;
            defaultMaximumFrozen = 21;
            defaultFrozenSplitPoint = 21;
            defaultMaximumFruitVeg = 26;
            defaultFruitVegSplitPoint = 21;

            // The ambient and chilled work types are written straight to their fields and raise
            // nothing, unlike the two assignments that follow.
            ambientWorkType = "AMB";
            chilledWorkType = "+3";
            // These two use the property setters, so change events fire during construction,
            // unlike the field assignments above.
            FrozenWorkType = "-25";
            FruitVegWorkType = "+5";

            // Cleared last so that the setter calls above do not leave a new hub marked as
            // changed.
            MarkClean();
        }

    }
}
