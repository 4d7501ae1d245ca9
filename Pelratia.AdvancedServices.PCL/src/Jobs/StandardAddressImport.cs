namespace Pelratia.AdvancedServices.Jobs
{
    using Base.ObjectModel;

    /// <summary>
    ///     Standard Address Definition and Value
    /// </summary>
    public class StandardAddressImport : BaseObject
    {
        #region Constructors

        /// <inheritdoc />
        public StandardAddressImport()
        {
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="StandardAddressImport" /> class.
        /// </summary>
        /// <param name="mappingName">Name of the mapping.</param>
        /// <param name="name">The name.</param>
        /// <param name="required">if set to <c>true</c> [required].</param>
        /// <param name="selected">if set to <c>true</c> [selected].</param>
        public StandardAddressImport(string mappingName, string name, bool required, bool selected)
        {
            // Fields are written directly instead of through the properties, so building an
            // instance raises no change notifications and runs no validation.
            this.mappingName = mappingName;
            this.name = name;
            this.required = required;
            this.selected = selected;

            // Value always starts unset, so an instance built with required set to true fails the
            // Value rule until a column number is given.
            _value = null;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        ///     Gets or sets the name of the mapping.
        /// </summary>
        /// <value>
        ///     The name of the mapping.
        /// </value>
        public string MappingName
        {
            get => mappingName;
            set
            {
                if (OnPropertyChanging(mappingName, value))
                {
                    mappingName = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the name.
        /// </summary>
        /// <value>
        ///     The name.
        /// </value>
        public string Name
        {
            get => name;
            set
            {
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Applies this Definition/Value when Importing
        /// </summary>
        public bool Selected
        {
            get => selected;

            set
            {
                if (OnPropertyChanging(selected, value))
                {
                    // Selected plays no part in the Value rule, so a mapping that is not selected
                    // but is required still fails validation while it has no Value.
                    selected = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets or sets a value indicating whether this <see cref="StandardAddressImport" /> is required.
        /// </summary>
        /// <value>
        ///     <c>true</c> if required; otherwise, <c>false</c>.
        /// </value>
        public bool Required
        {
            get => required;
            set
            {
                if (OnPropertyChanging(required, value))
                {
                    // Changing Required re-runs validation on this property only, so the Value
                    // rule may not be re-checked until Value itself changes.
                    required = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        /// <summary>
        ///     Gets or sets the value.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        public int? Value
        {
            get => _value;
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    // Null clears the mapping, and for a required mapping that makes the Value
                    // rule fail.
                    _value = value;
                    OnValidateProperty();
                    OnPropertyChanged();
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        ///     Initializes the business rules.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            // The rule reads the required and _value fields when it is evaluated rather than when
            // it is added, so later changes to either are taken into account.
            AddBusinessRule(new BusinessRule(
                "Value",
                "Value is required",
                new DelegateBusinessRule(() =>
                {
                    // The rule fails only when the mapping is required and Value has no number;
                    // for example, required true with a null Value fails, while required false
                    // with a null Value passes.
                    if (required && !_value.HasValue)
                    {
                        return false;
                    }

                    // Any number passes, including zero or a negative one; the rule checks only
                    // that a value is present.
                    return true;
                })));
        }

        #endregion Methods

        #region Fields

        private string mappingName;

        private string name;

        private bool selected;

        private bool required;

        private int? _value;

        #endregion Fields
    }
}
