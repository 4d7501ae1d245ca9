/*
 * Defines a job geofence rule tied to one customer. On top of JobGeofenceRuleBase it adds a
 * customer id, name and code, a fence type, and a flag for using the location's general fence
 * shape. Setters store, validate and notify only when OnPropertyChanging accepts the change.
 * InitializeBusinessRules keeps the inherited rules and adds one that fails while CustomerId is
 * zero or negative. Because a new instance starts with customerId at 0, the rule is invalid until
 * a customer is chosen.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using System;
    using Pelratia.Base.ObjectModel;
    
    #endregion

    public class JobDefaultCustomerGeofenceRule : JobGeofenceRuleBase
    {
        private int customerId;
        private string customerName;
        private bool useLocationGeneralFenceShape;
        private string customerCode;

        /// <summary>
        /// JobDefaultGeofenceRule keeps a field of the same type and name; the two classes do not
        /// share it through the base.
        /// </summary>
        private JobGeofenceType type;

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

                    this.OnValidateProperty("CustomerName");

                    this.OnPropertyChanged("CustomerName");
                }
            }
        }

        public bool UseLocationGeneralFenceShape
        {
            get
            {
                return this.useLocationGeneralFenceShape;
            }
            set
            {
                if (this.OnPropertyChanging(this.useLocationGeneralFenceShape, value))
                {
                    this.useLocationGeneralFenceShape = value;

                    this.OnValidateProperty("UseLocationGeneralFenceShape");

                    this.OnPropertyChanged("UseLocationGeneralFenceShape");
                }
            }
        }

        /// <summary>
        /// Behaves like the other setters: store, validate, notify, gated by OnPropertyChanging.
        /// </summary>
        public string CustomerCode
        {
            get { return customerCode; }
            set
            {
                if (OnPropertyChanging(this.customerCode, value))
                {
                    customerCode = value;

                    OnValidateProperty("CustomerCode");

                    OnPropertyChanged("CustomerCode");
                }
            }
        }

        public JobGeofenceType Type
        {
            get { return type; }
            set
            {
                if (OnPropertyChanging(this.type, value))
                {
                    type = value;

                    OnValidateProperty("Type");

                    OnPropertyChanged("Type");
                }
            }
        }
        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Calls the base first so the inherited rules stay registered, then adds the customer
        /// check keyed on "CustomerId". That is the same name the CustomerId setter passes to
        /// OnValidateProperty, which ties the check to that property.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();

            AddBusinessRule(new BusinessRule("CustomerId",
                                             "The geofence must have a customer selected",
                                             new DelegateBusinessRule(RuleCheckCustomer)));
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Returns false for any id of zero or below: 0 (the int default) and -5 fail, and 1
        /// passes.
        /// </summary>
        private bool RuleCheckCustomer()
        {
            if (customerId <= 0)
            {
                return false;
            }

            return true;
        }

        #endregion Private Methods
    }
}
