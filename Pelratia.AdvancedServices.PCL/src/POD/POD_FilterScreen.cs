/*
 * Describes one field of a user's saved filter, with its name, type, title, starting value,
 * question text and position on the screen. The constructor has no initialise bracket and does not
 * mark the object new or clean. It writes fields directly, so no hooks fire while it runs. Each
 * setter first asks OnPropertyChanging, and only on true does it store the value, validate it and
 * raise OnPropertyChanged under that property's name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// One saved search filter field on a user's filter screen.
    /// </summary>
    public class POD_FilterScreen : CompanyDataObject
    {
        /// <summary>
        /// No base() call is written, but C# still runs the parameterless base constructor first,
        /// so base setup happens before these defaults.
        /// </summary>
        public POD_FilterScreen()
        {
            this.displayTitle = "";
            this.fieldName = "";
            this.fieldType = "";
            this.initialValue = "";
            this.questionText = "";
            // Defaults are written in a different order from the property declarations; the order
            // has no effect because each line is a plain field write.
            this.radioDefaultSelect = false;
            // FilterPosition is not set, so it defaults to zero.
            this.userName = "";
        }

        #region Properties

        /// <summary>
        /// UserName is text rather than a numeric id, so matching rows to a user depends on string
        /// equality as the caller performs it.
        /// </summary>
        private string userName;
        public string UserName
        {
            get { return userName; }
            set
            {
                if (OnPropertyChanging(userName, value))
                {
                    userName = value;
                    OnValidateProperty("UserName");
                    OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Order of this field on the screen.
        /// </summary>
        private int filterPosition;
        public int FilterPosition
        {
            get { return filterPosition; }
            set
            {
                // Positions are not checked for uniqueness or range here, so two fields may share
                // a position and negative values are stored as given.
                if (OnPropertyChanging(filterPosition, value))
                {
                    filterPosition = value;
                    OnValidateProperty("FilterPosition");
                    OnPropertyChanged("FilterPosition");
                }
            }
        }

        private string fieldName;
        public string FieldName
        {
            get { return fieldName; }
            set
            {
                if (OnPropertyChanging(fieldName, value))
                {
                    fieldName = value;
                    OnValidateProperty("FieldName");
                    OnPropertyChanged("FieldName");
                }
            }
        }

        private string initialValue;
        /// <summary>
        /// The initial value is held as text whatever FieldType says, so a caller must convert it
        /// to the field's actual type.
        /// </summary>
        public string InitialValue
        {
            get { return initialValue; }
            set
            {
                if (OnPropertyChanging(initialValue, value))
                {
                    initialValue = value;
                    OnValidateProperty("InitialValue");
                    OnPropertyChanged("InitialValue");
                }
            }
        }

        /// <summary>
        /// Whether a radio option starts selected.
        /// </summary>
        private bool radioDefaultSelect;
        public bool RadioDefaultSelect
        {
            get { return radioDefaultSelect; }
            set
            {
                if (OnPropertyChanging(radioDefaultSelect, value))
                {
                    radioDefaultSelect = value;
                    OnValidateProperty("RadioDefaultSelect");
                    OnPropertyChanged("RadioDefaultSelect");
                }
            }
        }

        private string questionText;
        public string QuestionText
        {
            get { return questionText; }
            set
            {
                if (OnPropertyChanging(questionText, value))
                {
                    questionText = value;
                    OnValidateProperty("QuestionText");
                    OnPropertyChanged("QuestionText");
                }
            }
        }

        /// <summary>
        /// Field type text; it starts empty.
        /// </summary>
        private string fieldType;
        public string FieldType
        {
            get { return fieldType; }
            set
            {
                if (OnPropertyChanging(fieldType, value))
                {
                    fieldType = value;
                    OnValidateProperty("FieldType");
                    OnPropertyChanged("FieldType");
                }
            }
        }

        private string displayTitle;
        public string DisplayTitle
        {
            get { return displayTitle; }
            set
            {
                if (OnPropertyChanging(displayTitle, value))
                {
                    displayTitle = value;
                    OnValidateProperty("DisplayTitle");
                    OnPropertyChanged("DisplayTitle");
                }
            }
        }
        #endregion
    }
}
