/*
 * Describes a batch of invoices. It holds a number, date, name, owning user, job counts and ids,
 * currency, state, accounting period, thread group, source, target accounting system, export file
 * name, creation details and reference. Properties follow the same guarded change pattern as
 * Invoice, except JobIdCollection and ManualInvoiceCollection, which are plain accessors. The
 * constructor seeds defaults directly, and InitializeBusinessRules adds a rule requiring a
 * non-empty batch name.
 */
#region using

using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Traffic
{
	public class InvoiceBatch : CompanyDataObject
	{
		#region private members

		private long batchNumber;
		private FixedDateTime batchDate;
		private string batchName;
		private long userId;
		private int numberOfJobs;
		private long currencyId;
		private InvoiceState state;
		/// <summary>
		/// ProcessedJobs and NumberOfJobs are set independently, and nothing here keeps
		/// ProcessedJobs within NumberOfJobs.
		/// </summary>
		private int processedJobs;
		private AccountingPeriodInfo periodInformation;
		private int threadGroup;
		private TransactionType transactionType;
		private InvoiceBatchSource source;
		private AccountingSystem accountingSystem;
		private string filename;
		/// <summary>
		/// Nullable and left null by the constructor until a caller assigns CreatedOn.
		/// </summary>
		private DateTime? createdOn;
		private long createdBy;
		private string invoiceReference;
		private bool accountsExportCancelled; 
		/// <summary>
		/// Initialized at declaration, so a new batch starts with an empty job id list rather than
		/// null.
		/// </summary>
		private List<long> jobIdCollection = new List<long>();

		#endregion
		
		#region Public Properties

		public long BatchNumber
		{
			get { return batchNumber; }
			set
			{
				if (OnPropertyChanging(batchNumber, value))
				{
					batchNumber = value;
					OnValidateProperty("BatchNumber");
					OnPropertyChanged("BatchNumber");
				}
			}
		}
		public FixedDateTime BatchDate
		{
			get { return batchDate; }
			set
			{
				if (OnPropertyChanging(batchDate, value))
				{
					batchDate = value;
					OnValidateProperty("BatchDate");
					OnPropertyChanged("BatchDate");
				}
			}
		}
		public string BatchName
		{
			get { return batchName; }
			set
			{
				if (OnPropertyChanging(batchName, value))
				{
					batchName = value;
					OnValidateProperty("BatchName");
					OnPropertyChanged("BatchName");
				}
			}
		}
		public long UserId
		{
			get { return userId; }
			set
			{
				if (OnPropertyChanging(userId, value))
				{
					userId = value;
					OnValidateProperty("UserId");
					OnPropertyChanged("UserId");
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
		public InvoiceState State
		{
			get { return state; }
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
		public int ProcessedJobs
		{
			get { return processedJobs; }
			set
			{
				if (OnPropertyChanging(processedJobs, value))
				{
					processedJobs = value;
					OnValidateProperty("ProcessedJobs");
					OnPropertyChanged("ProcessedJobs");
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
		public int ThreadGroup
		{
			get { return threadGroup; }
			set
			{
				if (OnPropertyChanging(threadGroup, value))
				{
					threadGroup = value;
					OnValidateProperty("ThreadGroup");
					OnPropertyChanged("ThreadGroup");
				}
			}
		}
		/// <summary>
		/// Plain accessors: assigning a new list replaces the instance with no change notification
		/// or validation, and null is accepted.
		/// </summary>
		public List<long> JobIdCollection
		{
			get { return jobIdCollection; }
			set { jobIdCollection = value; }
		}
		/// <summary>
		/// Auto-property that the constructor fills with an empty collection; like JobIdCollection,
		/// replacing it raises no notification.
		/// </summary>
		public SuspendableObservableCollection<ManualInvoice> ManualInvoiceCollection { get; set; }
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
		public AccountingSystem AccountingSystem
		{
			get { return accountingSystem; }
			set { if (OnPropertyChanging(accountingSystem, value)) { accountingSystem = value; OnValidateProperty("AccountingSystem"); OnPropertyChanged("AccountingSystem"); } }
		}
		public string Filename
		{
			get { return filename; }
			set { if (OnPropertyChanging(filename, value)) { filename = value; OnValidateProperty("Filename"); OnPropertyChanged("Filename"); } }
		}
		public DateTime? CreatedOn
		{
			get { return createdOn; }
			set { if (OnPropertyChanging(createdOn, value)) { createdOn = value; OnValidateProperty("CreatedOn"); OnPropertyChanged("CreatedOn"); } }
		}
		/// <summary>
		/// The property name CreateBy differs from its field createdBy, and the notifications pass
		/// the string "CreateBy", so listeners and rules must use that exact name.
		/// </summary>
		public long CreateBy
		{
			get { return createdBy; }
			set { if (OnPropertyChanging(createdBy, value)) { createdBy = value; OnValidateProperty("CreateBy"); OnPropertyChanged("CreateBy"); } }
		}
		public string InvoiceReference
		{
			get { return invoiceReference; }
			set { if (OnPropertyChanging(invoiceReference, value)) { invoiceReference = value; OnValidateProperty("InvoiceReference"); OnPropertyChanged("InvoiceReference"); } }
		}
		public bool AccountsExportCancelled
		{
			get { return accountsExportCancelled; }
			set
			{
				if (OnPropertyChanging(accountsExportCancelled, value))
				{
					accountsExportCancelled = value;
					OnValidateProperty("AccountsExportCancelled");
					OnPropertyChanged("AccountsExportCancelled");
				}
			}
		} 

		#endregion
		
		#region Constructors

		/// <summary>
		/// Defaults are written straight to fields, bypassing setters. BatchDate becomes the
		/// current local time through the explicit conversion to FixedDateTime. batchName, filename
		/// and invoiceReference become empty strings, the transaction type becomes Invoice, the
		/// source TrafficJob and the accounting system None.
		/// </summary>
		public InvoiceBatch()
		{
			this.batchName = "";
			this.batchDate = (FixedDateTime)DateTime.Now;
			this.periodInformation = new AccountingPeriodInfo();
			this.transactionType = TransactionType.Invoice;
			this.source = InvoiceBatchSource.TrafficJob;
			this.ManualInvoiceCollection = new SuspendableObservableCollection<ManualInvoice>();
			this.accountingSystem = AccountingSystem.None;
			this.filename = "";
			this.invoiceReference = "";
		}
		#endregion

		/// <summary>
		/// Calls the base rules first so inherited rules are kept, then adds the batch name rule.
		/// Because the constructor sets BatchName to an empty string, a new batch fails this rule
		/// until a name is set; a null name fails it as well.
		/// </summary>
		public override void InitializeBusinessRules()
		{
			base.InitializeBusinessRules();
			AddBusinessRule(new BusinessRule("BatchName", "The batch name cannot be empty.", delegate { return !String.IsNullOrEmpty(this.BatchName); }));
		}
	}
}
