using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core.UI
{
    /// <summary>
    /// Represents a user-defined field. This is a renamed field on a page.
    /// </summary>
    public class UserDefinedField : CompanyDataObject
    {
        #region "Variables"

        /// <summary>
        /// The name of the page or form the field is on.
        /// </summary>
        private string pageName;

        /// <summary>
        /// The name of the field on the page.
        /// </summary>
        private string fieldName;

        /// <summary>
        /// The title to display.
        /// </summary>
        private string displayTitle;

        /// <summary>
        /// The menu items to display.
        /// </summary>
        private string displayMenusName;

        #endregion

        #region "Properties"

        /// <summary>
        /// The name of the page or form the field is on.
        /// </summary>
        public string PageName
        {
            get { return pageName; }
            set
            {
                if (OnPropertyChanging(pageName, value))
                {
                    pageName = value;
                    OnValidateProperty("PageName");
                    OnPropertyChanged("PageName");
                }
            }
        }

        /// <summary>
        /// The name of the field on the page.
        /// </summary>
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

        /// <summary>
        /// The user-defined title to display.
        /// </summary>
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

        /// <summary>
        /// The user-defined menu items to display.
        /// </summary>
        public string DisplayMenusName
        {
            get { return displayMenusName; }
            set
            {
                if (OnPropertyChanging(displayMenusName, value))
                {
                    displayMenusName = value;
                    OnValidateProperty("DisplayMenusName");
                    OnPropertyChanged("DisplayMenusName");
                }
            }
        }

        #endregion

        /// <summary>
        /// Class constructor.
        /// </summary>
        public UserDefinedField()
        {
            // The initial values are assigned between BeginInitialize and EndInitialize, then the
            // object is marked new and clean, so construction does not register as a user change.
            BeginInitialize();
            pageName = "";
            fieldName = "";
            displayTitle = "";
            displayMenusName = "";
            // default for new objects only
            IsNew = true;
            MarkClean();
            EndInitialize();
        }

        /// <summary>
        /// Applies all business rules.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
        }

 
    }
}
