/*
 * Holds the criteria for selecting jobs and their invoices. Most criteria come as a group of
 * three: a method field holding a StringOperators, NumericOperators or DateOperators value, plus a
 * from bound and a to bound. A few criteria stand alone: JobSearchType, three include flags and
 * OrderByMethod. Almost every setter uses the same guarded sequence of the BaseObject hooks
 * OnPropertyChanging, OnValidateProperty and OnPropertyChanged. The constructor calls Reset to
 * load the defaults, Clone makes a shallow field-by-field copy, and UpdateDates passes every
 * nullable date bound through DateFunctions.Unspecified without raising any events.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using System;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.SalesLedger;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Vehicles;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// The class inherits its change and validation hooks from BaseObject and meets ICloneable
    /// through a shallow copy. The setters never compare a from bound with its to bound, so a lower
    /// bound above its upper bound is stored like any other value unless OnValidateProperty acts on
    /// it.
    /// </summary>
    public class JobRangeParameters : BaseObject, ICloneable
    {
        /// <summary>
        /// Invoice frequency group. The method is a StringOperators value even though both bounds
        /// are InvoiceFrequency objects, not strings. Reset sets the method to Equal and both
        /// bounds to null.
        /// </summary>
        private StringOperators invoiceFrequencyRangeMethod;
        public StringOperators InvoiceFrequencyRangeMethod
        {
            get { return this.invoiceFrequencyRangeMethod; }
            // Every guarded setter in the class follows this shape. The old and new values go to
            // OnPropertyChanging first, and nothing else happens unless it returns true. If it
            // returns false, the field keeps its old value and no validation or notification runs.
            set
            {
                if (this.OnPropertyChanging(this.invoiceFrequencyRangeMethod, value))
                {
                    // The field is assigned before validation and notification, so
                    // OnValidateProperty and any handler of OnPropertyChanged see the new value
                    // when they read the property.
                    this.invoiceFrequencyRangeMethod = value;
                    // The literal passed to both hooks is the property's own name. The compiler
                    // does not link the two, so renaming the property means editing both strings
                    // by hand, or the hooks report a name that no longer exists.
                    this.OnValidateProperty("InvoiceFrequencyRangeMethod");
                    this.OnPropertyChanged("InvoiceFrequencyRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower bound of the invoice frequency criterion, held as an object reference. Null is a
        /// legal value, and Reset puts it there.
        /// </summary>
        private InvoiceFrequency fromInvoiceFrequency;
        public InvoiceFrequency FromInvoiceFrequency
        {
            get { return this.fromInvoiceFrequency; }
            set
            {
                if (this.OnPropertyChanging(this.fromInvoiceFrequency, value))
                {
                    this.fromInvoiceFrequency = value;
                    this.OnValidateProperty("FromInvoiceFrequency");
                    this.OnPropertyChanged("FromInvoiceFrequency");
                }
            }
        }
        /// <summary>
        /// Upper bound paired with FromInvoiceFrequency. It is set on its own, so assigning one
        /// bound never touches the other.
        /// </summary>
        private InvoiceFrequency toInvoiceFrequency;
        public InvoiceFrequency ToInvoiceFrequency
        {
            get { return this.toInvoiceFrequency; }
            set
            {
                if (this.OnPropertyChanging(this.toInvoiceFrequency, value))
                {
                    this.toInvoiceFrequency = value;
                    this.OnValidateProperty("ToInvoiceFrequency");
                    this.OnPropertyChanged("ToInvoiceFrequency");
                }
            }
        }

        /// <summary>
        /// Customer group. The bounds are Customer objects and the method is a StringOperators
        /// value. Reset gives Equal with both customers null.
        /// </summary>
        private StringOperators customerRangeMethod;
        public StringOperators CustomerRangeMethod
        {
            get { return this.customerRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.customerRangeMethod, value))
                {
                    this.customerRangeMethod = value;
                    this.OnValidateProperty("CustomerRangeMethod");
                    this.OnPropertyChanged("CustomerRangeMethod");
                }
            }
        }

        /// <summary>
        /// After Clone, this reference is shared with the copy, so changes made inside the Customer
        /// object show through both instances. Only reassigning the property separates them.
        /// </summary>
        private Customer fromCustomer;
        public Customer FromCustomer
        {
            get { return this.fromCustomer; }
            set
            {
                if (this.OnPropertyChanging(this.fromCustomer, value))
                {
                    this.fromCustomer = value;
                    this.OnValidateProperty("FromCustomer");
                    this.OnPropertyChanged("FromCustomer");
                }
            }
        }
        /// <summary>
        /// Upper customer bound, set independently of FromCustomer.
        /// </summary>
        private Customer toCustomer;
        public Customer ToCustomer
        {
            get { return this.toCustomer; }
            set
            {
                if (this.OnPropertyChanging(this.toCustomer, value))
                {
                    this.toCustomer = value;
                    this.OnValidateProperty("ToCustomer");
                    this.OnPropertyChanged("ToCustomer");
                }
            }
        }

        /// <summary>
        /// Job number group, one of two groups driven by NumericOperators. Reset sets the method to
        /// Equal.
        /// </summary>
        private NumericOperators jobNumberRangeMethod;
        public NumericOperators JobNumberRangeMethod
        {
            get { return this.jobNumberRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.jobNumberRangeMethod, value))
                {
                    this.jobNumberRangeMethod = value;
                    this.OnValidateProperty("JobNumberRangeMethod");
                    this.OnPropertyChanged("JobNumberRangeMethod");
                }
            }
        }

        /// <summary>
        /// Int bound, so unlike the object bounds it can never be null. Reset sets it to 0.
        /// Assigning the current value still calls OnPropertyChanging with equal old and new
        /// values, and that method alone decides whether the validate and notify steps run.
        /// </summary>
        private int fromJobNumber;
        public int FromJobNumber
        {
            get { return this.fromJobNumber; }
            set
            {
                if (this.OnPropertyChanging(this.fromJobNumber, value))
                {
                    fromJobNumber = value;
                    this.OnValidateProperty("FromJobNumber");
                    this.OnPropertyChanged("FromJobNumber");
                }
            }
        }
        /// <summary>
        /// Reset sets this to 999999999, nine nines. That fits well inside int, whose maximum is
        /// 2147483647, so the default upper bound has headroom and does not overflow.
        /// </summary>
        private int toJobNumber;
        public int ToJobNumber
        {
            get { return this.toJobNumber; }
            set
            {
                if (this.OnPropertyChanging(this.toJobNumber, value))
                {
                    this.toJobNumber = value;
                    this.OnValidateProperty("ToJobNumber");
                    this.OnPropertyChanged("ToJobNumber");
                }
            }
        }

        /// <summary>
        /// Collection date group, one of four groups driven by DateOperators. Reset sets the method
        /// to DateOperators.Any, not Equal, and clears both bounds.
        /// </summary>
        private DateOperators collectionDateRangeMethod;
        public DateOperators CollectionDateRangeMethod
        {
            get { return this.collectionDateRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.collectionDateRangeMethod, value))
                {
                    this.collectionDateRangeMethod = value;
                    this.OnValidateProperty("CollectionDateRangeMethod");
                    this.OnPropertyChanged("CollectionDateRangeMethod");
                }
            }
        }

        /// <summary>
        /// Nullable lower collection date. Null stands for an unset bound. UpdateDates rewrites it
        /// only when HasValue is true.
        /// </summary>
        private DateTime? fromCollectionDate;
        public DateTime? FromCollectionDate
        {
            get { return this.fromCollectionDate; }
            set
            {
                if (this.OnPropertyChanging(this.fromCollectionDate, value))
                {
                    this.fromCollectionDate = value;
                    this.OnValidateProperty("FromCollectionDate");
                    this.OnPropertyChanged("FromCollectionDate");
                }
            }
        }
        /// <summary>
        /// Nullable upper collection date, handled the same way by UpdateDates.
        /// </summary>
        private DateTime? toCollectionDate;
        public DateTime? ToCollectionDate
        {
            get { return this.toCollectionDate; }
            set
            {
                if (this.OnPropertyChanging(this.toCollectionDate, value))
                {
                    this.toCollectionDate = value;
                    this.OnValidateProperty("ToCollectionDate");
                    this.OnPropertyChanged("ToCollectionDate");
                }
            }
        }
        
        /// <summary>
        /// Delivery date group. Reset sets it to DateOperators.Any with null bounds.
        /// </summary>
        private DateOperators deliveryDateRangeMethod;
        public DateOperators DeliveryDateRangeMethod
        {
            get { return this.deliveryDateRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.deliveryDateRangeMethod, value))
                {
                    this.deliveryDateRangeMethod = value;
                    this.OnValidateProperty("DeliveryDateRangeMethod");
                    this.OnPropertyChanged("DeliveryDateRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower delivery date. UpdateDates normalises it like every other nullable date bound.
        /// </summary>
        private DateTime? fromDeliveryDate;
        public DateTime? FromDeliveryDate
        {
            get { return this.fromDeliveryDate; }
            set
            {
                if (this.OnPropertyChanging(this.fromDeliveryDate, value))
                {
                    this.fromDeliveryDate = value;
                    this.OnValidateProperty("FromDeliveryDate");
                    this.OnPropertyChanged("FromDeliveryDate");
                }
            }
        }
        /// <summary>
        /// Upper delivery date. UpdateDates rewrites it when it has a value and leaves it null
        /// otherwise.
        /// </summary>
        private DateTime? toDeliveryDate;
        public DateTime? ToDeliveryDate
        {
            get { return this.toDeliveryDate; }
            set
            {
                if (this.OnPropertyChanging(this.toDeliveryDate, value))
                {
                    this.toDeliveryDate = value;
                    this.OnValidateProperty("ToDeliveryDate");
                    this.OnPropertyChanged("ToDeliveryDate");
                }
            }
        }

        /// <summary>
        /// Load date group. Reset assigns this method through the LoadDateRangeMethod property, not
        /// the field, so on Reset this value goes through OnPropertyChanging, validation and
        /// notification.
        /// </summary>
        private DateOperators loadDateRangeMethod;
        public DateOperators LoadDateRangeMethod
        {
            get { return this.loadDateRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.loadDateRangeMethod, value))
                {
                    this.loadDateRangeMethod = value;
                    this.OnValidateProperty("LoadDateRangeMethod");
                    this.OnPropertyChanged("LoadDateRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower load date. Reset clears it straight through the field, so no event is raised for
        /// that.
        /// </summary>
        private DateTime? fromLoadDate;
        public DateTime? FromLoadDate
        {
            get { return this.fromLoadDate; }
            set
            {
                if (this.OnPropertyChanging(this.fromLoadDate, value))
                {
                    this.fromLoadDate = value;
                    this.OnValidateProperty("FromLoadDate");
                    this.OnPropertyChanged("FromLoadDate");
                }
            }
        }
        /// <summary>
        /// Upper load date, cleared by Reset and rewritten by UpdateDates like the other date
        /// bounds.
        /// </summary>
        private DateTime? toLoadDate;
        public DateTime? ToLoadDate
        {
            get { return this.toLoadDate; }
            set
            {
                if (this.OnPropertyChanging(this.toLoadDate, value))
                {
                    this.toLoadDate = value;
                    this.OnValidateProperty("ToLoadDate");
                    this.OnPropertyChanged("ToLoadDate");
                }
            }
        }

        /// <summary>
        /// Collection traffic area group, driven by StringOperators.
        /// </summary>
        private StringOperators collectionTrafficAreaRangeMethod;
        public StringOperators CollectionTrafficAreaRangeMethod
        {
            get { return this.collectionTrafficAreaRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.collectionTrafficAreaRangeMethod, value))
                {
                    this.collectionTrafficAreaRangeMethod = value;
                    this.OnValidateProperty("CollectionTrafficAreaRangeMethod");
                    this.OnPropertyChanged("CollectionTrafficAreaRangeMethod");
                }
            }
        }

        /// <summary>
        /// The type is written fully qualified as Pelratia.AdvancedServices.Jobs.TrafficArea, which
        /// ties these bounds to the TrafficArea of the Jobs namespace.
        /// </summary>
        private Pelratia.AdvancedServices.Jobs.TrafficArea fromCollectionTrafficArea;
        public Pelratia.AdvancedServices.Jobs.TrafficArea FromCollectionTrafficArea
        {
            get { return this.fromCollectionTrafficArea; }
            set
            {
                if (this.OnPropertyChanging(this.fromCollectionTrafficArea, value))
                {
                    this.fromCollectionTrafficArea = value;
                    this.OnValidateProperty("FromCollectionTrafficArea");
                    this.OnPropertyChanged("FromCollectionTrafficArea");
                }
            }
        }
        /// <summary>
        /// Upper collection traffic area. Reset sets it to null.
        /// </summary>
        private Pelratia.AdvancedServices.Jobs.TrafficArea toCollectionTrafficArea;
        public Pelratia.AdvancedServices.Jobs.TrafficArea ToCollectionTrafficArea
        {
            get { return this.toCollectionTrafficArea; }
            set
            {
                if (this.OnPropertyChanging(this.toCollectionTrafficArea, value))
                {
                    this.toCollectionTrafficArea = value;
                    this.OnValidateProperty("ToCollectionTrafficArea");
                    this.OnPropertyChanged("ToCollectionTrafficArea");
                }
            }
        }

        /// <summary>
        /// Delivery traffic area group. It has the same shape and defaults as the collection
        /// traffic area group: Equal with null bounds.
        /// </summary>
        private StringOperators deliveryTrafficAreaRangeMethod;
        public StringOperators DeliveryTrafficAreaRangeMethod
        {
            get { return this.deliveryTrafficAreaRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.deliveryTrafficAreaRangeMethod, value))
                {
                    this.deliveryTrafficAreaRangeMethod = value;
                    this.OnValidateProperty("DeliveryTrafficAreaRangeMethod");
                    this.OnPropertyChanged("DeliveryTrafficAreaRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower delivery traffic area, a reference shared with any clone.
        /// </summary>
        private Pelratia.AdvancedServices.Jobs.TrafficArea fromDeliveryTrafficArea;
        public Pelratia.AdvancedServices.Jobs.TrafficArea FromDeliveryTrafficArea
        {
            get { return this.fromDeliveryTrafficArea; }
            set
            {
                if (this.OnPropertyChanging(this.fromDeliveryTrafficArea, value))
                {
                    this.fromDeliveryTrafficArea = value;
                    this.OnValidateProperty("FromDeliveryTrafficArea");
                    this.OnPropertyChanged("FromDeliveryTrafficArea");
                }
            }
        }
        /// <summary>
        /// Upper delivery traffic area, set independently of the lower one.
        /// </summary>
        private Pelratia.AdvancedServices.Jobs.TrafficArea toDeliveryTrafficArea;
        public Pelratia.AdvancedServices.Jobs.TrafficArea ToDeliveryTrafficArea
        {
            get { return this.toDeliveryTrafficArea; }
            set
            {
                if (this.OnPropertyChanging(this.toDeliveryTrafficArea, value))
                {
                    this.toDeliveryTrafficArea = value;
                    this.OnValidateProperty("ToDeliveryTrafficArea");
                    this.OnPropertyChanged("ToDeliveryTrafficArea");
                }
            }
        }

        /// <summary>
        /// Depot group, driven by StringOperators with Depot object bounds. Reset gives Equal and
        /// null.
        /// </summary>
        private StringOperators depotRangeMethod;
        public StringOperators DepotRangeMethod
        {
            get { return this.depotRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.depotRangeMethod, value))
                {
                    this.depotRangeMethod = value;
                    this.OnValidateProperty("DepotRangeMethod");
                    this.OnPropertyChanged("DepotRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower depot bound. Reassigning it on a clone leaves the original untouched, because each
        /// instance holds its own field.
        /// </summary>
        private Depot fromDepot;
        public Depot FromDepot
        {
            get { return this.fromDepot; }
            set
            {
                if (this.OnPropertyChanging(this.fromDepot, value))
                {
                    this.fromDepot = value;
                    this.OnValidateProperty("FromDepot");
                    this.OnPropertyChanged("FromDepot");
                }
            }
        }
        /// <summary>
        /// Upper depot bound.
        /// </summary>
        private Depot toDepot;
        public Depot ToDepot
        {
            get { return this.toDepot; }
            set
            {
                if (this.OnPropertyChanging(this.toDepot, value))
                {
                    this.toDepot = value;
                    this.OnValidateProperty("ToDepot");
                    this.OnPropertyChanged("ToDepot");
                }
            }
        }

        /// <summary>
        /// Job type group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators jobTypeRangeMethod;
        public StringOperators JobTypeRangeMethod
        {
            get { return this.jobTypeRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.jobTypeRangeMethod, value))
                {
                    this.jobTypeRangeMethod = value;
                    this.OnValidateProperty("JobTypeRangeMethod");
                    this.OnPropertyChanged("JobTypeRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower job type bound.
        /// </summary>
        private JobType fromJobType;
        public JobType FromJobType
        {
            get { return this.fromJobType; }
            set
            {
                if (this.OnPropertyChanging(this.fromJobType, value))
                {
                    this.fromJobType = value;
                    this.OnValidateProperty("FromJobType");
                    this.OnPropertyChanged("FromJobType");
                }
            }
        }
        /// <summary>
        /// Upper job type bound.
        /// </summary>
        private JobType toJobType;
        public JobType ToJobType
        {
            get { return this.toJobType; }
            set
            {
                if (this.OnPropertyChanging(this.toJobType, value))
                {
                    this.toJobType = value;
                    this.OnValidateProperty("ToJobType");
                    this.OnPropertyChanged("ToJobType");
                }
            }
        }

        /// <summary>
        /// Work type group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators workTypeRangeMethod;
        public StringOperators WorkTypeRangeMethod
        {
            get { return this.workTypeRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.workTypeRangeMethod, value))
                {
                    this.workTypeRangeMethod = value;
                    this.OnValidateProperty("WorkTypeRangeMethod");
                    this.OnPropertyChanged("WorkTypeRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower work type bound.
        /// </summary>
        private WorkType fromWorkType;
        public WorkType FromWorkType
        {
            get { return this.fromWorkType; }
            set
            {
                if (this.OnPropertyChanging(this.fromWorkType, value))
                {
                    this.fromWorkType = value;
                    this.OnValidateProperty("FromWorkType");
                    this.OnPropertyChanged("FromWorkType");
                }
            }
        }
        /// <summary>
        /// Upper work type bound.
        /// </summary>
        private WorkType toWorkType;
        public WorkType ToWorkType
        {
            get { return this.toWorkType; }
            set
            {
                if (this.OnPropertyChanging(this.toWorkType, value))
                {
                    this.toWorkType = value;
                    this.OnValidateProperty("ToWorkType");
                    this.OnPropertyChanged("ToWorkType");
                }
            }
        }

        /// <summary>
        /// Delivery type group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators deliveryTypeRangeMethod;
        public StringOperators DeliveryTypeRangeMethod
        {
            get { return this.deliveryTypeRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.deliveryTypeRangeMethod, value))
                {
                    this.deliveryTypeRangeMethod = value;
                    this.OnValidateProperty("DeliveryTypeRangeMethod");
                    this.OnPropertyChanged("DeliveryTypeRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower delivery type bound.
        /// </summary>
        private DeliveryType fromDeliveryType;
        public DeliveryType FromDeliveryType
        {
            get { return this.fromDeliveryType; }
            set
            {
                if (this.OnPropertyChanging(this.fromDeliveryType, value))
                {
                    this.fromDeliveryType = value;
                    this.OnValidateProperty("FromDeliveryType");
                    this.OnPropertyChanged("FromDeliveryType");
                }
            }
        }
        /// <summary>
        /// Upper delivery type bound.
        /// </summary>
        private DeliveryType toDeliveryType;
        public DeliveryType ToDeliveryType
        {
            get { return this.toDeliveryType; }
            set
            {
                if (this.OnPropertyChanging(this.toDeliveryType, value))
                {
                    this.toDeliveryType = value;
                    this.OnValidateProperty("ToDeliveryType");
                    this.OnPropertyChanged("ToDeliveryType");
                }
            }
        }

        /// <summary>
        /// Order number group. It is one of three groups whose bounds are plain strings, not
        /// objects.
        /// </summary>
        private StringOperators orderNumberRangeMethod;
        public StringOperators OrderNumberRangeMethod
        {
            get { return this.orderNumberRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.orderNumberRangeMethod, value))
                {
                    this.orderNumberRangeMethod = value;
                    this.OnValidateProperty("OrderNumberRangeMethod");
                    this.OnPropertyChanged("OrderNumberRangeMethod");
                }
            }
        }

        /// <summary>
        /// Reset sets this to an empty string, not null. A null order number bound appears only
        /// when a caller assigns null through the setter.
        /// </summary>
        private string fromOrderNumber;
        public string FromOrderNumber
        {
            get { return this.fromOrderNumber; }
            set
            {
                if (this.OnPropertyChanging(this.fromOrderNumber, value))
                {
                    this.fromOrderNumber = value;
                    this.OnValidateProperty("FromOrderNumber");
                    this.OnPropertyChanged("FromOrderNumber");
                }
            }
        }
        /// <summary>
        /// Upper order number bound, also reset to an empty string.
        /// </summary>
        private string toOrderNumber;
        public string ToOrderNumber
        {
            get { return this.toOrderNumber; }
            set
            {
                if (this.OnPropertyChanging(this.toOrderNumber, value))
                {
                    this.toOrderNumber = value;
                    this.OnValidateProperty("ToOrderNumber");
                    this.OnPropertyChanged("ToOrderNumber");
                }
            }
        }

        /// <summary>
        /// Second reference group. Its bounds are strings and its method is a StringOperators
        /// value.
        /// </summary>
        private StringOperators secondReferenceRangeMethod;
        public StringOperators SecondReferenceRangeMethod
        {
            get { return this.secondReferenceRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.secondReferenceRangeMethod, value))
                {
                    this.secondReferenceRangeMethod = value;
                    this.OnValidateProperty("SecondReferenceRangeMethod");
                    this.OnPropertyChanged("SecondReferenceRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower second reference bound. Reset sets it to an empty string.
        /// </summary>
        private string fromSecondReference;
        public string FromSecondReference
        {
            get { return this.fromSecondReference; }
            set
            {
                if (this.OnPropertyChanging(this.fromSecondReference, value))
                {
                    this.fromSecondReference = value;
                    this.OnValidateProperty("FromSecondReference");
                    this.OnPropertyChanged("FromSecondReference");
                }
            }
        }
        /// <summary>
        /// Upper second reference bound. Reset sets it to an empty string.
        /// </summary>
        private string toSecondReference;
        public string ToSecondReference
        {
            get { return this.toSecondReference; }
            set
            {
                if (this.OnPropertyChanging(this.toSecondReference, value))
                {
                    this.toSecondReference = value;
                    this.OnValidateProperty("ToSecondReference");
                    this.OnPropertyChanged("ToSecondReference");
                }
            }
        }

        /// <summary>
        /// Supplier group, driven by StringOperators.
        /// </summary>
        private StringOperators supplierRangeMethod;
        public StringOperators SupplierRangeMethod
        {
            get { return this.supplierRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.supplierRangeMethod, value))
                {
                    this.supplierRangeMethod = value;
                    this.OnValidateProperty("SupplierRangeMethod");
                    this.OnPropertyChanged("SupplierRangeMethod");
                }
            }
        }

        /// <summary>
        /// The PurchaseLedger namespace is not among the using directives, so the Supplier type has
        /// to be written fully qualified here.
        /// </summary>
        private Pelratia.AdvancedServices.PurchaseLedger.Supplier fromSupplier;
        public Pelratia.AdvancedServices.PurchaseLedger.Supplier FromSupplier
        {
            get { return this.fromSupplier; }
            set
            {
                if (this.OnPropertyChanging(this.fromSupplier, value))
                {
                    this.fromSupplier = value;
                    this.OnValidateProperty("FromSupplier");
                    this.OnPropertyChanged("FromSupplier");
                }
            }
        }
        /// <summary>
        /// Upper supplier bound, reset to null.
        /// </summary>
        private Pelratia.AdvancedServices.PurchaseLedger.Supplier toSupplier;
        public Pelratia.AdvancedServices.PurchaseLedger.Supplier ToSupplier
        {
            get { return this.toSupplier; }
            set
            {
                if (this.OnPropertyChanging(this.toSupplier, value))
                {
                    this.toSupplier = value;
                    this.OnValidateProperty("ToSupplier");
                    this.OnPropertyChanged("ToSupplier");
                }
            }
        }

        /// <summary>
        /// Fleet group. The bounds are FleetGroup objects and the method is a StringOperators
        /// value.
        /// </summary>
        private StringOperators fleetRangeMethod;
        public StringOperators FleetRangeMethod
        {
            get { return this.fleetRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.fleetRangeMethod, value))
                {
                    this.fleetRangeMethod = value;
                    this.OnValidateProperty("FleetRangeMethod");
                    this.OnPropertyChanged("FleetRangeMethod");
                }
            }
        }

        /// <summary>
        /// The Vehicles namespace is imported above, yet the type is still written fully qualified.
        /// Both forms name the same type.
        /// </summary>
        private Pelratia.AdvancedServices.Vehicles.FleetGroup fromFleet;
        public Pelratia.AdvancedServices.Vehicles.FleetGroup FromFleet
        {
            get { return this.fromFleet; }
            set
            {
                if (this.OnPropertyChanging(this.fromFleet, value))
                {
                    this.fromFleet = value;
                    this.OnValidateProperty("FromFleet");
                    this.OnPropertyChanged("FromFleet");
                }
            }
        }
        /// <summary>
        /// Upper fleet bound, reset to null.
        /// </summary>
        private Pelratia.AdvancedServices.Vehicles.FleetGroup toFleet;
        public Pelratia.AdvancedServices.Vehicles.FleetGroup ToFleet
        {
            get { return this.toFleet; }
            set
            {
                if (this.OnPropertyChanging(this.toFleet, value))
                {
                    this.toFleet = value;
                    this.OnValidateProperty("ToFleet");
                    this.OnPropertyChanged("ToFleet");
                }
            }
        }

        /// <summary>
        /// Vehicle group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators vehicleRangeMethod;
        public StringOperators VehicleRangeMethod
        {
            get { return this.vehicleRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.vehicleRangeMethod, value))
                {
                    this.vehicleRangeMethod = value;
                    this.OnValidateProperty("VehicleRangeMethod");
                    this.OnPropertyChanged("VehicleRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower vehicle bound, a Vehicle reference that a clone shares.
        /// </summary>
        private Pelratia.AdvancedServices.Vehicles.Vehicle fromVehicle;
        public Pelratia.AdvancedServices.Vehicles.Vehicle FromVehicle
        {
            get { return this.fromVehicle; }
            set
            {
                if (this.OnPropertyChanging(this.fromVehicle, value))
                {
                    this.fromVehicle = value;
                    this.OnValidateProperty("FromVehicle");
                    this.OnPropertyChanged("FromVehicle");
                }
            }
        }
        /// <summary>
        /// Upper vehicle bound.
        /// </summary>
        private Pelratia.AdvancedServices.Vehicles.Vehicle toVehicle;
        public Pelratia.AdvancedServices.Vehicles.Vehicle ToVehicle
        {
            get { return this.toVehicle; }
            set
            {
                if (this.OnPropertyChanging(this.toVehicle, value))
                {
                    this.toVehicle = value;
                    this.OnValidateProperty("ToVehicle");
                    this.OnPropertyChanged("ToVehicle");
                }
            }
        }

        /// <summary>
        /// Department group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators departmentRangeMethod;
        public StringOperators DepartmentRangeMethod
        {
            get { return this.departmentRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.departmentRangeMethod, value))
                {
                    this.departmentRangeMethod = value;
                    this.OnValidateProperty("DepartmentRangeMethod");
                    this.OnPropertyChanged("DepartmentRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower department bound.
        /// </summary>
        private Pelratia.AdvancedServices.Vehicles.Department fromDepartment;
        public Pelratia.AdvancedServices.Vehicles.Department FromDepartment
        {
            get { return this.fromDepartment; }
            set
            {
                if (this.OnPropertyChanging(this.fromDepartment, value))
                {
                    this.fromDepartment = value;
                    this.OnValidateProperty("FromDepartment");
                    this.OnPropertyChanged("FromDepartment");
                }
            }
        }
        /// <summary>
        /// Upper department bound.
        /// </summary>
        private Pelratia.AdvancedServices.Vehicles.Department toDepartment;
        public Pelratia.AdvancedServices.Vehicles.Department ToDepartment
        {
            get { return this.toDepartment; }
            set
            {
                if (this.OnPropertyChanging(this.toDepartment, value))
                {
                    this.toDepartment = value;
                    this.OnValidateProperty("ToDepartment");
                    this.OnPropertyChanged("ToDepartment");
                }
            }
        }

        /// <summary>
        /// Invoice number group, the second NumericOperators group. Reset assigns this method
        /// through the InvoiceNumberRangeMethod property, so the guarded hooks run for it.
        /// </summary>
        private NumericOperators invoiceNumberRangeMethod;
        public NumericOperators InvoiceNumberRangeMethod
        {
            get { return this.invoiceNumberRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.invoiceNumberRangeMethod, value))
                {
                    this.invoiceNumberRangeMethod = value;
                    this.OnValidateProperty("InvoiceNumberRangeMethod");
                    this.OnPropertyChanged("InvoiceNumberRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower invoice number. Reset writes 0 straight to the field.
        /// </summary>
        private int fromInvoiceNumber;
        public int FromInvoiceNumber
        {
            get { return this.fromInvoiceNumber; }
            set
            {
                if (this.OnPropertyChanging(this.fromInvoiceNumber, value))
                {
                    this.fromInvoiceNumber = value;
                    this.OnValidateProperty("FromInvoiceNumber");
                    this.OnPropertyChanged("FromInvoiceNumber");
                }
            }
        }
        /// <summary>
        /// Upper invoice number. Reset writes 999999999 here, the same default as the job number
        /// upper bound.
        /// </summary>
        private int toInvoiceNumber;
        public int ToInvoiceNumber
        {
            get { return this.toInvoiceNumber; }
            set
            {
                if (this.OnPropertyChanging(this.toInvoiceNumber, value))
                {
                    this.toInvoiceNumber = value;
                    this.OnValidateProperty("ToInvoiceNumber");
                    this.OnPropertyChanged("ToInvoiceNumber");
                }
            }
        }

        /// <summary>
        /// Invoice date group. Reset assigns DateOperators.Any through the InvoiceDateRangeMethod
        /// property, so the hooks fire for this method but not for its two bounds.
        /// </summary>
        private DateOperators invoiceDateRangeMethod;
        public DateOperators InvoiceDateRangeMethod
        {
            get { return this.invoiceDateRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.invoiceDateRangeMethod, value))
                {
                    this.invoiceDateRangeMethod = value;
                    this.OnValidateProperty("InvoiceDateRangeMethod");
                    this.OnPropertyChanged("InvoiceDateRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower invoice date, cleared by Reset and normalised by UpdateDates.
        /// </summary>
        private DateTime? fromInvoiceDate;
        public DateTime? FromInvoiceDate
        {
            get { return this.fromInvoiceDate; }
            set
            {
                if (this.OnPropertyChanging(this.fromInvoiceDate, value))
                {
                    this.fromInvoiceDate = value;
                    this.OnValidateProperty("FromInvoiceDate");
                    this.OnPropertyChanged("FromInvoiceDate");
                }
            }
        }

        /// <summary>
        /// Upper invoice date, cleared by Reset and normalised by UpdateDates.
        /// </summary>
        private DateTime? toInvoiceDate;
        public DateTime? ToInvoiceDate
        {
            get { return this.toInvoiceDate; }
            set
            {
                if (this.OnPropertyChanging(this.toInvoiceDate, value))
                {
                    this.toInvoiceDate = value;
                    this.OnValidateProperty("ToInvoiceDate");
                    this.OnPropertyChanged("ToInvoiceDate");
                }
            }
        }

        /// <summary>
        /// Location category group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators locationCategoryRangeMethod;
        public StringOperators LocationCategoryRangeMethod
        {
            get { return this.locationCategoryRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.locationCategoryRangeMethod, value))
                {
                    this.locationCategoryRangeMethod = value;
                    this.OnValidateProperty("LocationCategoryRangeMethod");
                    this.OnPropertyChanged("LocationCategoryRangeMethod");
                }
            }
        }

        /// <summary>
        /// The Geofencing namespace is not imported, so LocationCategory is written fully
        /// qualified.
        /// </summary>
        private Pelratia.AdvancedServices.Geofencing.LocationCategory fromLocationCategory;
        public Pelratia.AdvancedServices.Geofencing.LocationCategory FromLocationCategory
        {
            get { return this.fromLocationCategory; }
            set
            {
                if (this.OnPropertyChanging(this.fromLocationCategory, value))
                {
                    this.fromLocationCategory = value;
                    this.OnValidateProperty("FromLocationCategory");
                    this.OnPropertyChanged("FromLocationCategory");
                }
            }
        }
        /// <summary>
        /// Upper location category bound.
        /// </summary>
        private Pelratia.AdvancedServices.Geofencing.LocationCategory toLocationCategory;
        public Pelratia.AdvancedServices.Geofencing.LocationCategory ToLocationCategory
        {
            get { return this.toLocationCategory; }
            set
            {
                if (this.OnPropertyChanging(this.toLocationCategory, value))
                {
                    this.toLocationCategory = value;
                    this.OnValidateProperty("ToLocationCategory");
                    this.OnPropertyChanged("ToLocationCategory");
                }
            }
        }

        /// <summary>
        /// A single value with no range method or bounds. The property has the same name as its
        /// type. C# resolves JobSearchType.Delivery in Reset to the enum member, which becomes the
        /// default.
        /// </summary>
        private JobSearchType jobSearchType;
        public JobSearchType JobSearchType
        {
            get { return this.jobSearchType; }
            set
            {
                if (this.OnPropertyChanging(this.jobSearchType, value))
                {
                    this.jobSearchType = value;
                    this.OnValidateProperty("JobSearchType");
                    this.OnPropertyChanged("JobSearchType");
                }
            }
        }

        /// <summary>
        /// Revenue heading group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators revenueHeadingRangeMethod;
        public StringOperators RevenueHeadingRangeMethod
        {
            get { return this.revenueHeadingRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.revenueHeadingRangeMethod, value))
                {
                    this.revenueHeadingRangeMethod = value;
                    this.OnValidateProperty("RevenueHeadingRangeMethod");
                    this.OnPropertyChanged("RevenueHeadingRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower revenue heading bound.
        /// </summary>
        private RevenueHeading fromRevenueHeading;
        public RevenueHeading FromRevenueHeading
        {
            get { return this.fromRevenueHeading; }
            set
            {
                if (this.OnPropertyChanging(this.fromRevenueHeading, value))
                {
                    this.fromRevenueHeading = value;
                    this.OnValidateProperty("FromRevenueHeading");
                    this.OnPropertyChanged("FromRevenueHeading");
                }
            }
        }
        /// <summary>
        /// Upper revenue heading bound.
        /// </summary>
        private RevenueHeading toRevenueHeading;
        public RevenueHeading ToRevenueHeading
        {
            get { return this.toRevenueHeading; }
            set
            {
                if (this.OnPropertyChanging(this.toRevenueHeading, value))
                {
                    this.toRevenueHeading = value;
                    this.OnValidateProperty("ToRevenueHeading");
                    this.OnPropertyChanged("ToRevenueHeading");
                }
            }
        }

        /// <summary>
        /// Revenue analysis group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators revenueAnalysisRangeMethod;
        public StringOperators RevenueAnalysisRangeMethod
        {
            get { return this.revenueAnalysisRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.revenueAnalysisRangeMethod, value))
                {
                    this.revenueAnalysisRangeMethod = value;
                    this.OnValidateProperty("RevenueAnalysisRangeMethod");
                    this.OnPropertyChanged("RevenueAnalysisRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower revenue analysis bound.
        /// </summary>
        private RevenueAnalysis fromRevenueAnalysis;
        public RevenueAnalysis FromRevenueAnalysis
        {
            get { return this.fromRevenueAnalysis; }
            set
            {
                if (this.OnPropertyChanging(this.fromRevenueAnalysis, value))
                {
                    this.fromRevenueAnalysis = value;
                    this.OnValidateProperty("FromRevenueAnalysis");
                    this.OnPropertyChanged("FromRevenueAnalysis");
                }
            }
        }
        /// <summary>
        /// Upper revenue analysis bound.
        /// </summary>
        private RevenueAnalysis toRevenueAnalysis;
        public RevenueAnalysis ToRevenueAnalysis
        {
            get { return this.toRevenueAnalysis; }
            set
            {
                if (this.OnPropertyChanging(this.toRevenueAnalysis, value))
                {
                    this.toRevenueAnalysis = value;
                    this.OnValidateProperty("ToRevenueAnalysis");
                    this.OnPropertyChanged("ToRevenueAnalysis");
                }
            }
        }

        /// <summary>
        /// Standard job group, driven by StringOperators. Reset gives Equal with null bounds.
        /// </summary>
        private StringOperators standardJobRangeMethod;
        public StringOperators StandardJobRangeMethod
        {
            get { return this.standardJobRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.standardJobRangeMethod, value))
                {
                    this.standardJobRangeMethod = value;
                    this.OnValidateProperty("StandardJobRangeMethod");
                    this.OnPropertyChanged("StandardJobRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower standard job bound.
        /// </summary>
        private StandardJob fromStandardJob;
        public StandardJob FromStandardJob
        {
            get { return this.fromStandardJob; }
            set
            {
                if (this.OnPropertyChanging(this.fromStandardJob, value))
                {
                    this.fromStandardJob = value;
                    this.OnValidateProperty("FromStandardJob");
                    this.OnPropertyChanged("FromStandardJob");
                }
            }
        }
        /// <summary>
        /// Upper standard job bound.
        /// </summary>
        private StandardJob toStandardJob;
        public StandardJob ToStandardJob
        {
            get { return this.toStandardJob; }
            set
            {
                if (this.OnPropertyChanging(this.toStandardJob, value))
                {
                    this.toStandardJob = value;
                    this.OnValidateProperty("ToStandardJob");
                    this.OnPropertyChanged("ToStandardJob");
                }
            }
        }

        /// <summary>
        /// Deployment group. Unlike most groups, its bounds are strings, not objects.
        /// </summary>
        private StringOperators deploymentRangeMethod;
        public StringOperators DeploymentRangeMethod
        {
            get { return this.deploymentRangeMethod; }
            set
            {
                if (this.OnPropertyChanging(this.deploymentRangeMethod, value))
                {
                    this.deploymentRangeMethod = value;
                    this.OnValidateProperty("DeploymentRangeMethod");
                    this.OnPropertyChanged("DeploymentRangeMethod");
                }
            }
        }

        /// <summary>
        /// Lower deployment bound. Reset sets it to an empty string, not null.
        /// </summary>
        private string fromDeployment;
        public string FromDeployment
        {
            get { return this.fromDeployment; }
            set
            {
                if (this.OnPropertyChanging(this.fromDeployment, value))
                {
                    this.fromDeployment = value;
                    this.OnValidateProperty("FromDeployment");
                    this.OnPropertyChanged("FromDeployment");
                }
            }
        }
        /// <summary>
        /// Upper deployment bound. Reset sets it to an empty string.
        /// </summary>
        private string toDeployment;
        public string ToDeployment
        {
            get { return this.toDeployment; }
            set
            {
                if (this.OnPropertyChanging(this.toDeployment, value))
                {
                    this.toDeployment = value;
                    this.OnValidateProperty("ToDeployment");
                    this.OnPropertyChanged("ToDeployment");
                }
            }
        }

        /// <summary>
        /// Stand-alone flag with no range. Reset sets it to false.
        /// </summary>
        private bool includeCancelled;
        public bool IncludeCancelled
        {
            get { return this.includeCancelled; }
            set
            {
                if (this.OnPropertyChanging(this.includeCancelled, value))
                {
                    this.includeCancelled = value;
                    this.OnValidateProperty("IncludeCancelled");
                    this.OnPropertyChanged("IncludeCancelled");
                }
            }
        }

        /// <summary>
        /// Stand-alone flag that Reset sets to false. It uses the same guarded setter as the range
        /// properties.
        /// </summary>
        private bool includeCompleted;
        public bool IncludeCompleted
        {
            get { return this.includeCompleted; }
            set
            {
                if (this.OnPropertyChanging(this.includeCompleted, value))
                {
                    this.includeCompleted = value;
                    this.OnValidateProperty("IncludeCompleted");
                    this.OnPropertyChanged("IncludeCompleted");
                }

            }
        }

        /// <summary>
        /// Stand-alone flag that Reset sets to false.
        /// </summary>
        private bool includeInvoiced;
        public bool IncludeInvoiced
        {
            get { return this.includeInvoiced; }
            set
            {
                if (this.OnPropertyChanging(this.includeInvoiced, value))
                {
                    this.includeInvoiced = value;
                    this.OnValidateProperty("IncludeInvoiced");
                    this.OnPropertyChanged("IncludeInvoiced");
                }
            }
        }

        /// <summary>
        /// The only property whose setter skips both OnPropertyChanging and OnValidateProperty. It
        /// always stores the value and raises the change event, even when the new value equals the
        /// old one. Reset never touches this field. A new instance therefore holds the enum's zero
        /// value, and an existing instance keeps its ordering across Reset.
        /// </summary>
        private CustomerJobReportOrder orderByMethod;
        public CustomerJobReportOrder OrderByMethod
        {
            get { return this.orderByMethod; }
            set
            {
                this.orderByMethod = value;
                this.OnPropertyChanged("OrderByMethod");
            }
        }

        /// <summary>
        /// The base constructor has already run when Reset is called here. That matters because
        /// Reset invokes three property setters, and those call the BaseObject hooks during
        /// construction.
        /// </summary>
        public JobRangeParameters() => Reset();

        /// <summary>
        /// MemberwiseClone copies every field of this object, including those declared in
        /// BaseObject, without running any setter, so creating a copy raises no events. Object
        /// bounds such as Customer or Depot stay shared between the copy and the original.
        /// Value-type and nullable date fields are copied, so changing them on one instance leaves
        /// the other alone. Callers get an object back and must cast it.
        /// </summary>
        public object Clone() => this.MemberwiseClone();

        /// <summary>
        /// Restores the default criteria. Most fields are written directly, so no
        /// OnPropertyChanging, validation or change notification happens for them. The exceptions
        /// are LoadDateRangeMethod, InvoiceNumberRangeMethod and InvoiceDateRangeMethod, which are
        /// assigned through their properties. OrderByMethod is left as it is.
        /// </summary>
        public void Reset()
        {
            this.invoiceFrequencyRangeMethod = StringOperators.Equal;
            this.fromInvoiceFrequency = null;
            this.toInvoiceFrequency = null;

            this.customerRangeMethod = StringOperators.Equal;
            this.fromCustomer = null;
            this.toCustomer = null;

            // Numeric groups reset to Equal with bounds 0 and 999999999. For example, after Reset,
            // FromJobNumber reads 0 and ToJobNumber reads 999999999 until a caller changes them.
            this.jobNumberRangeMethod = NumericOperators.Equal;
            this.fromJobNumber = 0;
            this.toJobNumber = 999999999;

            // Every date group resets to DateOperators.Any, while the string and numeric groups
            // reset to Equal. All date bounds become null.
            this.collectionDateRangeMethod = DateOperators.Any;
            this.fromCollectionDate = (DateTime?)null;
            this.toCollectionDate = (DateTime?)null;

            this.deliveryDateRangeMethod = DateOperators.Any;
            this.fromDeliveryDate = (DateTime?)null;
            this.toDeliveryDate = (DateTime?)null;

            this.collectionTrafficAreaRangeMethod = StringOperators.Equal;
            this.fromCollectionTrafficArea = null;
            this.toCollectionTrafficArea = null;

            this.deliveryTrafficAreaRangeMethod = StringOperators.Equal;
            this.fromDeliveryTrafficArea = null;
            this.toDeliveryTrafficArea = null;

            this.depotRangeMethod = StringOperators.Equal;
            this.fromDepot = null;
            this.toDepot = null;

            this.jobTypeRangeMethod = StringOperators.Equal;
            this.fromJobType = null;
            this.toJobType = null;

            this.workTypeRangeMethod = StringOperators.Equal;
            this.fromWorkType = null;
            this.toWorkType = null;

            this.deliveryTypeRangeMethod = StringOperators.Equal;
            this.fromDeliveryType = null;
            this.toDeliveryType = null;

            this.orderNumberRangeMethod = StringOperators.Equal;
            // Order number, second reference and deployment bounds reset to empty strings. All
            // other reference bounds reset to null.
            this.fromOrderNumber = "";
            this.toOrderNumber = "";

            this.secondReferenceRangeMethod = StringOperators.Equal;
            this.fromSecondReference = "";
            this.toSecondReference = "";

            this.supplierRangeMethod = StringOperators.Equal;
            this.fromSupplier = null;
            this.toSupplier = null;

            this.fleetRangeMethod = StringOperators.Equal;
            this.fromFleet = null;
            this.toFleet = null;

            this.departmentRangeMethod = StringOperators.Equal;
            this.fromDepartment = null;
            this.toDepartment = null;

            // This goes through the property, not the field, so the change passes through
            // OnPropertyChanging and can be refused. If it is refused, the load date method keeps
            // its previous value while the bounds below are still cleared.
            this.LoadDateRangeMethod = DateOperators.Any;
            this.fromLoadDate = (DateTime?)null;
            this.toLoadDate = (DateTime?)null;

            this.InvoiceNumberRangeMethod = NumericOperators.Equal;
            this.fromInvoiceNumber = 0;
            this.toInvoiceNumber = 999999999;

            this.InvoiceDateRangeMethod = DateOperators.Any;
            this.fromInvoiceDate = (DateTime?)null;
            this.toInvoiceDate = (DateTime?)null;

            this.locationCategoryRangeMethod = StringOperators.Equal;
            this.fromLocationCategory = null;
            this.toLocationCategory = null;

            this.revenueHeadingRangeMethod = StringOperators.Equal;
            this.fromRevenueHeading = null;
            this.toRevenueHeading = null;

            this.revenueAnalysisRangeMethod = StringOperators.Equal;
            this.fromRevenueAnalysis = null;
            this.toRevenueAnalysis = null;

            this.standardJobRangeMethod = StringOperators.Equal;
            this.fromStandardJob = null;
            this.toStandardJob = null;

            this.deploymentRangeMethod = StringOperators.Equal;
            this.fromDeployment = "";
            this.toDeployment = "";

            // Refers to the enum type, not the property of the same name.
            this.jobSearchType = JobSearchType.Delivery;

            // All three include flags end up false after Reset.
            this.includeCancelled = false;
            this.includeCompleted = false;
            this.includeInvoiced = false;
        }

        /// <summary>
        /// Replaces each of the eight nullable date bounds with the result of
        /// DateFunctions.Unspecified, covering collection, delivery, load and invoice, from and to.
        /// Bounds that are null stay null. The fields are written directly, so no
        /// OnPropertyChanging, validation or change notification runs. When called on a clone, the
        /// original's dates are unaffected because DateTime? values are copied, not shared.
        /// </summary>
        public void UpdateDates()
        {
            // Example trace: if FromCollectionDate holds a value and ToCollectionDate is null,
            // only the first branch runs, and the upper collection bound stays null.
            if (this.fromCollectionDate.HasValue)
            {
                this.fromCollectionDate = DateFunctions.Unspecified(this.fromCollectionDate.Value);
            }
            if (this.toCollectionDate.HasValue)
            {
                this.toCollectionDate = DateFunctions.Unspecified(this.toCollectionDate.Value);
            }

            // Delivery bounds get the same present-or-skip treatment as the collection bounds
            // above.
            if (this.fromDeliveryDate.HasValue)
            {
                this.fromDeliveryDate = DateFunctions.Unspecified(this.fromDeliveryDate.Value);
            }
            if (this.toDeliveryDate.HasValue)
            {
                this.toDeliveryDate = DateFunctions.Unspecified(this.toDeliveryDate.Value);
            }

            // Load date bounds, handled the same way.
            if (this.fromLoadDate.HasValue)
            {
                this.fromLoadDate = DateFunctions.Unspecified(this.fromLoadDate.Value);
            }
            if (this.toLoadDate.HasValue)
            {
                this.toLoadDate = DateFunctions.Unspecified(this.toLoadDate.Value);
            }

            // Invoice date bounds complete the set, so every DateTime? field in the class passes
            // through this method.
            if (this.fromInvoiceDate.HasValue)
            {
                this.fromInvoiceDate = DateFunctions.Unspecified(this.fromInvoiceDate.Value);
            }
            if (this.toInvoiceDate.HasValue)
            {
                this.toInvoiceDate = DateFunctions.Unspecified(this.toInvoiceDate.Value);
            }
        }
    }
}
