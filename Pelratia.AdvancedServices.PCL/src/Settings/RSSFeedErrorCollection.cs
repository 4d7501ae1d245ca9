using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Collection of Rss Feed Errors
    /// </summary>
    public class RSSFeedErrorCollection : BaseObjectCollection<RSSFeedError>
    {
        #region Constructor
        /// <summary>
        /// Blank Constructor
        /// </summary>
        public RSSFeedErrorCollection()
            : base() { }

        #endregion
    }
}
