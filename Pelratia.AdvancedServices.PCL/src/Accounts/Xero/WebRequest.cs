/*
 * Sends authenticated GET and POST requests to the Xero API and wraps each reply in a Response.
 * Both paths set the bearer token, a JSON Accept header and gzip/deflate decompression, and most
 * also add the tenant header. They share GetResponse, which turns an HTTP error status into an
 * ordinary Response and returns null only when no response arrived.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Pelratia.AdvancedServices.Accounts.Xero
{
    public static class WebRequest
    {
        public static Response PostData(Uri uri, Token token, string callbackUrl = null)
        {
            // The empty body still goes out as a POST, with Content-Length 0.
            return PostData(uri, "", token, callbackUrl);
        }

        public static Response PostData(Uri uri, string jsonData, Token token, string callbackUrl = null)
        {
            var request = (HttpWebRequest)System.Net.WebRequest.Create(uri.ToString());
            var postBytes = Encoding.UTF8.GetBytes(jsonData);

            request.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            request.Accept = "application/json";
            request.Method = "POST";
            request.Headers.Add("Authorization", "Bearer " + token.TokenKey);
            // POSTs always send the tenant header, so they rely on Tenant having been set by
            // OAuth.GetAccessToken.
            request.Headers.Add("Xero-tenant-id", token.Tenant);
            request.UserAgent = string.Format("Pelratia TMS Go - {0}", token.ConsumerKey);
            request.ContentLength = postBytes.Length;
            request.ContentType = "application/xml";

            using (var stream = request.GetRequestStream())
            {
                stream.Write(postBytes, 0, postBytes.Length);
            }
            return GetResponse(request);
        }

        public static Response GetData(Uri uri, Token token)
        {
            // This overload includes the tenant header. OAuth.GetTenants calls the three-argument
            // form with false because it runs before a tenant is known.
            return GetData(uri, token, true);
        }

        public static Response GetData(Uri uri, Token token, bool includeTenantId)
        {
            var request = (HttpWebRequest)System.Net.WebRequest.Create(uri.ToString());
            var postBytes = new byte[] { };

            request.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;
            request.Accept = "application/json";
            request.Method = "GET";
            request.Headers.Add("Authorization", "Bearer " + token.TokenKey);
            if (includeTenantId)
            {
                request.Headers.Add("Xero-tenant-id", token.Tenant);
            }
            request.UserAgent = string.Format("Pelratia TMS Go - {0}", token.ConsumerKey);
            request.ContentLength = postBytes.Length;
            request.ContentType = "application/xml";
            return GetResponse(request);
        }

        private static Response GetResponse(HttpWebRequest request)
        {
            try
            {
                // Response copies the body before the using block disposes the web response, so
                // the returned object can still be read.
                using (WebResponse response = request.GetResponse())
                {
                    return new Response((HttpWebResponse)response);
                }
            }
            catch (WebException e)
            {
                // A WebException with no response, such as a failed connection, gives null, so
                // callers must check for null before reading Body. Other exception types are not
                // caught here.
                if (e.Response == null)
                {
                    return null;
                }
                using (WebResponse errorResponse = e.Response)
                {
                    return new Response((HttpWebResponse)errorResponse);
                }
            }
        }
    }
}
