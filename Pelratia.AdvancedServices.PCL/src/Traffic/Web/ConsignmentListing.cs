/*
 * Holds one row of a consignment listing: customer, consignment number, haulier, order and second
 * reference, overall status, collection and delivery stops, vehicle registration and driver. Each
 * setter passes the old and new value to OnPropertyChanging. Only when that returns true does it
 * store the value, run OnValidateProperty and raise OnPropertyChanged under the property's own
 * name. The constructor gives both stops a fresh Stop object, while the string fields are not
 * initialised and start as null.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.Web
{
    public class ConsignmentListing : CompanyDataObject
    {
        #region Constructors

        /// <summary>
        /// Collection and Delivery start as two separate Stop objects, so a new listing has
        /// non-null stops to read from. The setters still accept any Stop value later.
        /// </summary>
        public ConsignmentListing()
        {
            collection = new Stop();
            delivery = new Stop();
        }

        #endregion


        #region Properties

        /// <summary>
        /// CustomerId is an int while ConsignmentNumber is a long, so code copying numbers between
        /// them must respect those widths.
        /// </summary>
        private int customerId;
        public int CustomerId
        {
            get { return customerId; }
            set
            {
                if (OnPropertyChanging(customerId, value))
                {
                    this.customerId = value;
                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        private long consignmentNumber;
        public long ConsignmentNumber
        {
            get { return consignmentNumber; }
            set
            {
                // Validation and change notification here use the name "ConsignmentNumber",
                // so bindings on ConsignmentNumber are notified.
                if (OnPropertyChanging(consignmentNumber, value))
                {
                    this.consignmentNumber = value;
                    OnValidateProperty("ConsignmentNumber");
                    OnPropertyChanged("ConsignmentNumber");
                }
            }
        }

        /// <summary>
        /// Haulier, OrderNumber, Reference2, VehicleReg and DriverName get no initial value, so
        /// they read as null until set. The goods classes, by contrast, start their strings empty.
        /// </summary>
        private string haulier;
        public string Haulier
        {
            get { return haulier; }
            set
            {
                if (OnPropertyChanging(haulier, value))
                {
                    this.haulier = value;
                    OnValidateProperty("Haulier");
                    OnPropertyChanged("Haulier");
                }
            }
        }

        private string orderNumber;
        public string OrderNumber
        {
            get { return orderNumber; }
            set
            {
                if (OnPropertyChanging(orderNumber, value))
                {
                    this.orderNumber = value;
                    OnValidateProperty("OrderNumber");
                    OnPropertyChanged("OrderNumber");
                }
            }
        }

        private string reference2;
        public string Reference2
        {
            get { return reference2; }
            set
            {
                if (OnPropertyChanging(reference2, value))
                {
                    this.reference2 = value;
                    OnValidateProperty("Reference2");
                    OnPropertyChanged("Reference2");
                }
            }
        }


        /// <summary>
        /// Starts as the enum's default value, since the constructor does not set it.
        /// </summary>
        private OverallJobStatus overallStatus;
        public OverallJobStatus OverallStatus
        {
            get { return overallStatus; }
            set
            {
                if (OnPropertyChanging(overallStatus, value))
                {
                    this.overallStatus = value;
                    OnValidateProperty("OverallStatus");
                    OnPropertyChanged("OverallStatus");
                }
            }
        }

        private Stop collection;
        public Stop Collection
        {
            get { return collection; }
            set
            {
                // Only replacing the whole Stop goes through this check; changing members of the
                // current Stop does not raise a "Collection" change here.
                if (OnPropertyChanging(collection, value))
                {
                    this.collection = value;
                    OnValidateProperty("Collection");
                    OnPropertyChanged("Collection");
                }
            }
        }

        private Stop delivery;
        public Stop Delivery
        {
            get { return delivery; }
            set
            {
                // As with Collection, assigning a new Stop notifies "Delivery", while edits inside
                // the existing Stop are not seen by this setter.
                if (OnPropertyChanging(delivery, value))
                {
                    this.delivery = value;
                    OnValidateProperty("Delivery");
                    OnPropertyChanged("Delivery");
                }
            }
        }

        private string vehicleReg;
        public string VehicleReg
        {
            get { return vehicleReg; }
            set
            {
                if (OnPropertyChanging(vehicleReg, value))
                {
                    this.vehicleReg = value;
                    OnValidateProperty("VehicleReg");
                    OnPropertyChanged("VehicleReg");
                }
            }
        }

        private string driverName;
        public string DriverName
        {
            get { return driverName; }
            set
            {
                if (OnPropertyChanging(driverName, value))
                {
                    this.driverName = value;
                    OnValidateProperty("DriverName");
                    OnPropertyChanged("DriverName");
                }
            }
        }

        #endregion
    }
}
