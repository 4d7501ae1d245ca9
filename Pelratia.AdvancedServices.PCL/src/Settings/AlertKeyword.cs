/*
 * Holds one keyword's text and its KeywordType as a data object derived from CompanyDataObject.
 * Each property setter first asks OnPropertyChanging whether to accept the new value. Only if it
 * does, the setter stores the value, runs validation and raises the change notification, in that
 * order. The constructor sets its defaults between BeginInitialize and EndInitialize, and ToString
 * gives back the keyword text.
 */
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Settings
{
    public class AlertKeyword : CompanyDataObject
    {
        #region Local Variables ...............................................................

        #region Private ...................

        private string name;
        private KeywordType keywordType;

        #endregion

        #endregion

        #region Public Properties .............................................................

        #region Name ...........

        /// <summary>
        /// Gets and sets the Name of the keyword
        /// It represents the actual keyword 
        /// </summary>
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // When OnPropertyChanging returns false, the old value stays and neither
                // validation nor notification runs.
                if (OnPropertyChanging(name, value))
                {
                    name = value;
                    // Validation runs after the field is stored, so it sees the new value, and
                    // before listeners are told of the change.
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }

        #endregion

        #region KeywordType ................

        /// <summary>
        /// Gets and sets if the keyword is a job type or another type.
        /// </summary>
        public KeywordType KeywordType
        {
            get
            {
                return keywordType;
            }
            set
            {
                if (OnPropertyChanging(keywordType, value))
                {
                    keywordType = value;
                    OnValidateProperty("KeywordType");
                    OnPropertyChanged("KeywordType");
                }
            }
        }

        #endregion


        #endregion

        #region Constructors ..................................................................

        /// <summary>
        /// Creates a new instance of AlertKeyword
        /// </summary>
        public AlertKeyword()
            : base()
        {
            // The defaults below write the fields directly, so none of the setters' change or
            // validation calls run for them.
            BeginInitialize();
            // An empty string rather than null, so ToString on a new instance returns "" until
            // Name is set.
            name = "";
            keywordType = KeywordType.NotSet;
            EndInitialize();
        }

        #endregion

        #region Public Methods ................................................................

        public override string ToString()
        {
            // Returns the raw field, which is null only if Name was set to null.
            return name;
        }

        #endregion
    }
}
