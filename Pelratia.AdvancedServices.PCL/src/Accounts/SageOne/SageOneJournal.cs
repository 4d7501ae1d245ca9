/*
 * Sage One journal payload of date, reference and journal_lines. The line list is created in the
 * constructor and exposed read-only, so callers add lines to it rather than assign a new list; the
 * date defaults to today's local date.
 */
using System;
using Pelratia.Base;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace Pelratia.AdvancedServices.Accounts.SageOne
{
	public class SageOneJournal
	{
		[JsonProperty(PropertyName = "date")]
		public DateTime Date { get; set; }
				
		[JsonProperty(PropertyName = "reference")]
		public string Reference { get; set; }
		
		[JsonProperty(PropertyName = "journal_lines")]
		public List<SageOneJournalLine> ItemsCollection
		{
			get { return itemsCollection; }
		}

		#region Constructors

		public SageOneJournal()
		{
			Date = DateTime.Now.Date;
			Reference = "";
			itemsCollection = new List<SageOneJournalLine>();
		}

		#endregion

		#region Private fields

		private List<SageOneJournalLine> itemsCollection;

		#endregion

	}
}
