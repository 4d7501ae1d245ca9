/*
 * Carries one posting error through the IPostError interface. ToString gives "Severity - Message",
 * for example "Error - Invalid code".
 */
using System;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class PostingError : IPostError
    {
        public string Severity { get; set; }
        public string DataCode { get; set; }
        public string Message { get; set; }
        public string Source { get; set; }
        public override string ToString()
        {
            return String.Format("{0} - {1}", Severity, Message);
        }
    }
}
