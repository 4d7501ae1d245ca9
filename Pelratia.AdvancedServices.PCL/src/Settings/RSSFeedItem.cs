/*
 * Models one item of an RSS feed, tied to its parent feed by FeedId, and persists it to the
 * RSSFeedItems table. Property setters pass through OnPropertyChanging and then raise validation
 * and change notifications, while LoadFromReader writes the fields directly. Save inserts a row
 * and Delete removes rows by ItemID, both inside the object's Transaction. The static
 * CreateTableCommand, CreateTableIndexesCommand and ClearTableCommand return SQL text for
 * building, indexing and emptying the table. RSSFeedItemCollection.Fill selects these rows by
 * FeedID, and RSSFeed keeps a collection of items in its Items property.
 */
using System;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// This class models a RSSFeedItem for PDA.
    /// </summary>
    public class RSSFeedItem : CompanyDataObject
    {
        #region Class Members
        
        /// <summary>
        /// Id of the parent RSSFeed; stored in the FeedID column and used by
        /// RSSFeedItemCollection.Fill to pick out one feed's items. Zero after construction.
        /// </summary>
        private long feedId;
        /// <summary>
        /// Created in the constructor and mutated in place by LoadFromReader, which sets Lat and
        /// Long on this instance rather than assigning a new GeoPoint.
        /// </summary>
        private GeoPoint geoPoint;
        private string content;
        /// <summary>
        /// Not set by the constructor, so it is null until assigned or loaded, unlike content and
        /// title, which start empty.
        /// </summary>
        private string htmlContent;
        private string title;
        private string publishDateString;
        private string link;
        private string iconUrl;
        private string categoryName;
        /// <summary>
        /// Type, iconUrl and categoryName live only in memory: Save writes none of them.
        /// </summary>
        private RSSFeedSourceType type;
        /// <summary>
        /// Written by Save into the column named DateTime and read back from it by LoadFromReader.
        /// </summary>
        private DateTime? updateDateTime;


        /// <summary>
        /// The FeedId
        /// </summary>
        public long FeedId
        {
            get { return feedId; }
            set
            {
                // Every setter follows this pattern: assign only when OnPropertyChanging returns
                // true, then validate and notify under the property's public name.
                if (OnPropertyChanging(feedId, value))
                {
                    feedId = value;
                    OnValidateProperty("FeedId");
                    OnPropertyChanged("FeedId");
                }
            }
        }

        /// <summary>
        /// The feed item type.
        /// </summary>
        public RSSFeedSourceType Type
        {
            get { return type; }
            set 
            { 
                if (OnPropertyChanging(type, value))
                {
                    type = value;
                    OnValidateProperty("Type");
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// set and get the plaint text content.
        /// </summary>
        public string Content
        {
            get { return content; }
            set
            {
                if (OnPropertyChanging(content, value))
                {
                    content = value;
                    OnValidateProperty("Content");
                    OnPropertyChanged("Content");
                }
            }
        }


        /// <summary>
        /// set and get the title text.
        /// </summary>
        public string Title
        {
            get { return title; }
            set
            {
                if (OnPropertyChanging(title, value))
                {
                    title = value;
                    OnValidateProperty("Title");
                    OnPropertyChanged("Title");
                    // FormattedTitle is computed from title, so it needs its own change
                    // notification whenever Title changes; without it, displays bound to
                    // FormattedTitle would keep the old text.
                    OnPropertyChanged("FormattedTitle");
                }
            }
        }

        /// <summary>
        /// The Title with its " |" separators replaced by commas for display.
        /// </summary>
        public string FormattedTitle
        {
            get
            {
                // Null or empty titles are returned unchanged, since Replace cannot be called on
                // null.
                if (String.IsNullOrEmpty(title))
                    return title;

                // Each space-and-bar pair becomes a comma, so "World | Sport | Weather" becomes
                // "World, Sport, Weather"; a bar with no space before it, as in "A|B", is left
                // alone.
                return title.Replace(" |", ",");
            }
        }

        /// <summary>
        /// The HTML version of the body content.
        /// </summary>
        public string HtmlContent
        {
            get { return htmlContent; }
            set
            {
                if (OnPropertyChanging(htmlContent, value))
                {
                    htmlContent = value;
                    OnValidateProperty("HtmlContent");
                    OnPropertyChanged("HtmlContent");
                }
            }
        }

        /// <summary>
        /// Create an instance of RSSFeedItem
        /// </summary>
        public RSSFeedItem()
        {
            // Strings start empty and geoPoint is created here so that LoadFromReader can write
            // into it and FormattedTitle sees an empty rather than null title.
            feedId = 0;
            content = "";
            title = "";
            iconUrl = "";
            geoPoint = new GeoPoint();
        }

        /// <summary>
        /// The geolocation of the publisher of this item.
        /// </summary>
        public GeoPoint GeoPoint
        {
            get { return geoPoint; }
            set
            {
                if (OnPropertyChanging(geoPoint, value))
                {
                    geoPoint = value;
                    OnValidateProperty("GeoPoint");
                    OnPropertyChanged("GeoPoint");
                }
            }
        }

        /// <summary>
        /// Publish Time as specified in the XML.
        /// </summary>
        public string PublishDateString
        {
            get { return publishDateString; }
            set
            {
                if (OnPropertyChanging(publishDateString, value))
                {
                    publishDateString = value;
                    OnValidateProperty("PublishDateString");
                    OnPropertyChanged("PublishDateString");
                }
            }
        }

        /// <summary>
        /// The hyperlink associated with this element.
        /// </summary>
        public string Link
        {
            get { return link; }
            set
            {
                if (OnPropertyChanging(link, value))
                {
                    link = value;
                    OnValidateProperty("Link");
                    OnPropertyChanged("Link");
                }
            }
        }


        /// <summary>
        /// Icon URL.
        /// </summary>
        public string IconUrl
        {
            get { return iconUrl; }
            set
            {
                if (OnPropertyChanging(iconUrl, value))
                {
                    iconUrl = value;
                    OnValidateProperty("IconUrl");
                    OnPropertyChanged("IconUrl");
                }
            }
        }

        /// <summary>
        /// CategoryName.
        /// </summary>
        public string CategoryName
        {
            get { return categoryName; }
            set 
            {
                if (OnPropertyChanging(categoryName, value))
                {
                    categoryName = value;
                    OnValidateProperty("CategoryName");
                    OnPropertyChanged("CategoryName");
                }
            }
        }

        /// <summary>
        /// The date that the element was last pushed out by the feed.
        /// </summary>
        public DateTime? UpdateDateTime
        {
            get { return updateDateTime; }
            set
            {
                if (OnPropertyChanging(updateDateTime, value))
                {
                    updateDateTime = value;
                    OnValidateProperty("UpdateDateTime");
                    OnPropertyChanged("UpdateDateTime");
                }
            }
        }
        #endregion

        /// <summary>
        /// Deletes the object on the server
        /// </summary>
        public void Delete()
        {
            try
            {
                // The command runs inside the object's Transaction; every row whose ItemID equals
                // Id is removed.
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // SQL to delete the element
                    command.CommandText = "DELETE FROM RSSFeedItems WHERE ItemID=@ID;";

                    // Parameter to limit get to a single row
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

                    // Execute the sql 
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                // Failures are written to the application log and then rethrown to the caller.
                Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Saves the RSSFeedItem in the database.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Only an INSERT is issued, with no prior delete, so each successful call adds
                    // one row.
                    command.CommandText = "INSERT INTO RSSFeedItems (ItemID, FeedID, CompanyID, GeoLat, GeoLong, FeedContent, FeedHtmlContent, Title, PublishDateString, Link, DateTime) " +
                                          "VALUES (@ItemID, @FeedID, @CompanyID, @GeoLat, @GeoLong, @FeedContent, @FeedHtmlContent, @Title, @PublishDateTime, @Link, @DateTimeUpdated);";
                    // Parameter names do not all match column names: @PublishDateTime fills
                    // PublishDateString and @DateTimeUpdated fills [DateTime]. The position in
                    // VALUES is what pairs each one with its column.
                    DatabaseCommand.Add(command.Parameters, "@ItemID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@FeedID", SqlDbType.Int).Value = feedId;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    // Lat and Long are read from geoPoint, so it must not be null at save time.
                    DatabaseCommand.Add(command.Parameters, "@GeoLat", SqlDbType.Float).Value = geoPoint.Lat;
                    DatabaseCommand.Add(command.Parameters, "@GeoLong", SqlDbType.Float).Value = geoPoint.Long;
                    DatabaseCommand.Add(command.Parameters, "@FeedContent", SqlDbType.NVarChar, 255).Value = content;
                    DatabaseCommand.Add(command.Parameters, "@FeedHtmlContent", SqlDbType.NVarChar, 255).Value = htmlContent;
                    DatabaseCommand.Add(command.Parameters, "@Title", SqlDbType.NVarChar, 255).Value = title;
                    DatabaseCommand.Add(command.Parameters, "@PublishDateTime", SqlDbType.NVarChar, 255).Value = publishDateString;
                    DatabaseCommand.Add(command.Parameters, "@Link", SqlDbType.NVarChar, 255).Value = link;
                    DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = updateDateTime;


                    //Executing the sql
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                    // Reached only when ExecuteNonQuery returns without throwing, so a failed
                    // insert leaves IsNew unchanged.
                    IsNew = false;
                }
            }
            catch (Exception ex)
            {
                // Unlike Delete, exceptions here are rethrown without being logged.
                throw ex;
            }
        }

        
        /// <summary>
        /// Returns the RSSFeedsItem table definition.
        /// </summary>
        /// <returns></returns>
        public static string CreateTableCommand()
        {
            // Unlike RSSFeeds, no primary key is declared. The [DateTime] column is bracketed so
            // the name is read as an identifier rather than as the type.
            return "CREATE TABLE RSSFeedItems(ItemID INTEGER," +
                                             "FeedID INTEGER," +
                                             "CompanyID INTEGER," +
                                             "GeoLat DOUBLE," +
                                             "GeoLong DOUBLE," +
                                             "FeedContent TEXT," +
                                             "FeedHtmlContent TEXT," +
                                             "Title TEXT," +
                                             "PublishDateString NVARCHAR(50)," +
                                             "Link NVARCHAR(50)," +
                                             "[DateTime] DATETIME)";
        }

        /// <summary>
        /// Returns the Create Index definition for RSSFeedItems.
        /// </summary>
        /// <returns></returns>
        public static string CreateTableIndexesCommand()
        {
            // Indexes FeedID, the column RSSFeedItemCollection.Fill filters on.
            return @"CREATE INDEX [IX_RSSFeedItems_FeedId] ON [RSSFeedItems] ([FeedID] ASC);";
        }

        /// <summary>
        /// The command to clear the caching table for the RSSFeedsItems.
        /// </summary>
        /// <returns></returns>
        public static string ClearTableCommand()
        {
            // Has no WHERE clause, so it empties the table for every feed and company.
            return @"DELETE FROM RSSFeedItems";
        }

        /// <summary>
        /// Initializes the instance from the data in DataReader.
        /// </summary>
        /// <param name="reader">The data reader containing the data to populate the instance.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Id is read from ItemID. Type, IconUrl and CategoryName are not stored in the table.
            Id = reader["ItemID"].GetValue<long>();
            // Fields are assigned directly, bypassing the setters, so loading raises no
            // OnPropertyChanging, validation or change notifications.
            feedId = reader["FeedID"].GetValue<long>();
            CompanyId = reader["CompanyID"].GetValue<int>();
            // Writes into the GeoPoint created by the constructor, so loading after GeoPoint was
            // set to null would fail here.
            geoPoint.Lat = reader["GeoLat"].GetValue<double>();
            geoPoint.Long = reader["GeoLong"].GetValue<double>(); 
            content = reader["FeedContent"].GetValue<string>();
            htmlContent = reader["FeedHtmlContent"].GetValue<string>();
            title = reader["Title"].GetValue<string>();
            publishDateString = reader["PublishDateString"].GetValue<string>();
            link = reader["Link"].GetValue<string>();
            // The column is read as a non-nullable DateTime before being stored in the nullable
            // field.
            updateDateTime = reader["DateTime"].GetValue<DateTime>();
        }
    }
}
