/*
 * Holds the header of a manual invoice: customer, depot, job, date and reference fields, with the
 * detail and revenue lines kept in two observable collections. Each guarded setter stores the new
 * value only when OnPropertyChanging accepts it, then calls OnValidateProperty and then
 * OnPropertyChanged for that property. JobNumber also sends a notice for the text property derived
 * from it. The SumOf properties are getters over private fields with no setter here. Clone copies
 * the header shallowly, so a copy and its source keep sharing every referenced object.
 */
using System;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.TradeLedger;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Header of a manual invoice with its detail lines and revenue lines; the SumOf totals are
    /// read-only here, and nothing in this class ever changes them from 0.
    /// </summary>
    public class ManualInvoice : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// A new header starts with batch 0, customer 0, depot 0, job 0 and invoice 0, so 0 is the
        /// unset state for each of these ids on a fresh object.
        /// </summary>
        private Int64 batchId = 0;
        private TransactionType transactionType = TransactionType.Invoice;
        private Int64 customerId = 0;
        private string customerCode = "";
        private string customerName = "";
        /// <summary>
        /// Unlike the other ids, this field has no initialiser; it still starts at 0 because that
        /// is the default value of Int64.
        /// </summary>
        private Int64 invoiceToCustomerId;
        /// <summary>
        /// The constructor does not set this field, so InvoiceDate keeps its type's default until a
        /// caller assigns it.
        /// </summary>
        private FixedDateTime invoiceDate;
        private string orderNumber = "";
        private string secondReference = "";
        private string thirdReference = "";
        private Int64 depotId = 0;
        /// <summary>
        /// depotCode and depotDescription have no initialiser; only the constructor gives them
        /// their empty-string start.
        /// </summary>
        private string depotCode;
        private string depotDescription;
        private Int64 jobNumber = 0;
        /// <summary>
        /// Inside the Value setter, the word value is the incoming argument, so the stored figure
        /// lives in this separately named field.
        /// </summary>
        private double _value = 0;
        private Int64 invoiceId = 0;
        private Int64 invoiceNumber = 0;
        /// <summary>
        /// These six totals have no setter and no method here writes them, so every SumOf getter
        /// returns its initial 0.
        /// </summary>
        private double sumOfQuantity = 0;
        private double sumOfValue = 0;
        private double sumOfCurrencyValue = 0;
        private double sumOfRevenuePercent = 0;
        private double sumOfRevenueValue = 0;
        private double sumOfRevenueCost = 0;

        public Int64 BatchId
        {
            get 
            {
                return batchId;
            }
            set
            {
                // When OnPropertyChanging rejects the change, the field keeps its old value and no
                // validation or change notice is raised; every guarded setter below follows this
                // rule.
                if (OnPropertyChanging(batchId, value))
                {
                    // A null batch falls back to 0 here, whereas the other ids fall back to
                    // MinValue.
                    batchId = value as Int64? ?? 0;

                    OnValidateProperty("BatchId");
                    // The change notice comes after validation, so a listener reacting to BatchId
                    // already sees the validation result for the new batch.
                    OnPropertyChanged("BatchId");
                }
            }
        }

        public TransactionType TransactionType
        {
            get
            {
                return transactionType;
            }
            set
            {
                if (OnPropertyChanging(transactionType, value))
                {
                    // Null falls back to Invoice, the same type the constructor sets.
                    transactionType = value as TransactionType? ?? TransactionType.Invoice;

                    OnValidateProperty("TransactionType");
                    OnPropertyChanged("TransactionType");
                }
            }
        }

        public Int64 CustomerId
        {
            get
            {
                return customerId;
            }
            set
            {
                // Changing CustomerId does not touch CustomerCode or CustomerName; the caller must
                // set all three to keep them in step.
                if (OnPropertyChanging(customerId, value))
                {
                    customerId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("CustomerId");
                    OnPropertyChanged("CustomerId");
                }
            }
        }

        public string CustomerCode
        {
            get
            {
                return customerCode;
            }
            set
            {
                if (OnPropertyChanging(customerCode, value))
                {
                    customerCode = value;

                    OnValidateProperty("CustomerCode");
                    OnPropertyChanged("CustomerCode");
                }
            }
        }

        public string CustomerName
        {
            get
            {
                return customerName;
            }
            set
            {
                if (OnPropertyChanging(customerName, value))
                {
                    customerName = value;

                    OnValidateProperty("CustomerName");
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        public Int64 InvoiceToCustomerId
        {
            get
            {
                return invoiceToCustomerId;
            }
            set
            {
                // InvoiceToCustomerId is stored separately from CustomerId and nothing here copies
                // one to the other, so both must be set explicitly.
                if (OnPropertyChanging(invoiceToCustomerId, value))
                {
                    invoiceToCustomerId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("InvoiceToCustomerId");
                    OnPropertyChanged("InvoiceToCustomerId");
                }
            }
        }

        public FixedDateTime InvoiceDate
        {
            get
            {
                return invoiceDate;
            }
            set
            {
                if (OnPropertyChanging(invoiceDate, value))
                {
                    invoiceDate = value;

                    OnValidateProperty("InvoiceDate");
                    OnPropertyChanged("InvoiceDate");
                }
            }
        }

        public string OrderNumber
        {
            get
            {
                return orderNumber;
            }
            set
            {
                if (OnPropertyChanging(orderNumber, value))
                {
                    orderNumber = value;

                    OnValidateProperty("OrderNumber");
                    OnPropertyChanged("OrderNumber");
                }
            }
        }

        public string SecondReference
        {
            get
            {
                return secondReference;
            }
            set
            {
                if (OnPropertyChanging(secondReference, value))
                {
                    secondReference = value;

                    OnValidateProperty("SecondReference");
                    OnPropertyChanged("SecondReference");
                }
            }
        }

        public string ThirdReference
        {
            get
            {
                return thirdReference;
            }
            set
            {
                if (OnPropertyChanging(thirdReference, value))
                {
                    thirdReference = value;

                    OnValidateProperty("ThirdReference");
                    OnPropertyChanged("ThirdReference");
                }
            }
        }

        public Int64 DepotId
        {
            get
            {
                return depotId;
            }
            set
            {
                // As with the customer fields, DepotCode and DepotDescription are not looked up or
                // cleared when DepotId changes.
                if (OnPropertyChanging(depotId, value))
                {
                    depotId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("DepotId");
                    OnPropertyChanged("DepotId");
                }
            }
        }

        public string DepotCode
        {
            get
            {
                return depotCode;
            }
            set
            {
                if (OnPropertyChanging(depotCode, value))
                {
                    depotCode = value;

                    OnValidateProperty("DepotCode");
                    OnPropertyChanged("DepotCode");
                }
            }
        }

        public string DepotDescription
        {
            get
            {
                return depotDescription;
            }
            set
            {
                if (OnPropertyChanging(depotDescription, value))
                {
                    depotDescription = value;

                    OnValidateProperty("DepotDescription");
                    OnPropertyChanged("DepotDescription");
                }
            }
        }

        public Int64 JobNumber
        {
            get
            {
                return jobNumber;
            }
            set
            {
                if (OnPropertyChanging(jobNumber, value))
                {
                    jobNumber = value as Int64? ?? Int64.MinValue;

                    // The JobNumberString notice is sent only after JobNumber's own validation and
                    // notice, and only when the change was accepted.
                    OnValidateProperty("JobNumber");
                    OnPropertyChanged("JobNumber");
                    // JobNumberString is derived from jobNumber, so its binding is refreshed
                    // together with JobNumber.
                    OnPropertyChanged("JobNumberString");
                }
            }
        }

        public string JobNumberString
        {
            get
            {
                // Job number 0 shows as "N/A"; for example 1234 shows as "1234". An unset MinValue
                // still shows as a number.
                if (jobNumber == 0)
                {
                    // Only a job number of exactly 0 shows this text; any other value, negative
                    // ones included, goes through ToString.
                    return "N/A";
                }
                else
                {
                    return jobNumber.ToString();
                }
            }
        }

        public double Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Setting Value here starts no recalculation of lines or totals; it only stores,
                // validates and notifies, unlike the detail line's Value.
                if (OnPropertyChanging(_value, value))
                {
                    _value = value as double? ?? double.MinValue;

                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }

        public Int64 InvoiceId
        {
            get
            {
                return invoiceId;
            }
            set
            {
                if (OnPropertyChanging(invoiceId, value))
                {
                    invoiceId = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("InvoiceId");
                    OnPropertyChanged("InvoiceId");
                }
            }
        }

        public Int64 InvoiceNumber
        {
            get
            {
                return invoiceNumber;
            }
            set
            {
                // InvoiceNumber and InvoiceId are separate fields with no link in this class, so
                // setting one leaves the other unchanged.
                if (OnPropertyChanging(invoiceNumber, value))
                {
                    invoiceNumber = value as Int64? ?? Int64.MinValue;

                    OnValidateProperty("InvoiceNumber");
                    OnPropertyChanged("InvoiceNumber");
                }
            }
        }

        /// <summary>
        /// Both collections can be replaced through the setters without a change notice, so
        /// bindings to the old instance are not updated.
        /// </summary>
        public SuspendableObservableCollection<ManualInvoiceDetail> DetailCollection { get; set; }

        /// <summary>
        /// The items are ManualInvoiceRevenue objects; nothing in this class adds them up into the
        /// SumOfRevenue fields.
        /// </summary>
        public SuspendableObservableCollection<ManualInvoiceRevenue> RevenueCollection { get; set; }

        /// <summary>
        /// The sums are excluded from XML and read back as 0 after deserialisation;
        /// SumOfRevenueCost has no XmlIgnore and so is written out.
        /// </summary>
        [XmlIgnore]
        public double SumOfQuantity
        {
            get
            {
                return sumOfQuantity;
            }
        }

        [XmlIgnore]
        public double SumOfValue
        {
            get
            {
                return sumOfValue;
            }
        }

        [XmlIgnore]
        public double SumOfCurrencyValue
        {
            get
            {
                return sumOfCurrencyValue;
            }
        }

        [XmlIgnore]
        public double SumOfRevenuePercent
        {
            get
            {
                return sumOfRevenuePercent;
            }
        }

        [XmlIgnore]
        public double SumOfRevenueValue
        {
            get
            {
                return sumOfRevenueValue;
            }
        }

        /// <summary>
        /// SumOfRevenueCost reads the same kind of never-written field as the other sums, so it
        /// also returns 0.
        /// </summary>
        public double SumOfRevenueCost
        {
            get
            {
                return sumOfRevenueCost;
            }
        }

        public ManualInvoice() 
        {
            // The constructor repeats the Invoice default from the field initialiser, so a new
            // header is always an invoice until TransactionType is set.
            transactionType = TransactionType.Invoice;
            // These assignments write fields directly rather than through the setters, so building
            // a header raises no change notices or validation.
            orderNumber = "";
            secondReference = "";
            thirdReference = "";
            // Both collections are created here so a new invoice never has a null collection until
            // a caller assigns one.
            DetailCollection = new SuspendableObservableCollection<ManualInvoiceDetail>();
            // Each new header gets its own empty revenue collection; only Clone makes two headers
            // share one.
            RevenueCollection = new SuspendableObservableCollection<ManualInvoiceRevenue>();
            customerCode = "";
            customerName = "";
            // These give depot code and description their empty-string start, since their fields
            // have no initialiser.
            depotCode = "";
            depotDescription = "";
        }

        /// <summary>
        /// Shallow copy: the clone shares DetailCollection, RevenueCollection and InvoiceDate with
        /// the original, so adding a line to one adds it to both.
        /// </summary>
        public object Clone()
        {
            // Value fields such as the ids, numbers and the never-changing sums are copied into
            // the clone, so later changes to them on one object do not show on the other.
            return MemberwiseClone();
        }
    }
}
