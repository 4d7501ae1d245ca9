/*
 * Records whether a customer's geofence settings override the defaults. Its CustomerId is a long,
 * while the allowed-account, exception and default-customer-rule types use int, so copying a value
 * from here into those needs a conversion.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives
    
    using Pelratia.AdvancedServices.Core.ObjectModel;
    
    #endregion

    public class JobGeofenceOverride : CompanyDataObject
    {
        private long customerId;
        private bool overridesDefaults;

        #region Public Properties

        public long CustomerId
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

        /// <summary>
        /// False on a new instance, since no constructor sets it and the bool default is false.
        /// </summary>
        public bool OverridesDefaults
        {
            get
            {
                return this.overridesDefaults;
            }
            set
            {
                if (this.OnPropertyChanging(this.overridesDefaults, value))
                {
                    this.overridesDefaults = value;

                    this.OnValidateProperty("OverridesDefaults");

                    this.OnPropertyChanged("OverridesDefaults");
                }
            }
        }

        #endregion Public Properties
    }
}
