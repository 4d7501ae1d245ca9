/*
 * Holds the result of exporting one invoice batch as a company-scoped data object. BatchId and
 * AccountingSystem go through the base class's change-and-validate hooks. The filename and every
 * output list are plain auto-properties that callers fill directly. The constructor sets safe
 * defaults, so a new instance can be filled for any accounting system.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Accounts.SageOne;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Accounts.Xero;
using Pelratia.AdvancedServices.Accounts.QuickBooks;
using Pelratia.AdvancedServices.Accounts.Sterling;
using Posting = Pelratia.AdvancedServices.Accounts.Sterling.Posting;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// The output of exporting one batch: either file lines with a filename, or transaction lists
	/// for one accounting package.
	/// </summary>
	public class InvoiceBatchExport : CompanyDataObject
	{
		#region Private Members

		/// <summary>
		/// Backing fields let each setter hand both the old and the new value to
		/// OnPropertyChanging.
		/// </summary>
		private long batchId;
		private AccountingSystem accountingSystem;
		#endregion
	
		#region public properties
		public long BatchId
		{
			get { return batchId; }
			// The value is stored only when OnPropertyChanging returns true; validation then runs
			// before the change notification, so listeners are told only after the new value has
			// been checked.
			set { if (OnPropertyChanging(batchId, value)) { batchId = value; OnValidateProperty("BatchId"); OnPropertyChanged("BatchId"); } }
		}
		public AccountingSystem AccountingSystem
		{
			get { return accountingSystem; }
			set { if (OnPropertyChanging(accountingSystem, value)) { accountingSystem = value; OnValidateProperty("AccountingSystem"); OnPropertyChanged("AccountingSystem"); } }
		}
		/// <summary>
		/// Unlike the two properties above, assigning these auto-properties raises no change or
		/// validation calls.
		/// </summary>
		public string Filename { get; set; }
		public List<string> LineCollection { get; set; }
		public List<SageOneCreditNote> SageOneCreditNoteCollection { get; set; }
		public List<SageOneInvoice> SageOneSalesInvoiceCollection { get; set; }
		public List<SageOneJournal> SageOneNominalJournalCollection { get; set; }
		public List<XeroCreditNote> XeroCreditNoteCollection { get; set; }
		public List<XeroInvoice> XeroInvoiceCollection { get; set; }
		public List<XeroJournal> XeroNominalJournalCollection { get; set; }
		public List<QuickBookCreditNote> QuickBooksCreditNoteCollection { get; set; }
		public List<QuickBookInvoice> QuickBooksInvoiceCollection { get; set; }
		public List<QuickBookJournal> QuickBooksNominalJournalCollection { get; set; }
		/// <summary>
		/// Posting resolves to the Sterling posting type through the using alias at the top of the
		/// file.
		/// </summary>
		public List<Posting> SterlingPostingCollection { get; set; }
		#endregion

		#region Costructors
		/// <summary>
		/// Every list starts empty so callers can add to whichever system is used without null
		/// checks.
		/// </summary>
		public InvoiceBatchExport()
		{
			// Assigning the field directly, not the property, means construction raises no change
			// or validation calls; the system stays None until a caller sets it.
			this.accountingSystem = AccountingSystem.None;
			// Filename starts as an empty string rather than null.
			this.Filename = "";
			this.LineCollection = new List<string>();
			this.SageOneCreditNoteCollection = new List<SageOneCreditNote>();
			this.SageOneSalesInvoiceCollection = new List<SageOneInvoice>();
			this.SageOneNominalJournalCollection = new List<SageOneJournal>();
			this.XeroCreditNoteCollection = new List<XeroCreditNote>();
			this.XeroInvoiceCollection = new List<XeroInvoice>();
			this.XeroNominalJournalCollection = new List<XeroJournal>();
			this.QuickBooksCreditNoteCollection = new List<QuickBookCreditNote>();
			this.QuickBooksInvoiceCollection = new List<QuickBookInvoice>();
			this.QuickBooksNominalJournalCollection = new List<QuickBookJournal>();
			this.SterlingPostingCollection = new List<Posting>();
		}
		#endregion
	}
}
