/*
 * Carries the outcome of RSSTester.TestService: the raw response body, whether fetching or parsing
 * failed, and the exception's stack trace when it did.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Has no persistence; it derives from BaseObject rather than a data object and only carries
    /// values back to the caller.
    /// </summary>
    public class RSSTestResult : BaseObject
    {
        #region members
        private string serviceXML;
        /// <summary>
        /// Defaults to false, so a result reports no errors until TestService sets it. TestService
        /// sets it to true when the request or XDocument.Parse throws.
        /// </summary>
        private bool rssServiceHasErrors;
        /// <summary>
        /// Stays null when the test succeeds, and holds only the stack trace, not the exception
        /// message.
        /// </summary>
        private string errorStackTrace;

        /// <summary>
        /// The XML returned by the Rss Service.
        /// </summary>
        public string ServiceXMLResponse
        {
            get { return serviceXML; }
            set
            {
                if (OnPropertyChanging(serviceXML, value))
                {
                    serviceXML = value;
                    OnValidateProperty("ServiceXMLResponse");
                    OnPropertyChanged("ServiceXMLResponse");
                }
            }
        }

        /// <summary>
        /// Whether there are any errors.
        /// </summary>
        public bool RssServiceHasErrors
        {
            get { return rssServiceHasErrors; }
            set
            {
                if (OnPropertyChanging(rssServiceHasErrors, value))
                {
                    rssServiceHasErrors = value;
                    OnValidateProperty("RssServiceHasErrors");
                    OnPropertyChanged("RssServiceHasErrors");
                }
            }
        }

        /// <summary>
        /// An exception.StackTrace as a result of a failed test.
        /// </summary>
        public string ErrorStackTrace
        {
            get { return errorStackTrace; }
            set
            {
                if (OnPropertyChanging(errorStackTrace, value))
                {
                    errorStackTrace = value;
                    OnValidateProperty("ErrorStackTrace");
                    OnPropertyChanged("ErrorStackTrace");
                }
            }
        }
        #endregion
    }
}
