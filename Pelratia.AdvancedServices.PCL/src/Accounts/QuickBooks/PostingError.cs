/*
 * QuickBooks posting error with severity, data code, message and source; ToString gives "Severity
 * - Message", e.g. "Error - Invalid account".
 */
namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
	public class PostingError : IPostError
	{
		public string Severity { get; set; }
		public string DataCode { get; set; }
		public string Message { get; set; }
		public string Source { get; set; }
		
		public override string ToString()
		{
			return string.Format("{0} - {1}", Severity, Message);
		}
	}

}
