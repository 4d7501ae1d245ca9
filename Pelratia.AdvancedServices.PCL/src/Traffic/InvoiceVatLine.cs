/*
 * Holds one VAT breakdown line of an invoice. It carries a link to the invoice, the VAT code id,
 * code text, description, rate, and net and VAT totals in base and foreign currency. Invoice keeps
 * these lines in its InvoiceVatLineCollection list. Every property uses the guarded pattern: the
 * value is stored only when OnPropertyChanging allows, then validated and notified.
 */
#region using

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;

#endregion

namespace Pelratia.AdvancedServices.Traffic
{
	public class InvoiceVatLine : CompanyDataObject
	{
		#region Private Members

		/// <summary>
		/// Link back to the owning invoice; it is not filled in automatically when a line is added
		/// to an Invoice's list.
		/// </summary>
		private long invoiceId;
		private long vatCodeId;
		private string vatCode;
		private string vatDescription;
		/// <summary>
		/// Rate, net and VAT amounts are stored as given. No code here computes totalVat from
		/// totalNet and vatRate, or checks the lines against the invoice totals.
		/// </summary>
		private double vatRate;
		private double totalNet;
		private double totalVat;
		private double currencyTotalNet;
		private double currencyTotalVat; 
		#endregion

		#region Public Properties
		public long InvoiceId
		{
			get { return invoiceId; }
			set { if (OnPropertyChanging(invoiceId, value)) { invoiceId = value; OnValidateProperty("InvoiceId"); OnPropertyChanged("InvoiceId"); } }
		}
		public long VatCodeId
		{
			get { return vatCodeId; }
			set
			{
				if (OnPropertyChanging(vatCodeId, value))
				{
					vatCodeId = value;
					OnValidateProperty("VatCodeId");
					OnPropertyChanged("VatCodeId");
				}
			}
		}
		public string VatCode
		{
			get { return vatCode; }
			set { if (OnPropertyChanging(vatCode, value)) { vatCode = value; OnValidateProperty("VatCode"); OnPropertyChanged("VatCode"); } }
		}
		public string VatDescription
		{
			get { return vatDescription; }
			set { if (OnPropertyChanging(vatDescription, value)) { vatDescription = value; OnValidateProperty("VatDescription"); OnPropertyChanged("VatDescription"); } }
		}
		public double VatRate
		{
			get { return vatRate; }
			set
			{
				if (OnPropertyChanging(vatRate, value))
				{
					vatRate = value;
					OnValidateProperty("VatRate");
					OnPropertyChanged("VatRate");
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
		public double CurrencyTotalNet
		{
			get { return currencyTotalNet; }
			set { if (OnPropertyChanging(currencyTotalNet, value)) { currencyTotalNet = value; OnValidateProperty("CurrencyTotalNet"); OnPropertyChanged("CurrencyTotalNet"); } }
		}
		public double CurrencyTotalVat
		{
			get { return currencyTotalVat; }
			set { if (OnPropertyChanging(currencyTotalVat, value)) { currencyTotalVat = value; OnValidateProperty("CurrencyTotalVat"); OnPropertyChanged("CurrencyTotalVat"); } }
		} 

		#endregion

		#region Constructors

		/// <summary>
		/// Only the two strings are initialized, to empty; all ids, rates and amounts start at
		/// zero.
		/// </summary>
		public InvoiceVatLine()
		{
			this.vatCode = "";
			this.vatDescription = "";
		}
		#endregion
	}
}
