using System;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;
using System.ComponentModel;
using System.Data;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core;
using Application = Pelratia.AdvancedServices.Core.Application;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A Class to model the rss feeds which are stored in the database.
    /// </summary>
    public class RSSFeed : CompanyDataObject
    {
        #region Class Members
        private string description;
        private string feedURL;
        private int locale;
        private string localURL;
        private string source;
        private string feedData;
        private string descriptionForPDA;
        private bool isMapEnabled;
        private bool isSelectedFeed;
        private RSSFeedItemCollection items;

        /// <summary>
        /// The data insert statement.
        /// </summary>
        public const string InsertSql = "INSERT INTO RSSFeeds (ID, CompanyID, Description, FeedURL, Locale, LocalURL, Source, FeedData, DateTimeUpdated, PDADescription, IsMapEnabled, IsSelectedFeed) " +
                                        "VALUES ";

        /// <summary>
        /// The description.
        /// </summary>
        public string Description
        {
            get { return description; }
            set
            {
                if (OnPropertyChanging(description, value)) { description = value; }
            }
        }

        /// <summary>
        /// The feed URL.
        /// </summary>
        public string FeedURL
        {
            get { return feedURL; }
            set
            {
                if (OnPropertyChanging(feedURL, value)) { feedURL = value; }
            }
        }

        /// <summary>
        /// The locale.
        /// </summary>
        public int Locale
        {
            get { return locale; }
            set
            {
                if (OnPropertyChanging(locale, value)) { locale = value; }
            }
        }

        /// <summary>
        /// The Local URI.
        /// </summary>
        public string LocalURL
        {
            get { return localURL; }
            set
            {
                if (OnPropertyChanging(localURL, value)) { localURL = value; }
            }
        }

        /// <summary>
        /// The source URI.
        /// </summary>
        public string Source
        {
            get { return source; }
            set
            {
                if (OnPropertyChanging(source, value)) { source = value; }
            }
        }

        /// <summary>
        /// The RSS feed XML data.
        /// </summary>
        public string FeedData
        {
            get { return feedData; }
            set
            {
                if (OnPropertyChanging(feedData, value)) { feedData = value; }
            }
        }

        /// <summary>
        /// The PDA side description.
        /// </summary>
        public string DescriptionForPDA
        {
            get { return descriptionForPDA; }
            set
            {
                if (OnPropertyChanging(descriptionForPDA, value)) { descriptionForPDA = value; }
            }
        }

        /// <summary>
        /// Whether the feed is able to be displayed using Map functionality.
        /// </summary>
        public bool IsMapEnabled
        {
            get { return isMapEnabled; }
            set
            {
                if (OnPropertyChanging(isMapEnabled, value)) { isMapEnabled = value; } 
            }
        }

        /// <summary>
        /// Whether the feed is currently displayed in RCM.
        /// </summary>
        public bool IsSelectedFeed
        {
            get { return isSelectedFeed; }
            set
            {
                if (OnPropertyChanging(isSelectedFeed, value)) { isSelectedFeed = value; }
            }
        }

        /// <summary>
        /// This is a plain setter with no change notification, so replacing the collection does not
        /// mark the feed as modified.
        /// </summary>
        public RSSFeedItemCollection Items
        {
            get { return items; }
            set { items = value; }
        }
        #endregion

        /// <summary>
        /// Create an instance of RSSFeed.
        /// </summary>
        public RSSFeed()
            : base()
        {
            // Property writes between BeginInitialize and EndInitialize are treated as part of
            // construction, so the defaults set below do not count as user edits.
            BeginInitialize();

            // Initialize Members
            description = "";
            feedURL = "";
            locale = 0;
            localURL = "";
            source = "";
            feedData = "";
            descriptionForPDA = "";

            // Mark the object as clean
            MarkClean();

            // Items is never loaded or saved by this class. It stays an empty collection until a
            // caller fills it, for example through RSSFeedItemCollection.Fill with this feed's Id.
            items = new RSSFeedItemCollection();

            EndInitialize();
        }

        /// <summary>
        /// Represents this instance as string.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Used wherever the feed appears as text, such as in list displays. It returns an
            // empty string rather than null for a newly constructed feed.
            return description;
        }
  
        /// <summary>
        /// Deletes the object on the server
        /// </summary>
        public void Delete()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // SQL to delete the element
                    command.CommandText = "DELETE FROM RSSFeeds WHERE ID=@ID;";

                    // Parameter to limit get to a single row
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

                    // Execute the sql 
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged here before it is rethrown to the caller.
                Application.WriteLog(ex);
                throw ex;
            }
        }
        
        /// <summary>
        /// Initializes the instance from the data in DataReader.
        /// </summary>
        /// <param name="reader">The data reader containing the data to populate the instance.</param>
        public override void LoadFromReader(IDataReader reader)
        {
            // Fields are assigned directly rather than through the properties, so loading from the
            // reader raises no change notifications. The column names must match
            // CreateTableCommand.
            Id = reader["ID"].GetValue<long>();
            CompanyId = reader["CompanyID"].GetValue<int>();
            description = reader["Description"].GetValue<string>();
            feedURL = reader["FeedURL"].GetValue<string>();
            locale = reader["Locale"].GetValue<int>();
            localURL = reader["LocalURL"].GetValue<string>();
            source = reader["Source"].GetValue<string>();
            feedData = reader["FeedData"].GetValue<string>();
            DateTimeUpdated = reader["DateTimeUpdated"].GetValue<DateTime>();
            descriptionForPDA = reader["PDADescription"].GetValue<string>();
            isMapEnabled = reader["IsMapEnabled"].GetValue<bool>();
            isSelectedFeed = reader["IsSelectedFeed"].GetValue<bool>();
        }

        /// <summary>
        /// Saves the RSSFeed in the database.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Save deletes and then re-inserts the row, so it acts as an upsert for both
                    // new and existing feeds. IsSelectedFeed is always written as 0, so saving
                    // clears the selection; call RSSFeedCollection.UpdateSelectedState afterwards
                    // to restore it.
                    command.CommandText = "DELETE FROM RSSFeeds WHERE ID = @ID;" +
                                                           "INSERT INTO RSSFeeds (ID, CompanyID, Description, FeedURL, Locale, LocalURL, Source, FeedData, DateTimeUpdated, PDADescription, IsMapEnabled, IsSelectedFeed) " +
                                          "VALUES (@ID, @CompanyID, @Description, @FeedURL, @Locale, @LocalURL, @Source, @FeedData, @DateTimeUpdated, @PDADescription, @IsMapEnabled, 0);";
                    DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    // Description is sent as NVarChar(50), matching the table column NVARCHAR(50).
                    DatabaseCommand.Add(command.Parameters, "@Description", SqlDbType.NVarChar, 50).Value = description;
                    DatabaseCommand.Add(command.Parameters, "@FeedURL", SqlDbType.NVarChar, 255).Value = feedURL;
                    DatabaseCommand.Add(command.Parameters, "@Locale", SqlDbType.Int).Value = locale;
                    DatabaseCommand.Add(command.Parameters, "@LocalURL", SqlDbType.NVarChar, 255).Value = localURL;
                    DatabaseCommand.Add(command.Parameters, "@Source", SqlDbType.NVarChar, 255).Value = source;
                    DatabaseCommand.Add(command.Parameters, "@FeedData", SqlDbType.NVarChar, 4000).Value = feedData;
                    // DateTimeUpdated is nullable, and is stored as NULL if it has not been set
                    // before Save is called.
                    DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = (object)DateTimeUpdated ?? DBNull.Value;
                    DatabaseCommand.Add(command.Parameters, "@PDADescription", SqlDbType.NVarChar, 50).Value = descriptionForPDA;
                    DatabaseCommand.Add(command.Parameters, "@IsMapEnabled", SqlDbType.Bit).Value = IsMapEnabled;

                    //Executing the sql
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                    // IsNew is cleared only after the command succeeds. A failed save leaves the
                    // object still marked as new.
                    IsNew = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Generates the insert command for a xml element that
        /// represents an RSSFeed.
        /// </summary>
        /// <param name="rssFeed">xml element to generate insert command for</param>
        /// <returns></returns>
        public static string GenerateInsert(XElement rssFeed)
        {
            // The keys are the element or property names read from the XML element. The AsWritten
            // entry adds the literal 0 as the IsSelectedFeed value, so bulk-inserted feeds also
            // start unselected, just as they do in Save.
            Dictionary<object, Type> columnTypeMappings = new Dictionary<object, Type>
            {
                {"Id", typeof(long)},
                {"CompanyId", typeof(int)},
                {"Description", typeof(string)},
                {"FeedURL", typeof(string)},
                {"Locale", typeof(int) },
                {"LocalURL", typeof(string)},
                {"Source", typeof(string)},
                {"FeedData", typeof(string)},
                {"DateTimeUpdated", typeof(DateTime?)},
                {"DescriptionForPDA", typeof(string)},
                {"IsMapEnabled", typeof(bool)},
                {new AsWritten("0"), typeof(string)}
            };

            return SqlHelper.GenerateInsert(rssFeed, columnTypeMappings);
        }

        /// <summary>
        /// Returns the RSSFeeds table definition.
        /// </summary>
        /// <returns></returns>
        public static string CreateTableCommand()
        {
            // The column names here are the ones that LoadFromReader, Save and InsertSql rely on.
            return "CREATE TABLE RSSFeeds(ID BIGINT," +
                "CompanyID INTEGER," +
                "Description NVARCHAR(50)," +
                "FeedURL NVARCHAR(255)," +
                "Locale INT," +
                "LocalURL NVARCHAR(255)," +
                "Source NVARCHAR(255)," +
                "FeedData NVARCHAR(4000)," +
                "DateTimeUpdated DATETIME," +
                "PDADescription NVARCHAR(50)," +
                "IsMapEnabled BIT," +
                "IsSelectedFeed BIT" +
                ",PRIMARY KEY (Id))";
        }

        /// <summary>
        /// Returns the Create Index definition for RSSFeeds.
        /// </summary>
        /// <returns></returns>
        public static string CreateTableIndexesCommand()
        {
            // This index supports lookups of the single feed whose IsSelectedFeed is 1.
            return @"CREATE INDEX [IX_RSSFeeds_IsSelected] ON [RSSFeeds] ([IsSelectedFeed] ASC);";
        }

        /// <summary>
        /// The command to clear the caching table for the RSSFeeds.
        /// </summary>
        /// <returns></returns>
        public static string ClearTableCommand()
        {
            // This removes every feed for every company. The cached items in RSSFeedItems are
            // cleared separately.
            return @"DELETE FROM RSSFeeds;";
        }
    }
}
