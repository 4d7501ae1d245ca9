/*
 * Names one allowed customer account by id, company code and name. Only the CustomerId setter
 * calls OnValidateProperty; the code and name setters store the value and raise OnPropertyChanged
 * only.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives
    
    using Pelratia.AdvancedServices.Core.ObjectModel;
    
    #endregion

    public class JobGeofenceAllowedAccount : CompanyDataObject
    {
        private int customerId;
        private string customerCompanyCode;
        private string customerName;

        #region Public Properties

        public int CustomerId
        {
            get
            {
                return this.customerId;
            }
            set
            {
                if (this.OnPropertyChanging(this.customerId, value))
                {
                    this.customerId = value;

                    this.OnValidateProperty("CustomerId");

                    this.OnPropertyChanged("CustomerId");
                }
            }
        }

        public string CustomerCompanyCode
        {
            get
            {
                return this.customerCompanyCode;
            }
            // No OnValidateProperty call here, so rules keyed on this property are not re-run by
            // this setter when the code changes.
            set
            {
                if (this.OnPropertyChanging(this.customerCompanyCode, value))
                {
                    this.customerCompanyCode = value;

                    this.OnPropertyChanged("CustomerCompanyCode");
                }
            }
        }

        public string CustomerName
        {
            get
            {
                return this.customerName;
            }
            // Same as CustomerCompanyCode: the name is stored and announced but not validated on
            // set.
            set
            {
                if (this.OnPropertyChanging(this.customerName, value))
                {
                    this.customerName = value;

                    this.OnPropertyChanged("CustomerName");
                }
            }
        }

        #endregion Public Properties
    }
}
