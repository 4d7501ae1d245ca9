/*
 * Holds the details of one failed attempt to read an RSS feed: the feed's id, description and URL,
 * the error message, its stack trace and when it happened. Each setter assigns its field only when
 * OnPropertyChanging allows it, then raises validation and change notification under the public
 * property name. Nothing here loads or saves the object, and RSSFeedErrorCollection groups
 * instances.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// class that represents a feed error
    /// </summary>
    public class RSSFeedError : DataObject
    {
        #region members
        /// <summary>
        /// Exposed as FeedId; notifications carry that property name, so a binding must use FeedId
        /// rather than this field's name.
        /// </summary>
        private long rssFeedId;
        private string errorStackTrace;
        /// <summary>
        /// Exposed as FeedErrorMessage, which is the name passed to validation and change
        /// notification.
        /// </summary>
        private string errorMessage;
        /// <summary>
        /// A non-nullable DateTime, so an unset error time reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        private DateTime errorDateTime;
        private string feedDescription;
        private string feedUrl;

        /// <summary>
        /// The feed that caused the error id
        /// </summary>
        public long FeedId
        {
            get { return rssFeedId; }
            set
            {
                // The value is assigned before OnValidateProperty and OnPropertyChanged run, so
                // handlers reading FeedId see the new value; when OnPropertyChanging returns false
                // neither call happens and the old value stays.
                if (OnPropertyChanging(rssFeedId, value))
                {
                    rssFeedId = value;
                    OnValidateProperty("FeedId");
                    OnPropertyChanged("FeedId");
                }
            }
        }

        /// <summary>
        /// the error stack trace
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

        /// <summary>
        /// the error message that occurred when trying to look at this feed
        /// </summary>
        public string FeedErrorMessage
        {
            get { return errorMessage; }
            set
            {
                // The notified name FeedErrorMessage differs from the field name errorMessage.
                if (OnPropertyChanging(errorMessage, value))
                {
                    errorMessage = value;
                    OnValidateProperty("FeedErrorMessage");
                    OnPropertyChanged("FeedErrorMessage");
                }
            }
        }

        /// <summary>
        /// when the error occurred
        /// </summary>
        public DateTime ErrorDateTime
        {
            get { return errorDateTime; }
            set
            {
                if (OnPropertyChanging(errorDateTime, value))
                {
                    errorDateTime = value;
                    OnValidateProperty("ErrorDateTime");
                    OnPropertyChanged("ErrorDateTime");
                }
            }
        }

        /// <summary>
        /// the feed description
        /// </summary>
        public string FeedDescription
        {
            get { return feedDescription; }
            set
            {
                if (OnPropertyChanging(feedDescription, value))
                {
                    feedDescription = value;
                    OnValidateProperty("FeedDescription");
                    OnPropertyChanged("FeedDescription");
                }
            }
        }

        /// <summary>
        /// the feed url
        /// </summary>
        public string FeedUrl
        {
            get { return feedUrl; }
            set
            {
                if (OnPropertyChanging(feedUrl, value))
                {
                    feedUrl = value;
                    OnValidateProperty("FeedUrl");
                    OnPropertyChanged("FeedUrl");
                }
            }
        }
        #endregion
    }
}
