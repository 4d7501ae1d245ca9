/*
 * Holds one accounting posting together with its per-rate tax lines and nominal analysis lines, as
 * a change-tracked company data object. Every property setter follows the same three steps: ask
 * the base class through OnPropertyChanging whether the new value should be taken, store it, then
 * run OnValidateProperty before OnPropertyChanged for that property name. The constructor gives
 * each new posting its own transaction guid and the Outstanding state. TaxAnalysis and acceptance
 * records elsewhere carry a TransactionGuid, which is how they can be matched back to a posting.
 */
using System;
using System.Collections.Generic;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    /// <summary>
    /// Deriving from CompanyDataObject supplies the change, validation and notification hooks that
    /// every setter here calls; only the fields below are added.
    /// </summary>
    public class Posting : CompanyDataObject
    {
        /// <summary>
        /// Created by the constructor, so a posting has an identifier before it is ever saved; the
        /// setter can still replace it.
        /// </summary>
        private string                    transactionGuid;
        /// <summary>
        /// Starts as Outstanding.
        /// </summary>
        private TransactionProcessingState state;
        /// <summary>
        /// No default is assigned, so it holds the enum's zero value until set.
        /// </summary>
        private TransactionType           transactionType;
        private string                    accountNumber;
        private string                    invoiceNumber;
        private string                    additionalReference;
        private DateTime                  transactionDate;
        private DateTime                  dueDate;
        /// <summary>
        /// Base and plain net and tax amounts are four independent fields; nothing in this class
        /// derives one from another or from exchangeRate.
        /// </summary>
        private double                    baseNetAmount;
        private double                    baseTaxAmount;
        private double                    netAmount;
        private double                    taxAmount;
        private string                    currencyCode;
        /// <summary>
        /// Left at 0 by the constructor, as are all four amounts, until a caller sets it.
        /// </summary>
        private double                    exchangeRate;
        /// <summary>
        /// nominalCode, costCentre and currencyCode are not set in the constructor and stay null
        /// until assigned, unlike the string fields that start empty.
        /// </summary>
        private string                    nominalCode;
        private string                    costCentre;
        private string                    department;
        private NominalPostType           nominalType;
        /// <summary>
        /// Both analysis lists are created empty by the constructor.
        /// </summary>
        private List<TaxAnalysis>         taxAnalysisCollection;
        private List<NominalAnalysis>     nominalAnalysisCollection;
        
        //
        // Properties
        //

        public string TransactionGuid
        {
            get
            {
                return transactionGuid;
            }
            set
            {
                // The store, validate and notify steps run only when OnPropertyChanging returns
                // true; otherwise the field keeps its old value and nothing is raised.
                if (OnPropertyChanging(transactionGuid, value))
                {
                    transactionGuid = value;
                    // Validation is run after the field holds the new value and before listeners
                    // are told of the change, so handlers of OnPropertyChanged run after
                    // validation.
                    OnValidateProperty("TransactionGuid");
                    OnPropertyChanged("TransactionGuid");
                }
            }
        }

        public TransactionProcessingState State
        {
            get
            {
                return state;
            }
            set
            {
                if (OnPropertyChanging(state, value))
                {
                    state = value;
                    OnValidateProperty("State");
                    OnPropertyChanged("State");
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
                // Enum values go through the same OnPropertyChanging check as strings, boxed as
                // objects if the base method takes object parameters.
                if (OnPropertyChanging(transactionType, value))
                {
                    transactionType = value;
                    OnValidateProperty("TransactionType");
                    OnPropertyChanged("TransactionType");
                }
            }
        }

        public string AccountNumber
        {
            get
            {
                return accountNumber;
            }
            set
            {
                if (OnPropertyChanging(accountNumber, value))
                {
                    accountNumber = value;
                    OnValidateProperty("AccountNumber");
                    OnPropertyChanged("AccountNumber");
                }
            }
        }

        public string InvoiceNumber
        {
            get
            {
                return invoiceNumber;
            }
            set
            {
                if (OnPropertyChanging(invoiceNumber, value))
                {
                    invoiceNumber = value;
                    OnValidateProperty("InvoiceNumber");
                    OnPropertyChanged("InvoiceNumber");
                }
            }
        }

        public string AdditionalReference
        {
            get
            {
                return additionalReference;
            }
            set
            {
                if (OnPropertyChanging(additionalReference, value))
                {
                    additionalReference = value;
                    OnValidateProperty("AdditionalReference");
                    OnPropertyChanged("AdditionalReference");
                }
            }
        }

        public DateTime TransactionDate
        {
            get
            {
                return transactionDate;
            }
            set
            {
                // transactionDate and dueDate default to DateTime.MinValue, since the constructor
                // sets neither.
                if (OnPropertyChanging(transactionDate, value))
                {
                    transactionDate = value;
                    OnValidateProperty("TransactionDate");
                    OnPropertyChanged("TransactionDate");
                }
            }
        }

        public DateTime DueDate
        {
            get
            {
                return dueDate;
            }
            set
            {
                if (OnPropertyChanging(dueDate, value))
                {
                    dueDate = value;
                    OnValidateProperty("DueDate");
                    OnPropertyChanged("DueDate");
                }
            }
        }

        public double BaseNetAmount
        {
            get
            {
                return baseNetAmount;
            }
            set
            {
                // Amounts are doubles, so any comparison OnPropertyChanging makes sees 0.1 + 0.2
                // as different from 0.3.
                if (OnPropertyChanging(baseNetAmount, value))
                {
                    baseNetAmount = value;
                    OnValidateProperty("BaseNetAmount");
                    OnPropertyChanged("BaseNetAmount");
                }
            }
        }

        public double BaseTaxAmount
        {
            get
            {
                return baseTaxAmount;
            }
            set
            {
                if (OnPropertyChanging(baseTaxAmount, value))
                {
                    baseTaxAmount = value;
                    OnValidateProperty("BaseTaxAmount");
                    OnPropertyChanged("BaseTaxAmount");
                }
            }
        }

        public double NetAmount
        {
            get
            {
                return netAmount;
            }
            set
            {
                if (OnPropertyChanging(netAmount, value))
                {
                    netAmount = value;
                    OnValidateProperty("NetAmount");
                    OnPropertyChanged("NetAmount");
                }
            }
        }

        public double TaxAmount
        {
            get
            {
                return taxAmount;
            }
            set
            {
                if (OnPropertyChanging(taxAmount, value))
                {
                    taxAmount = value;
                    OnValidateProperty("TaxAmount");
                    OnPropertyChanged("TaxAmount");
                }
            }
        }

        public string CurrencyCode
        {
            get
            {
                return currencyCode;
            }
            set
            {
                if (OnPropertyChanging(currencyCode, value))
                {
                    currencyCode = value;
                    OnValidateProperty("CurrencyCode");
                    OnPropertyChanged("CurrencyCode");
                }
            }
        }

        public double ExchangeRate
        {
            get
            {
                return exchangeRate;
            }
            set
            {
                if (OnPropertyChanging(exchangeRate, value))
                {
                    exchangeRate = value;
                    OnValidateProperty("ExchangeRate");
                    OnPropertyChanged("ExchangeRate");
                }
            }
        }

        public string NominalCode
        {
            get
            {
                return nominalCode;
            }
            set
            {
                if (OnPropertyChanging(nominalCode, value))
                {
                    nominalCode = value;
                    OnValidateProperty("NominalCode");
                    OnPropertyChanged("NominalCode");
                }
            }
        }

        public string CostCentre
        {
            get
            {
                return costCentre;
            }
            set
            {
                if (OnPropertyChanging(costCentre, value))
                {
                    costCentre = value;
                    OnValidateProperty("CostCentre");
                    OnPropertyChanged("CostCentre");
                }
            }
        }

        public string Department
        {
            get
            {
                return department;
            }
            set
            {
                if (OnPropertyChanging(department, value))
                {
                    department = value;
                    OnValidateProperty("Department");
                    OnPropertyChanged("Department");
                }
            }
        }

        public NominalPostType NominalType
        {
            get
            {
                return nominalType;
            }
            set
            {
                if (OnPropertyChanging(nominalType, value))
                {
                    nominalType = value;
                    OnValidateProperty("NominalType");
                    OnPropertyChanged("NominalType");
                }
            }
        }

        public List<TaxAnalysis> TaxAnalysisCollection
        {
            get
            {
                return taxAnalysisCollection;
            }
            set
            {
                // Only replacing the whole list passes through this check; adding to or removing
                // from the existing list calls none of these hooks.
                if (OnPropertyChanging(taxAnalysisCollection, value))
                {
                    taxAnalysisCollection = value;
                    OnValidateProperty("TaxAnalysisCollection");
                    OnPropertyChanged("TaxAnalysisCollection");
                }
            }
        }

        public List<NominalAnalysis> NominalAnalysisCollection
        {
            get
            {
                return nominalAnalysisCollection;
            }
            set
            {
                // The same rule applies here: edits made inside the list raise no change or
                // validation calls from this class.
                if (OnPropertyChanging(nominalAnalysisCollection, value))
                {
                    nominalAnalysisCollection = value;
                    OnValidateProperty("NominalAnalysisCollection");
                    OnPropertyChanged("NominalAnalysisCollection");
                }
            }
        }

        //
        // Constructor
        //

        public Posting() : base()
        {
            // Each new posting gets a fresh value from PelratiaGuid.Generate, so two postings
            // built in a row hold different guids.
            transactionGuid  = PelratiaGuid.Generate();
            // A posting starts out Outstanding.
            state            = TransactionProcessingState.Outstanding;
            // These four strings start empty rather than null.
            accountNumber    = "";
            invoiceNumber    = "";
            additionalReference = "";
            department          = "";

            // The lists are created here so callers can Add tax and nominal lines straight away.
            taxAnalysisCollection = new List<TaxAnalysis>();
            nominalAnalysisCollection = new List<NominalAnalysis>();
        }
    }
}
