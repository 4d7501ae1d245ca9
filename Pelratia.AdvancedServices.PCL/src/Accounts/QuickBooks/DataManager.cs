/*
 * Reads and writes QuickBooks Online company data through its REST API, using the token held by
 * OAuth.Current for every request. Lookups build a SQL-like query with single quotes escaped, send
 * it to the query endpoint and return the first matching row or null; list methods return an empty
 * list when nothing comes back. Save and post methods serialize an object to JSON, post it to the
 * entity endpoint and turn the reply's fault and created record into a PostingResult. Initialize
 * fills the static tax code and currency lists once per process, and the public properties expose
 * those same lists.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Accounts.Xero;
using Newtonsoft.Json;
using System.Linq;
using System;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public static class DataManager
	{

		#region Initializing methods
	
		/// <summary>
		/// Loads only until a call succeeds; isInitialized is set after both loads, so if one
		/// throws, the next call clears the lists and reloads instead of appending duplicates.
		/// </summary>
		public static void Initialize()
		{
			if (isInitialized == false)
			{
				taxRateCollection.Clear();
				currencyCollection.Clear();
				InitializeTaxRateCollection();
				InitializeCurrencyCollection();
				isInitialized = true;
			}
		}

		/// <summary>
		/// Returns the shared list itself, not a copy; it is empty until Initialize has run.
		/// </summary>
		public static List<TaxRate> TaxRateCollection
		{
			get
			{
				return taxRateCollection;
			}
		}

		private static void InitializeTaxRateCollection()
		{
			var response = Fetch(FetchDataUrl("Select * From taxcode"));

			// A reply without a query section or without taxcode rows leaves the list empty rather
			// than failing.
			if (response != null && response.TaxRateCollection != null)
			{
				taxRateCollection.AddRange(response.TaxRateCollection);
			}
		}

		public static List<Currency> CurrencyCollection
		{
			get
			{
				return currencyCollection;
			}
		}
    
		private static void InitializeCurrencyCollection()
		{
			var response = Fetch(FetchDataUrl("select * from companycurrency"));

			if (response != null && response.CurrencyCollection != null)
			{
				currencyCollection.AddRange(response.CurrencyCollection);
			}
		}

		#endregion

		#region Customer methods

		public static Customer FetchCustomer(string code)
		{
			// Tries an exact DisplayName match first; if none, falls back to names starting with
			// the trimmed code in parentheses, e.g. "AB1 " becomes '(AB1)%' and matches "(AB1)
			// Smith Ltd". Returns the first row or null.
			var response = Fetch(FetchDataUrl(string.Format("select * from Customer where DisplayName = '{0}'", EscapeQueryValue(code))));

			if (response == null || response.CustomerCollection == null || response.CustomerCollection.Count == 0)
			{
				response = Fetch(FetchDataUrl(string.Format("select * from Customer where DisplayName LIKE '({0})%'", EscapeQueryValue(code.TrimEnd()))));

				if (response != null && response.CustomerCollection != null)
				{
					return response.CustomerCollection.FirstOrDefault();
				}

				return null;
			}

			return response.CustomerCollection.FirstOrDefault();
		}

		public static List<Customer> FillCustomerCollection()
		{
			// The pattern keeps only customers whose display name starts with a parenthesised part
			// followed by a space, the shape FetchCustomer's fallback looks for; an empty reply
			// gives an empty list, not null.
			var response = Fetch(FetchDataUrl("select * from Customer where DisplayName LIKE '(%) %'"));

			if (response == null || response.CustomerCollection == null)
			{
				return new List<Customer>();
			}

			return response.CustomerCollection;
		}

		public static PostingResult SaveCustomer(Customer instance)
		{
			var url = PostDataUrl("customer");
			var result = Save<Customer>(instance, url);
			var response = new QuickbookResponse();

			// Only a fault is copied into the response; on success it stays empty, and the text
			// check skips deserializing when no Fault key appears.
			if (result.Contains("\"Fault\""))
			{
				response.Fault = JsonConvert.DeserializeObject<QuickbookResponse>(result).Fault;
			}

			return PostingResult.GenerateQuickBooks(instance.ParsedCode, response);
		}

		#endregion

		#region Supplier methods

		public static Vendor FetchSupplier(string code)
		{
			var response = Fetch(FetchDataUrl(string.Format("select * from vendor where DisplayName = '{0}'", EscapeQueryValue(code))));

			// No fallback search here, unlike FetchCustomer; an unmatched code gives null.
			if (response == null || response.SupplierCollection == null)
			{
				return null;
			}

			return response.SupplierCollection.FirstOrDefault();
		}
		
		public static List<Vendor> FillSupplierCollection()
		{
			var response = Fetch(FetchDataUrl("select * from vendor where DisplayName LIKE '(%) %'"));

			if (response == null || response.SupplierCollection == null)
			{
				return new List<Vendor>();
			}

			return response.SupplierCollection;
		}

		public static PostingResult SaveSupplier(Vendor instance)
		{
			var url = PostDataUrl("vendor");
			var result = Save<Vendor>(instance, url);
			var response = new QuickbookResponse();

			if (result.Contains("\"Fault\""))
			{
				response.Fault = JsonConvert.DeserializeObject<QuickbookResponse>(result).Fault;
			}

			return PostingResult.GenerateQuickBooks(instance.ParsedCode, response);
		}

		#endregion

		#region Nominal methods

		public static Nominal FetchNominal(string code)
		{
			// Accounts are matched on Description, not on Name or account number.
			var response = Fetch(FetchDataUrl(string.Format("select * from Account where Description = '{0}'", EscapeQueryValue(code))));

			if (response == null || response.NominalCollection == null)
			{
				return null;
			}

			return response.NominalCollection.FirstOrDefault();
		}

		#endregion

		#region Product methods

		public static Product FetchProduct(string code)
		{
			var response = Fetch(FetchDataUrl(string.Format("select * from item where name = '{0}'", EscapeQueryValue(code))));

			if (response == null || response.ProductCollection == null)
			{
				return null;
			}

			return response.ProductCollection.FirstOrDefault();
		}
		#endregion

		#region Invoice methods

		public static PostingResult PostSalesInvoice(QuickBookInvoice instance)
		{
			var url = PostDataUrl("invoice");
			var result = Save<QuickBookInvoice>(instance, url);
			var response = new QuickbookResponse();

			// Invoice and Fault are checked separately, each with its own deserialization, so a
			// reply carrying both fills both.
			if (result.Contains("\"Invoice\""))
			{
				response.Invoice = JsonConvert.DeserializeObject<QuickbookResponse>(result).Invoice;
			}

			if (result.Contains("\"Fault\""))
			{
				response.Fault = JsonConvert.DeserializeObject<QuickbookResponse>(result).Fault;
			}

			return PostingResult.GenerateQuickBooks(instance.DocumentNumber, response);
		}

		#endregion

		#region Credit methods

		public static PostingResult PostSalesCredit(QuickBookCreditNote instance)
		{
			var url = PostDataUrl("creditmemo");
			var result = Save<QuickBookCreditNote>(instance, url);
			var response = new QuickbookResponse();

			// The reply's CreditMemo key is read into the CreditNote property.
			if (result.Contains("\"CreditMemo\""))
			{
				response.CreditNote = JsonConvert.DeserializeObject<QuickbookResponse>(result).CreditNote;
			}

			if (result.Contains("\"Fault\""))
			{
				response.Fault = JsonConvert.DeserializeObject<QuickbookResponse>(result).Fault;
			}

			return PostingResult.GenerateQuickBooks(instance.DocumentNumber, response);
		}

		#endregion

		#region Journal methods

		public static PostingResult PostJournal(QuickBookJournal instance)
		{
			var url = PostDataUrl("journalentry");
			var result = Save<QuickBookJournal>(instance, url);
			var response = new QuickbookResponse();

			if (result.Contains("\"JournalEntry\""))
			{
				response.JournalEntry = JsonConvert.DeserializeObject<QuickbookResponse>(result).JournalEntry;
			}

			if (result.Contains("\"Fault\""))
			{
				response.Fault = JsonConvert.DeserializeObject<QuickbookResponse>(result).Fault;
			}

			return PostingResult.GenerateQuickBooks(instance.DocumentNumber, response);
		}

		#endregion

		#region private methods

		private static QuickbookResponse.QueryResponse Fetch(string url)
		{
			// Returns only the query section of the reply, which is null when the reply has none;
			// callers check for that.
			var response = WebRequest.GetData(new Uri(url), OAuth.Current.Token);
			var quickBookResponse = JsonConvert.DeserializeObject<QuickbookResponse>(response.Body);

			return quickBookResponse.Data;
		}

		/// <summary>
		/// Returns the raw body so callers can search it for keys before deserializing.
		/// </summary>
		private static string Save<T>(T instance, string uri)
		{
			var instanceAsJsonString = JsonConvert.SerializeObject(instance);

			return WebRequest.PostData(new Uri(uri), instanceAsJsonString, OAuth.Current.Token).Body;
		}

		private static string FetchDataUrl(string quickBookQuery)
		{
			// Every query and post goes to the realm of the current token with minorversion=4; the
			// query text goes through HmacSha1.Encode before it is placed in the URL.
			return string.Format("https://quickbooks.api.intuit.com/v3/company/{0}/query?query={1}&minorversion=4", OAuth.Current.Token.RealmId, HmacSha1.Encode(quickBookQuery));
		}

		private static string PostDataUrl(string method)
		{
			return string.Format("https://quickbooks.api.intuit.com/v3/company/{0}/{1}?minorversion=4", OAuth.Current.Token.RealmId, method);
		}

		private static string EscapeQueryValue(string value)
		{
			if (value == null)
				return null;

			// Backslash-escapes single quotes so a value stays inside its quoted literal, e.g.
			// O'Neil becomes O\'Neil; null passes through, and string.Format then renders it as
			// empty.
			return value.Replace("'", "\\'");
		}

		#endregion

		#region private fields

		private static bool isInitialized = false;

		private static List<TaxRate> taxRateCollection = new List<TaxRate>();

		private static List<Currency> currencyCollection = new List<Currency>();
		
		#endregion

	}
}
