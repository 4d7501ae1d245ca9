/*
 * Holds a load category as a change-notifying company data object with a code, a description, a
 * default flag and a colour string. Each property is set through the same sequence: the
 * OnPropertyChanging gate, then the store, then OnValidateProperty, then OnPropertyChanged.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Summary description for LoadCategory
    /// </summary>
    public class LoadCategory : CompanyDataObject
    {
        private string code = "";
        private string description = "";
        /// <summary>
        /// Setting IsDefault on one category does not clear it on the others, and nothing in this
        /// class limits how many categories are the default.
        /// </summary>
        private bool isDefault = false;
        /// <summary>
        /// The colour is kept as text that starts as "#000000", the hex form for black, and the
        /// setter does not check its format.
        /// </summary>
        private string color = "#000000";

        /// <summary>
        /// Summary description for Code
        /// </summary>
        public string Code
        {
            get
            {
                return code;
            }
            set
            {
                // The write, validation and notification happen only when OnPropertyChanging
                // returns true for the old and new code.
                if (OnPropertyChanging(code, value))
                {
                    code = value;

                    OnValidateProperty("Code");
                    OnPropertyChanged("Code");
                }
            }
        }

        /// <summary>
        /// Summary description for Description
        /// </summary>
        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;

                    OnValidateProperty("Description");
                    OnPropertyChanged("Description");
                }
            }
        }

        /// <summary>
        /// Summary description for IsDefault
        /// </summary>
        public bool IsDefault
        {
            get
            {
                return isDefault;
            }
            set
            {
                if (OnPropertyChanging(isDefault, value))
                {
                    isDefault = value as bool? ?? false;

                    OnValidateProperty("IsDefault");
                    OnPropertyChanged("IsDefault");
                }
            }
        }

        /// <summary>
        /// Summary description for Color
        /// </summary>
        public string Color
        {
            get
            {
                return color;
            }
            set
            {
                if (OnPropertyChanging(color, value))
                {
                    color = value;

                    OnValidateProperty("Color");
                    OnPropertyChanged("Color");
                }
            }
        }

        /// <summary>
        /// The constructor resets code and description to empty strings and color to "#000000", the
        /// same values the field initializers give.
        /// </summary>
        public LoadCategory()
        {
            code = "";
            description = "";
            color = "#000000";
        }

    }
}
