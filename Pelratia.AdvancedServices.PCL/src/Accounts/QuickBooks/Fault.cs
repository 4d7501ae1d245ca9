/*
 * Fault block of a QuickBooks reply; the JSON "Error" array fills ErrorDetailCollection, which
 * starts as an empty list when the reply has no Error key.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class Fault
    {
		[JsonProperty(PropertyName = "Error")]
		public List<ErrorDetail> ErrorDetailCollection { get; set; }

		[JsonProperty(PropertyName = "type")]
		public string Type { get; set; }

	    #region Constructors

	    public Fault()
	    {
		    ErrorDetailCollection = new List<ErrorDetail>();
	    }

	    #endregion

    }
}
