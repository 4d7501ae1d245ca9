/*
 * Holds one registration audit entry as four strings, a user name, the changed item and its old
 * and new values, on top of CompanyDataObject. Every setter runs the same guarded sequence: it
 * asks OnPropertyChanging whether to go ahead, stores the value, runs OnValidateProperty and then
 * raises OnPropertyChanged with the property's name. The constructor starts all four strings empty
 * rather than null.
 */
#region Using Statements

using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Core.ObjectModel;
#endregion
namespace Pelratia.AdvancedServices.TradeLedger
{
    public class RegistrationAuditTrailItem : CompanyDataObject
    {
        #region Member Variables
        private string username;
        private string changed;
        private string oldValue;
        private string newValue;
        #endregion



        #region Public Properties
        public string Username
        {
            get
            {
                return username;
            }
            set
            {

                // The field is written only when OnPropertyChanging returns true. Otherwise the
                // assignment is dropped and neither validation nor notification runs. Changed,
                // OldValue and NewValue below follow the same shape.
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    // The names passed here and to OnPropertyChanged are plain string literals, so
                    // renaming the property leaves them stale unless they are edited to match.
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }

            }
        }

        public string Changed
        {
            get
            {
                return changed;
            }
            set
            {

                if (OnPropertyChanging(changed, value))
                {
                    changed = value;
                    OnValidateProperty("Changed");
                    OnPropertyChanged("Changed");
                }

            }
        }

        public string OldValue
        {
            get
            {
                return oldValue;
            }
            set
            {

                if (OnPropertyChanging(oldValue, value))
                {
                    oldValue = value;
                    OnValidateProperty("OldValue");
                    OnPropertyChanged("OldValue");
                }

            }
        }

        public string NewValue
        {
            get
            {
                return newValue;
            }
            set
            {

                if (OnPropertyChanging(newValue, value))
                {
                    newValue = value;
                    OnValidateProperty("NewValue");
                    OnPropertyChanged("NewValue");
                }

            }
        }




        #endregion

        #region Constructors and Destructors
        public RegistrationAuditTrailItem()
        {
            // Starting every field as an empty string means readers get "" rather than null until
            // a setter stores something else.
            username = "";
            changed = "";
            oldValue = "";
            newValue = "";
        }
        #endregion

    }

}
