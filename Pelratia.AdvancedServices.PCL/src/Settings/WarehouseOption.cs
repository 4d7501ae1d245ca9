/*
 * Holds the connection details for a warehouse data service as plain strings: a user name, a
 * password, a customer code and a service address. Each setter stores its value only when
 * OnPropertyChanging allows it, then calls OnValidateProperty and OnPropertyChanged in that order.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    using Pelratia.Base.ObjectModel;
    using Pelratia.AdvancedServices.Core.ObjectModel;

    public class WarehouseOption : CompanyDataObject
    {
        #region attribute(s)

        private string userName;
        private string password;
        private string customerCode;
        /// <summary>
        /// The address is kept as a string with no format check in this class, so any text,
        /// including an empty string, is accepted.
        /// </summary>
        private string dataserviceUrl;

        #endregion attribute(s)

        #region public properties

        public string UserName
        {
            get { return this.userName; }
            set
            {
                if (this.OnPropertyChanging(this.userName, value))
                {
                    this.userName = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public string Password
        {
            get { return this.password; }
            set
            {
                if (this.OnPropertyChanging(this.password, value))
                {
                    this.password = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public string CustomerCode
        {
            get { return this.customerCode; }
            set
            {
                // The code is stored exactly as given, with no trimming or case change.
                if (this.OnPropertyChanging(this.customerCode, value))
                {
                    this.customerCode = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public string DataserviceUrl
        {
            get { return this.dataserviceUrl; }
            set
            {
                if (this.OnPropertyChanging(this.dataserviceUrl, value))
                {
                    this.dataserviceUrl = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        #endregion public properties

        public WarehouseOption()
        {
            // Initialise with safe defaults
            this.userName = "";
            this.password = "";
            this.customerCode = "";
            // Every field starts as an empty string rather than null, so readers need no null
            // check until a setter is given null.
            this.dataserviceUrl = "";
        }
    }
}
