/*
 * Runs the OAuth 2.0 authorisation-code flow with PKCE against Xero's identity service and keeps
 * the session in one shared instance, OAuth.Current. The caller first sends the user to
 * AuthorizationURL, which creates a new code verifier and embeds its SHA-256 challenge. The
 * returned code then goes to GetAccessToken, which exchanges it together with that verifier,
 * stores the bearer token, looks up the connected tenant and starts a timer. When the timer fires,
 * Logout swaps in a blank Token, so IsAuthenticated becomes false.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Timers;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public class OAuth
    {
        private const string XeroAccessTokenUrl = "https://identity.xero.com/connect/token";
        private const string XeroConnectionsUrl = "https://api.xero.com/connections";
        private const string OAuth2Url = "https://login.xero.com/identity/connect/authorize";
        public const string CallbackUrl = "https://www.transport-software.example";
        private const string Scopes = "offline_access openid accounting.contacts accounting.transactions accounting.settings";

        /// <summary>
        /// Logout replaces this object as a whole rather than clearing its fields, so a caller
        /// still holding the old Token from the Token property keeps the old values.
        /// </summary>
        Token token = new Token();
        private Timer timer;

        public bool IsAuthenticated
        {
            get
            {
                return !string.IsNullOrEmpty(token.TokenKey);
            }
        }

        public Token Token
        {
            get
            {
                return token;
            }
        }

        /// <summary>
        /// This field is static and is overwritten by every AuthorizationURL call. GetToken sends
        /// whatever value it holds, so only the most recent authorisation URL can be completed.
        /// </summary>
        private static string codeVerifier = "";

        private static OAuth current = new OAuth();

        public static OAuth Current
        {
            get
            {
                return current;
            }
        }

        private OAuth()
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so Logout can run at the
            // same time as other calls on this instance.
            timer = new Timer();
            timer.Elapsed += Timer_Elapsed;
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Logout();
        }

        public void Logout()
        {
            timer.Stop();
            token = new Token();
        }

        public string AuthorizationURL()
        {
            // Each call creates a new verifier, so the code from this URL must be exchanged before
            // AuthorizationURL is called again.
            return string.Format("{0}?response_type=code&client_id={1}&scope={2}&redirect_uri={3}&code_challenge={4}&code_challenge_method=S256",
                OAuth2Url,
                token.ConsumerKey,
                Scopes,
                CallbackUrl,
                GenerateChallengeCode()
                );
        }

        private static string GenerateChallengeCode()
        {
            codeVerifier = GenerateCodeVerifier();
            using (SHA256 sha256Hash = SHA256.Create())
            {
                // The S256 challenge is the Base64url form of the SHA-256 of the verifier: padding
                // removed, '+' changed to '-' and '/' to '_'. A 32-byte hash gives 44 Base64
                // characters, one of them padding, so the challenge is 43 characters long.
                return Convert.ToBase64String(sha256Hash.ComputeHash(Encoding.UTF8.GetBytes(codeVerifier)))
                    .TrimEnd('=')
                    .Replace('+', '-')
                    .Replace('/', '_');
            }
        }

        private static string GenerateCodeVerifier()
        {
            using (var rng = RNGCryptoServiceProvider.Create())
            {
                // 48 random bytes encode to exactly 64 Base64 characters with no padding. That
                // fits within the 43 to 128 character range PKCE allows for a verifier.
                byte[] randomBytes = new byte[48];
                rng.GetBytes(randomBytes);
                return Convert.ToBase64String(randomBytes)
                    .TrimEnd('=')
                    .Replace('+', '-')
                    .Replace('/', '_');
            }
        }

        /// <summary>
        /// Returns an empty string on success, with TokenKey and Tenant set and the logout timer
        /// running. On failure it returns a message.
        /// </summary>
        public string GetAccessToken(string xeroCode)
        {
            JObject json = GetToken(xeroCode);
            if (json != null)
            {
                string accessToken = (string)json["access_token"];
                string expiry = (string)json["expires_in"];
                // The token is stored before GetTenants runs because the connections request
                // authenticates with it.
                token.TokenKey = accessToken;
                List<Tenant> tenants = GetTenants();
                if (tenants != null)
                {
                    // With several organisations connected, the session is rejected and cleared.
                    // With none, Tenant becomes null and the method falls through to "Failed to
                    // fetch access token".
                    if (tenants.Count > 1)
                    {
                        token.Tenant = "";
                        token.TokenKey = "";
                        return "More than one organistation found, only access to one organistation supported";
                    }
                    token.Tenant = tenants.FirstOrDefault()?.TenantId;
                }
                else
                {
                    token.Tenant = "";
                    token.TokenKey = "";
                    return "Error accessing connections";
                }
                if (!string.IsNullOrEmpty(token.Tenant))
                {
                    // A lifetime of 25 minutes (1500 seconds) is used when expires_in is missing
                    // or not a number. For expires_in of 1800, the interval is 1800 * 1000 / 2 =
                    // 900000 ms, so the session is dropped after 15 minutes.
                    double exp = 25 * 60;
                    if (!string.IsNullOrEmpty(expiry))
                    {
                        if (!double.TryParse(expiry, out exp))
                        {
                            exp = 25 * 60;
                        }
                    }
                    timer.Interval = exp * 1000 / 2; // wait until half way to expiry to log out the user
                    timer.Start();
                    return "";
                }
            }
            return "Failed to fetch access token";
        }

        private List<Tenant> GetTenants()
        {
            // Passing false leaves out the Xero-tenant-id header, because no tenant is known yet.
            // A JSON body of null gives a null list, which GetAccessToken treats as an error.
            Response response = WebRequest.GetData(new Uri(XeroConnectionsUrl), token, false);
            return JsonConvert.DeserializeObject<List<Tenant>>(response.Body);
        }

        private JObject GetToken(string xeroCode)
        {
            // The body is a form-encoded token exchange. Every value is escaped with
            // Uri.EscapeDataString, so ASCII encoding of the body loses nothing. No client secret
            // is sent; the code verifier ties this request to the challenge from AuthorizationURL.
            var accessTokenRequest = (HttpWebRequest)System.Net.WebRequest.Create(XeroAccessTokenUrl);
            var codeEncoded = Uri.EscapeDataString(xeroCode);
            var redirectUrlEncoded = Uri.EscapeDataString(OAuth.CallbackUrl);
            var clientIdEncoded = Uri.EscapeDataString(this.Token.ConsumerKey);
            var codeVerifierEncoded = Uri.EscapeDataString(codeVerifier);
            var body = Encoding.ASCII.GetBytes($"grant_type=authorization_code&client_id={clientIdEncoded}&code={codeEncoded}&redirect_uri={redirectUrlEncoded}&code_verifier={codeVerifierEncoded}");

            accessTokenRequest.Method = "POST";
            accessTokenRequest.ContentType = "application/x-www-form-urlencoded";
            accessTokenRequest.ContentLength = body.Length;

            try
            {
                using (var stream = accessTokenRequest.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }

                using (WebResponse tokenResponse = accessTokenRequest.GetResponse())
                {
                    // Any failure, including an HTTP error status or a failed connection, is
                    // swallowed and reported as a null result.
                    return JObject.Parse(new Response((HttpWebResponse)tokenResponse).Body);
                }
            }
            catch
            {
            }

            return null;
        }
    }
}
