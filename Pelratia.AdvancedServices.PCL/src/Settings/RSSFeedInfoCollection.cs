using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A Collection of Rss Feed Info objects.
    /// </summary>
    public class RSSFeedInfoCollection : BaseObjectCollection<RSSFeedInfo>
    {
        #region Constructor

        /// <summary>
        /// Blank Constructor
        /// </summary>
        public RSSFeedInfoCollection()
            : base() { }

        #endregion
    }
}
