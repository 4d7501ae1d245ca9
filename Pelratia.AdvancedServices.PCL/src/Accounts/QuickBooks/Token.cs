/*
 * Holds the client credentials and token values of one connection, plus the random state that ties
 * an authorization reply to its request. State is generated on first read and then kept, so the
 * value read when a request starts is the one VerifiyRequest later compares against.
 */
using Pelratia.Base;
using System;
using System.Text;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public class Token
    {
        private string state = "";
        private string clientId = "YOUR_CLIENT_ID";
        private string clientSecret = "YOUR_CLIENT_SECRET";

        public string State
        {
            get
            {
                if (string.IsNullOrEmpty(state))
                    state = PelratiaGuid.Generate();
                return state;
            }
        }
        public string ClientId
        {
            get { return clientId; }
        }
        public string ClientSecret
        {
            get { return clientSecret; }
        }

        public string TokenKey { get; set; }
        public string TokenSecret { get; set; }
        public string OriginalToken { get; set; }
        public string Verifier { get; set; }
        public string RealmId { get; set; }

        public void VerifiyRequest(string state)
        {
            if (state != State)
                throw new InvalidOperationException("The request could not be validated");
        }

        public string BasicAuthorisation()
        {
            // Joins id and secret with a colon and Base64-encodes the ASCII bytes; for id a and
            // secret b, the text a:b becomes YTpi.
            string token = string.Format("{0}:{1}", ClientId, ClientSecret);
            return Convert.ToBase64String(Encoding.ASCII.GetBytes(token));
        }        
    }
}
