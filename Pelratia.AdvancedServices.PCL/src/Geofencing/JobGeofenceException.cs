/*
 * Identifies one customer account, by id, company code and name, recorded as a job geofence
 * exception. Its fields match JobGeofenceAllowedAccount one for one, but the two are separate
 * types and one cannot be used where the other is expected.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives
    
    using Pelratia.AdvancedServices.Core.ObjectModel;
    
    #endregion

    public class JobGeofenceException : CompanyDataObject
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
            // As in JobGeofenceAllowedAccount, this setter and the CustomerName setter skip
            // OnValidateProperty and only notify; CustomerId alone is validated on set.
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
