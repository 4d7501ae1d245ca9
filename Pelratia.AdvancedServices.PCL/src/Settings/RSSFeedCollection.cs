using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A collection of RSSFeed objects.
    /// </summary>
    public class RSSFeedCollection : BaseObjectCollection<RSSFeed>
    {
        #region Constructor

        /// <summary>
        /// Creates an instance of a RSSFeedCollection.
        /// </summary>
        public RSSFeedCollection() : base() { }
        #endregion

        #region Public Methods
        /// <summary>
        /// Will fill the RSS feed collection which are not marked as deleted.
        /// </summary>
        /// <returns></returns>
        public static RSSFeedCollection Fill()
        {
            using (var command = DatabaseCommand.Create())
            {
                // This returns every row without filtering by company or by any deleted flag.
                command.CommandText = "SELECT * FROM RSSFeeds;";

                return Fill<RSSFeedCollection>(command);
            }
        }

        /// <summary>
        /// Updates the isSelectedFeed field in the database.
        /// Will set all existing rss feeds to Not selected then 
        /// set the new selected feed to selected.
        /// </summary>
        /// <param name="newSelectedFeed">RssFeed that has been selected.</param>
        public static void UpdateSelectedState(RSSFeed newSelectedFeed)
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {

                    // Both updates run as a single command: first every feed is cleared, then only
                    // the matching Id is set. If no row has that Id, no feed ends up selected.
                    command.CommandText = "UPDATE RSSFeeds SET IsSelectedFeed = 0;" +
                                          "UPDATE RSSFeeds SET IsSelectedFeed = 1 WHERE Id = @Id";
                    DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = newSelectedFeed.Id;
                    // A null transaction is passed, so this command runs outside any transaction
                    // the feed objects may be using.
                    DatabaseCommand.ExecuteNonQuery(command, null);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// This deletes all cached feed rows, not just the rows loaded into this collection.
        /// </summary>
        public override void ClearCache()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM RSSFeeds;";

                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }
    }
}
