/*
 * Sends JSON calls to the remote API and swaps an authorization code for tokens. Every call goes
 * through GetResponse, which turns both successful and HTTP error replies into a Response.
 * SwapToken must run after the Token's State has been issued, because it checks the returned state
 * first. It then replaces TokenKey with the access token that PostData and GetData send as a
 * bearer header.
 */
using Pelratia.AdvancedServices.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;

namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public static class WebRequest
    {
        public static Response PostData(Uri uri, string jsonData, Token token)
        {
            string oauthHeader = string.Format("Bearer {0}", token.TokenKey);
            var req = (HttpWebRequest)System.Net.WebRequest.Create(uri.ToString());
            // ContentLength below uses the byte count, not the string length; "é" is one character
            // but two UTF-8 bytes.
            var data = Encoding.UTF8.GetBytes(jsonData);
            req.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            req.Accept = "application/json";
            req.Method = "POST";            
            req.Headers.Add("Authorization", oauthHeader);
            req.UserAgent = string.Format("Pelratia TMS Go - {0}", OAuth.Current.Token.ClientId);
            req.ContentLength = data.Length;
            req.ContentType = "application/json";
            // Disposing the stream completes the body before GetResponse is called.
            using (var stream = req.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return GetResponse(req);
        }

        public static Response GetData(Uri uri, Token token)
        {
            string oauthHeader = string.Format("Bearer {0}", token.TokenKey);            
            var req = (HttpWebRequest)System.Net.WebRequest.Create(uri.ToString());
            // The body is empty, so ContentLength is 0 and no request stream is opened.
            var data = Encoding.UTF8.GetBytes("");
            req.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            req.Accept = "application/json";
            req.Method = "GET";
            req.Headers.Add("Authorization", oauthHeader);
            req.UserAgent = string.Format("Pelratia TMS Go - {0}", token.ClientId);
            req.ContentLength = data.Length;
            req.ContentType = "application/xml";
            return GetResponse(req);
        }

        internal static bool SwapToken(string tokenKey, string state, string realmId)
        {
            try
            {
                // Throws when the returned state differs from the issued one. The catch below
                // turns that into a false return before any token field is changed.
                OAuth.Current.Token.VerifiyRequest(state);
                OAuth.Current.Token.OriginalToken = tokenKey;
                // TokenKey briefly holds the authorization code. If the exchange fails after this
                // point, it is left holding the code and false is returned.
                OAuth.Current.Token.TokenKey = tokenKey;
                OAuth.Current.Token.RealmId = realmId;
                string authHeader = string.Format("Basic {0}", OAuth.Current.Token.BasicAuthorisation());
                string data = string.Format("grant_type=authorization_code&code={0}&redirect_uri={1}", OAuth.Current.Token.TokenKey, Uri.EscapeDataString("https://www.tmsgo.example"));
                byte[] dataBytes = Encoding.UTF8.GetBytes(data);
                var request = (HttpWebRequest)System.Net.WebRequest.Create("https://oauth.platform.intuit.com/oauth2/v1/tokens/bearer");
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.Accept = "application/json";
                request.Headers.Add("Authorization", authHeader);
                request.UserAgent = string.Format("Pelratia TMS Go - {0}", OAuth.Current.Token.ClientId);
                request.ContentLength = dataBytes.Length;
                using (var stream = request.GetRequestStream())
                {
                    stream.Write(dataBytes, 0, dataBytes.Length);
                }

                // A null Response, or a reply lacking access_token or refresh_token, throws here;
                // the catch logs it and reports false.
                var keyValues = JsonConvert.DeserializeObject<Dictionary<string, string>>(GetResponse(request).Body);
                OAuth.Current.Token.TokenKey = keyValues["access_token"]; ;
                OAuth.Current.Token.TokenSecret = keyValues["refresh_token"];                
            }
            catch (Exception exception)
            {
                Application.WriteLog(exception);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wraps both outcomes so callers can read StatusCode and the error body. A 4xx or 5xx
        /// reply raises a WebException that carries a response, and that response is wrapped the
        /// same way as a success. Only a failure with no response at all, such as a timeout or a
        /// failed name lookup, yields null. Other exception types propagate.
        /// </summary>
        private static Response GetResponse(HttpWebRequest request)
        {
            try
            {
                using (var webResponse = request.GetResponse())
                {
                    return new Response((HttpWebResponse)webResponse);
                }
            }
            catch (WebException webException)
            {
                if (webException.Response == null) return null;
                using (var webResponse = webException.Response)
                {
                    return new Response((HttpWebResponse)webResponse);
                }
            }
        }
    }
}
