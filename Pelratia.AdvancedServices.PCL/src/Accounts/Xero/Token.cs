/*
 * Holds the credentials for Xero calls: a fixed client key and secret, plus session values filled
 * in during sign-in. WebRequest sends TokenKey as the bearer token and Tenant as the tenant
 * header, while HmacSha1Signer reads the secrets, TokenKey and Verifier.
 */
namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class Token
    {
        public string ConsumerKey
        {
            get
            {
                return consumerKey;
            }
        }

        public string ComsumerSecret
        {
            get
            {
                return comsumerSecret;
            }
        }

        /// <summary>
        /// Bearer token to identify the session
        /// </summary>
        public string TokenKey { get; set; }

        public string TokenSecret { get; set; }

        public string OriginalToken { get; set; }

        public string Verifier { get; set; }

        public string OrganisationShortCode { get; set; }

        public string Tenant { get; set; }

        private string consumerKey = "YOUR_XERO_CLIENT_ID";
        private string comsumerSecret = "";
    }
}
