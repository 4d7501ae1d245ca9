/*
 * Describes one entry in a tree of help library items: the id of the article it points to, its
 * display title, and its own child entries. Each item creates its own child list, so items can
 * nest to any depth. All setters are plain assignments with no change notification.
 */
namespace Pelratia.AdvancedServices.OnlineHelp
{
    using System.Collections.ObjectModel;
    using Core.ObjectModel;
    using Base;
    using Base.DataAccess;
    using Base.ObjectModel;

    /// <summary>
    /// Represents a OnlineHelp LibraryItem from the database table eHL_LibraryItem
    /// </summary>
    public class LibraryItem : BaseObject
    {
        public LibraryItem()
            : base()
        {
        }

        #region Data Properties
        long articleId;

        public long ArticleId
        {
            get
            {
                return articleId;
            }
            set
            {
                articleId = value;
            }
        }
        string title;

        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
            }
        }
        #endregion

        #region Non-Data Properties

        /// <summary>
        /// Initialized at declaration, so every item starts with an empty, non-null child list
        /// until the setter replaces it.
        /// </summary>
        private ObservableCollection<LibraryItem> libraryItemCollection = new ObservableCollection<LibraryItem>();
        public ObservableCollection<LibraryItem> LibraryItemCollection
        {
            get { return libraryItemCollection; }
            set { libraryItemCollection = value; }
        }

        #endregion

        #region Overrides
        public override string ToString()
        {
            // Returns the title so the item shows by name; a new item has a null title.
            return title;
        }

        #endregion
    }
}
