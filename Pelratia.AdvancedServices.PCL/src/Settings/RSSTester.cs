using System;
using System.IO;
using System.Net;
using System.Xml.Linq;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Class used for testing xml feeds.
    /// </summary>
    public static class RSSTester
    {
        /// <summary>
        /// Tests the service to check if it has any errors.
        /// </summary>
        /// <param name="url">URL of the rss feed.</param>
        /// <returns>RSSTestResult object.</returns>
        public static RSSTestResult TestService(string url)
        {
            RSSTestResult result = new RSSTestResult();
            try
            {
                // WebRequest.Create throws for a malformed or unsupported URL. The catch below
                // turns that into a failed result.
                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(url);
                webRequest.ContentType = "text/xml";
                webRequest.Accept = "Accept: text/html,application/xhtml+xml,application/xml;q=0.9,*/*;q=0.8";
                webRequest.Headers.Add("Accept-Language: en-GB,en-US;q=0.8,en;q=0.6");

                //Testing the Service
                StreamReader streamReaderForWitnessMessage = new StreamReader(webRequest.GetResponse().GetResponseStream());
                // The whole response body is kept even when parsing then fails, so a caller can
                // inspect what the feed returned.
                result.ServiceXMLResponse = streamReaderForWitnessMessage.ReadToEnd();

                // XDocument.Parse throws XmlException for text that is not well-formed XML. That
                // failure is caught below and reported as an error.
                if (XDocument.Parse(result.ServiceXMLResponse) != null)
                {
                    result.RssServiceHasErrors = false;
                }
                else
                {
                    result.RssServiceHasErrors = true;
                }
            }
            catch (Exception ex)
            {
                // Only the stack trace is stored here. The exception message is not kept in the
                // result.
                result.RssServiceHasErrors = true;
                result.ErrorStackTrace = ex.StackTrace;
            }

            return result;
        }
    }
}
