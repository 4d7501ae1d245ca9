/*
 * Holds six string settings, including a user name and password, on a company-scoped data object.
 * Each setter stores the value only when OnPropertyChanging accepts the change, then requests
 * validation and raises a notification under the property's own name. The constructor only sets
 * defaults; it neither marks the object new nor calls MarkClean, unlike the PDA classes.
 */
namespace Pelratia.AdvancedServices.POD
{
    public class UPN_EPODSettings : Core.ObjectModel.CompanyDataObject
    {
        private string definedByField, definedByValues, consignmentNoField, statusExtra, userName, password;

        public string DefinedByField
        {
            get { return definedByField; }
            set
            {
                if (OnPropertyChanging(definedByField, value))
                {
                    definedByField = value;
                    OnValidateProperty("DefinedByField");
                    OnPropertyChanged("DefinedByField");
                }
            }
        }

        /// <summary>
        /// Stored as a single string; this class neither splits nor checks its contents.
        /// </summary>
        public string DefinedByValues
        {
            get { return definedByValues; }
            set
            {
                if (OnPropertyChanging(definedByValues, value))
                {
                    definedByValues = value;
                    OnValidateProperty("DefinedByValues");
                    OnPropertyChanged("DefinedByValues");
                }
            }
        }

        public string ConsignmentNoField
        {
            get { return consignmentNoField; }
            set
            {
                if (OnPropertyChanging(consignmentNoField, value))
                {
                    consignmentNoField = value;
                    OnValidateProperty("ConsignmentNoField");
                    OnPropertyChanged("ConsignmentNoField");
                }
            }
        }

        public string StatusExtra
        {
            get { return statusExtra; }
            set
            {
                if (OnPropertyChanging(statusExtra, value))
                {
                    statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        }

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

        public string Password
        {
            get { return password; }
            set
            {
                if (OnPropertyChanging(password, value))
                {
                    password = value;
                    OnValidateProperty("Password");
                    OnPropertyChanged("Password");
                }
            }
        }

        public UPN_EPODSettings()
        {
            // CompanyId starts at 0 rather than the application's company, so the caller has to
            // assign the owning company.
            CompanyId = 0;
            // Every string starts empty rather than null, so readers can use the values without a
            // null check.
            definedByField = "";
            definedByValues = "";
            consignmentNoField = "";
            statusExtra = "";
            userName = "";
            password = "";
        }
    }
}
