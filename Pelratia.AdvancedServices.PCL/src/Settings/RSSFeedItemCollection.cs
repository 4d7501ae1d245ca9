using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// This Class Models A RSSFeedItem collection.
    /// </summary>
    public class RSSFeedItemCollection : BaseObjectCollection<RSSFeedItem>
    {
        #region Constructor

        /// <summary>
        /// Creates an instance of a RSSFeedItemCollection.
        /// </summary>
        public RSSFeedItemCollection() : base() { }
        #endregion

        #region Public Methods

        /// <summary>
        /// Will fill the RSS feed item collection which are not marked as deleted.
        /// </summary>
        /// <returns></returns>
        public static RSSFeedItemCollection Fill(long feedId)
        {

            using (var command = DatabaseCommand.Create())
            {
                // This returns only the items of the given feed, and it uses the FeedID index.
                command.CommandText = "SELECT * FROM RSSFeedItems WHERE FeedID = @FeedId;";

                DatabaseCommand.Add(command.Parameters, "@FeedId", SqlDbType.BigInt).Value = feedId;
                return Fill<RSSFeedItemCollection>(command);
            }
        }

        #endregion

        /// <summary>
        /// This deletes the cached items of all feeds, not just those in this collection.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM RSSFeedItems;";

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
