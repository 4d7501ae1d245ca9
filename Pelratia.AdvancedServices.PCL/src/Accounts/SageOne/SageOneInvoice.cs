/*
 * Sage One sales invoice payload: customer contact, dates, address, lines, number, reference,
 * currency and exchange rate, in snake_case JSON except Sent. JsonIgnore members keep local ids
 * and codes beside the Sage One ids.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base;
using Newtonsoft.Json;


namespace Pelratia.AdvancedServices.Accounts.SageOne
{  
	public class SageOneInvoice
	{
		[JsonIgnore]
		public string TransactionId { get; set; }

		[JsonIgnore]
		public long PelratiaInvoiceId { get; set; }

		[JsonProperty(PropertyName = "contact_id")]
		public string SageOneCustomerId { get; set; }
		
		[JsonIgnore]
		public int PelratiaCustomerId { get; set; }

		[JsonIgnore]
		public string AccountReference { get; set; }
		
		[JsonProperty(PropertyName = "date")]
		public DateTime Date { get; set; }
		
		/// <summary>
		/// Read-only property over a list made in the constructor; Json.NET still writes it, and
		/// when reading it adds to this same list instead of replacing it.
		/// </summary>
		[JsonProperty(PropertyName = "invoice_lines")]
		public List<SageOneInvoiceLine> ItemsCollection
		{
			get { return itemsCollection; }
		}
		
		[JsonProperty(PropertyName = "main_address")]
		public InvoiceAddress MainAddress { get; set; }
				
		[JsonProperty(PropertyName = "invoice_number")]
		public string InvoiceNumber { get; set; }
		
		[JsonProperty(PropertyName = "due_date")]
		public DateTime DueDate { get; set; }
		
		[JsonProperty(PropertyName = "reference")]
		public string Reference { get; set; }
		
		[JsonProperty(PropertyName = "Sent")]
		public bool Sent { get; set; }
		
		[JsonProperty(PropertyName = "currency_id")]
		public string SageOneCurrencyId { get; set; }
		
		[JsonIgnore]
		public long PelratiaCurrencyId { get; set; }
		
		[JsonIgnore]
		public string CurrencyCode { get; set; }
		
		/// <summary>
		/// No default is set, so an invoice built without a rate sends 0.
		/// </summary>
		[JsonProperty(PropertyName = "exchange_rate")]
		public double ExchangeRate { get; set; }


		public SageOneInvoice()
		{
			SageOneCustomerId = "";
			AccountReference = "";
			// Both dates default to today's local date at midnight, and Sent starts true.
			Date = DateTime.Now.Date;
			itemsCollection = new List<SageOneInvoiceLine>();	
			InvoiceNumber = "";
			DueDate = DateTime.Now.Date;
			Reference = "";
			Sent = true;
			MainAddress = new InvoiceAddress();
		}
		
		private List<SageOneInvoiceLine> itemsCollection;
	}
}
