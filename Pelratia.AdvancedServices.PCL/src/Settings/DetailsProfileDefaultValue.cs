/*
 * Holds a company-scoped default value for one field on one page, with
 * DetailsProfileDefaultValueCollection as the typed list of such entries. The three string setters
 * follow the same order. OnPropertyChanging decides whether the assignment proceeds. The field is
 * then written, the property is validated, and change notification is raised.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Default value for one field on one page; the page and field names together identify which
    /// input it fills.
    /// </summary>
    public class DetailsProfileDefaultValue : CompanyDataObject
    {
        private string pageName;
        public string PageName
        {
            get { return pageName; }
            set
            {
                // The field changes only when OnPropertyChanging returns true, and validation runs
                // on the new value before listeners are notified.
                if (OnPropertyChanging(pageName, value))
                {
                    pageName = value;
                    OnValidateProperty("PageName");
                    OnPropertyChanged("PageName");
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

        private string defaultValue;
        public string DefaultValue
        {
            get { return defaultValue; }
            set
            {
                if (OnPropertyChanging(defaultValue, value))
                {
                    defaultValue = value;
                    OnValidateProperty("DefaultValue");
                    OnPropertyChanged("DefaultValue");
                }
            }
        }

        /// <summary>
        /// Strings start empty so a new entry never exposes null values to callers.
        /// </summary>
        public DetailsProfileDefaultValue()
        {
            // Assigned to the fields directly rather than through the properties, so construction
            // raises no validation or change notification.
            pageName = "";
            fieldName = "";
            defaultValue = "";
        }
    }

    /// <summary>
    /// Adds no members of its own and serves only as the typed list of these entries.
    /// </summary>
    public class DetailsProfileDefaultValueCollection : BaseObjectCollection<DetailsProfileDefaultValue>
    {
    }
}
