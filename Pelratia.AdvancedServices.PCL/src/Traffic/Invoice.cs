/*
 * Holds one invoice record as a company data object. It carries links to a batch and to customers,
 * a job count, surcharge and totals in both base and foreign currency, status flags, VAT breakdown
 * lines and external accounting transaction ids. Each notifying property runs the same guarded
 * sequence: OnPropertyChanging decides whether the change goes ahead, then the field is stored,
 * validation is requested and change notification is raised. The constructor fills its defaults by
 * writing fields directly, so no notification or validation fires while an instance is built.
 */
#region using

using System.Collections.Generic;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using System.ComponentModel.DataAnnotations;


#endregion

namespace Pelratia.AdvancedServices.Traffic
{
	public class Invoice : CompanyDataObject
	{
		#region private members

		/// <summary>
		/// Backing fields, written only through their property setters or by the constructor.
		/// </summary>
		private long invoiceBatchId;
		private long invoiceNumber;
		private long customerId;
		/// <summary>
		/// Stored independently of customerId; nothing in this class ties the two ids together.
		/// </summary>
		private long invoiceToCustomerId;
		private AccountingPeriodInfo periodInformation;
		private int numberOfJobs;
		private double surchargePercentage;
		private double surchargeTotal;
		/// <summary>
		/// Amounts are doubles, so sums built from them can carry binary rounding error.
		/// </summary>
		private double totalNet;
		private double totalVat;
		private double totalDue;
		private long currencyId;
		/// <summary>
		/// The currency fields are stored separately from the base totals, and nothing in this
		/// class derives one set from the other through currencyRate, so callers must keep them
		/// consistent.
		/// </summary>
		private double currencyRate;
		private double currencySurchargeTotal;
		private double currencyTotalNet;
		private double currencyTotalVat;
		private double currencyTotalDue;
		/// <summary>
		/// Complete, ExportedToAccounts and Cancelled are independent booleans, and nothing here
		/// stops more than one of them from being true at once.
		/// </summary>
		private bool complete;
		private EmailStatus emailSent;
		private bool exportedToAccounts;
		private bool cancelled;
		private TransactionType transactionType;
		private InvoiceBatchSource source;
		private string sageOneTransactionId;
		private string xeroTransactionId;
		private string quickBooksTransactionId;
		#endregion
		
		#region Public Properties

		public long InvoiceBatchId
		{
			get { return invoiceBatchId; }
			set
			{
				// Setter pattern shared by every notifying property: when OnPropertyChanging
				// returns false the old value stays and neither validation nor notification runs.
				// When it returns true, the field is assigned first, so OnValidateProperty and
				// OnPropertyChanged both see the new value.
				if (OnPropertyChanging(invoiceBatchId, value))
				{
					invoiceBatchId = value;
					OnValidateProperty("InvoiceBatchId");
					OnPropertyChanged("InvoiceBatchId");
				}
			}
		}
		public long InvoiceNumber
		{
			get { return invoiceNumber; }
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
		public long CustomerId
		{
			get { return customerId; }
			set
			{
				if (OnPropertyChanging(customerId, value))
				{
					customerId = value;
					OnValidateProperty("CustomerId");
					OnPropertyChanged("CustomerId");
				}
			}
		}
		public long InvoiceToCustomerId
		{
			get { return invoiceToCustomerId; }
			set
			{
				if (OnPropertyChanging(invoiceToCustomerId, value))
				{
					invoiceToCustomerId = value;
					OnValidateProperty("InvoiceToCustomerId");
					OnPropertyChanged("InvoiceToCustomerId");
				}
			}
		}
		public AccountingPeriodInfo PeriodInformation
		{
			get { return periodInformation; }
			set
			{
				if (OnPropertyChanging(periodInformation, value))
				{
					periodInformation = value;
					OnValidateProperty("PeriodInformation");
					OnPropertyChanged("PeriodInformation");
				}
			}
		}
		public int NumberOfJobs
		{
			get { return numberOfJobs; }
			set
			{
				if (OnPropertyChanging(numberOfJobs, value))
				{
					numberOfJobs = value;
					OnValidateProperty("NumberOfJobs");
					OnPropertyChanged("NumberOfJobs");
				}
			}
		}
		public double SurchargePercentage
		{
			get { return surchargePercentage; }
			set
			{
				if (OnPropertyChanging(surchargePercentage, value))
				{
					surchargePercentage = value;
					OnValidateProperty("SurchargePercentage");
					OnPropertyChanged("SurchargePercentage");
				}
			}
		}
		public double SurchargeTotal
		{
			get { return surchargeTotal; }
			set
			{
				if (OnPropertyChanging(surchargeTotal, value))
				{
					surchargeTotal = value;
					OnValidateProperty("SurchargeTotal");
					OnPropertyChanged("SurchargeTotal");
				}
			}
		}
		public double TotalNet
		{
			get { return totalNet; }
			set
			{
				if (OnPropertyChanging(totalNet, value))
				{
					totalNet = value;
					OnValidateProperty("TotalNet");
					OnPropertyChanged("TotalNet");
				}
			}
		}
		public double TotalVat
		{
			get { return totalVat; }
			set
			{
				if (OnPropertyChanging(totalVat, value))
				{
					totalVat = value;
					OnValidateProperty("TotalVat");
					OnPropertyChanged("TotalVat");
				}
			}
		}
		public double TotalDue
		{
			get { return totalDue; }
			set
			{
				if (OnPropertyChanging(totalDue, value))
				{
					totalDue = value;
					OnValidateProperty("TotalDue");
					OnPropertyChanged("TotalDue");
				}
			}
		}
		public long CurrencyId
		{
			get { return currencyId; }
			set
			{
				if (OnPropertyChanging(currencyId, value))
				{
					currencyId = value;
					OnValidateProperty("CurrencyId");
					OnPropertyChanged("CurrencyId");
				}
			}
		}
		public double CurrencyRate
		{
			get { return currencyRate; }
			set
			{
				if (OnPropertyChanging(currencyRate, value))
				{
					currencyRate = value;
					OnValidateProperty("CurrencyRate");
					OnPropertyChanged("CurrencyRate");
				}
			}
		}
		public double CurrencySurchargeTotal
		{
			get { return currencySurchargeTotal; }
			// Same guarded pattern as the multi-line setters, written on one line.
			set { if (OnPropertyChanging(currencySurchargeTotal, value)) { currencySurchargeTotal = value; OnValidateProperty("CurrencySurchargeTotal"); OnPropertyChanged("CurrencySurchargeTotal"); } }
		}
		public double CurrencyTotalNet
		{
			get { return currencyTotalNet; }
			set
			{
				if (OnPropertyChanging(currencyTotalNet, value))
				{
					currencyTotalNet = value;
					OnValidateProperty("CurrencyTotalNet");
					OnPropertyChanged("CurrencyTotalNet");
				}
			}
		}
		public double CurrencyTotalVat
		{
			get { return currencyTotalVat; }
			set { if (OnPropertyChanging(currencyTotalVat, value)) { currencyTotalVat = value; OnValidateProperty("CurrencyTotalVat"); OnPropertyChanged("CurrencyTotalVat"); } }
		}
		public double CurrencyTotalDue
		{
			get { return currencyTotalDue; }
			set { if (OnPropertyChanging(currencyTotalDue, value)) { currencyTotalDue = value; OnValidateProperty("CurrencyTotalDue"); OnPropertyChanged("CurrencyTotalDue"); } }
		}
		public bool Complete
		{
			get { return complete; }
			set
			{
				if (OnPropertyChanging(complete, value))
				{
					complete = value;
					OnValidateProperty("Complete");
					OnPropertyChanged("Complete");
				}
			}
		}
		public EmailStatus EmailSent
		{
			get { return emailSent; }
			set { if (OnPropertyChanging(emailSent, value)) { emailSent = value; OnValidateProperty("EmailSent"); OnPropertyChanged("EmailSent"); } }
		}
		public bool ExportedToAccounts
		{
			get { return exportedToAccounts; }
			set
			{
				if (OnPropertyChanging(exportedToAccounts, value))
				{
					exportedToAccounts = value;
					OnValidateProperty("ExportedToAccounts");
					OnPropertyChanged("ExportedToAccounts");
				}
			}
		}
		public bool Cancelled
		{
			get { return cancelled; }
			set
			{
				if (OnPropertyChanging(cancelled, value))
				{
					cancelled = value;
					OnValidateProperty("Cancelled");
					OnPropertyChanged("Cancelled");
				}
			}
		}
		/// <summary>
		/// Plain auto-property: replacing the list raises no change notification or validation, and
		/// null can be assigned even though the constructor starts it as an empty list.
		/// </summary>
		public List<InvoiceVatLine> InvoiceVatLineCollection { get; set; }
		public TransactionType TransactionType
		{
			get { return transactionType; }
			set
			{
				if (OnPropertyChanging(transactionType, value))
				{
					transactionType = value;
					OnValidateProperty("TransactionType");
					OnPropertyChanged("TransactionType");
				}
			}
		}
		public InvoiceBatchSource Source
		{
			get { return source; }
			set
			{
				if (OnPropertyChanging(source, value))
				{
					source = value;
					OnValidateProperty("Source");
					OnPropertyChanged("Source");
				}
			}
		}
		/// <summary>
		/// The three external transaction id strings start as empty strings rather than null, so an
		/// id that was never set reads as empty.
		/// </summary>
		public string SageOneTransactionId
		{
			get { return sageOneTransactionId; }
			set
			{
				if (OnPropertyChanging(sageOneTransactionId, value))
				{
					sageOneTransactionId = value;
					OnValidateProperty("SageOneTransactionId");
					OnPropertyChanged("SageOneTransactionId");
				}
			}
		}
		public string XeroTransactionId
		{
			get { return xeroTransactionId; }
			set
			{
				if (OnPropertyChanging(xeroTransactionId, value))
				{
					xeroTransactionId = value;
					OnValidateProperty("XeroTransactionId");
					OnPropertyChanged("XeroTransactionId");
				}
			}
		}
		public string QuickBooksTransactionId
		{
			get { return quickBooksTransactionId; }
			set
			{
				if (OnPropertyChanging(quickBooksTransactionId, value))
				{
					quickBooksTransactionId = value;
					OnValidateProperty("QuickBooksTransactionId");
					OnPropertyChanged("QuickBooksTransactionId");
				}
			}
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Writes fields directly rather than through setters, so OnPropertyChanging, validation
		/// and notification are all skipped during construction. Defaults are a fresh period info,
		/// an empty VAT line list, an Invoice transaction type, a TrafficJob source and NotSent
		/// email status; numeric totals and flags keep their zero or false defaults.
		/// </summary>
		public Invoice()
		{
			this.periodInformation = new AccountingPeriodInfo();
			this.InvoiceVatLineCollection = new List<InvoiceVatLine>();
			this.transactionType = TransactionType.Invoice;
			this.source = InvoiceBatchSource.TrafficJob;
			this.sageOneTransactionId = "";
			this.xeroTransactionId = "";
            this.quickBooksTransactionId = "";
            this.emailSent = EmailStatus.NotSent;
		}
		#endregion
	}
}
