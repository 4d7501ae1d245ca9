/*
 * Describes one menu category, its text fields and the collection of pages under it, as a
 * change-tracked CompanyDataObject. User, Sort, Name, HREF, Level and Authorisation run the
 * changing, validation and notice hooks, while MenuPageCollection and ApplicationType are plain
 * get/set pairs. MenuCategoryCollection holds instances.
 */
using Pelratia.Base.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// A menu category with its pages. The string fields start as empty strings, not null, so a new
    /// category has no null text.
    /// </summary>
    public class MenuCategory : CompanyDataObject
    {
        #region Private Properties

        /// <summary>
        /// Holds text, not a numeric id, and starts as an empty string.
        /// </summary>
        private string user;
        /// <summary>
        /// Has no constructor default, so a new category starts with Sort 0.
        /// </summary>
        private int sort;
        private string name;
        private string href;
        private string level;
        private string authorisation;
        // page items
        private MenuPageCollection menuPageCollection;
        /// <summary>
        /// Starts at 0. Its setter writes the field with no changing check, validation or notice.
        /// </summary>
        private int applicationType;

        #endregion

        #region Public Properties

        public string User
        {
            get { return this.user; }
            set
            {
                // The old and new text are passed before the field changes. If accepted, a null
                // value is stored as given, replacing the empty-string default.
                if (this.OnPropertyChanging(user, value))
                {
                    this.user = value;
                    this.OnValidateProperty("User");
                    this.OnPropertyChanged("User");
                }
            }
        }

        public int Sort
        {
            get { return this.sort; }
            set
            {
                if (this.OnPropertyChanging(sort, value))
                {
                    this.sort = value;
                    this.OnValidateProperty("Sort");
                    this.OnPropertyChanged("Sort");
                }
            }
        }

        public string Name
        {
            get { return this.name; }
            set
            {
                if (this.OnPropertyChanging(name, value))
                {
                    this.name = value;
                    this.OnValidateProperty("Name");
                    this.OnPropertyChanged("Name");
                }
            }
        }

        public string HREF
        {
            get { return this.href; }
            set
            {
                if (this.OnPropertyChanging(href, value))
                {
                    this.href = value;
                    this.OnValidateProperty("HREF");
                    this.OnPropertyChanged("HREF");
                }
            }
        }

        public string Level
        {
            get { return this.level; }
            set
            {
                if (this.OnPropertyChanging(level, value))
                {
                    this.level = value;
                    this.OnValidateProperty("Level");
                    this.OnPropertyChanged("Level");
                }
            }
        }

        public string Authorisation
        {
            get { return this.authorisation; }
            set
            {
                if (this.OnPropertyChanging(authorisation, value))
                {
                    this.authorisation = value;
                    this.OnValidateProperty("Authorisation");
                    this.OnPropertyChanged("Authorisation");
                }
            }
        }

        /// <summary>
        /// A plain property: replacing the page collection, even with null, runs no changing check,
        /// validation or notice, so listeners are not told.
        /// </summary>
        public MenuPageCollection MenuPageCollection
        {
            get { return this.menuPageCollection; }
            set { this.menuPageCollection = value; }
        }

        public int ApplicationType
        {
            get { return this.applicationType; }
            set { this.applicationType = value; }
        }
        #endregion Public Properties
        #region Constructor
        /// <summary>
        /// Only the string fields and the page collection are set here. Sort and ApplicationType
        /// keep 0.
        /// </summary>
        public MenuCategory()
        {
            this.user = "";
            this.name = "";
            this.href = "";
            this.level = "";
            this.authorisation = "";

            // The constructor always creates a page collection, so a new category starts with an
            // empty list rather than null.
            this.menuPageCollection = new MenuPageCollection();
        }
        #endregion Constructor
    }

    /// <summary>
    /// A typed collection of MenuCategory objects with no behaviour of its own.
    /// </summary>
    public class MenuCategoryCollection : BaseObjectCollection<MenuCategory>
    {
        /// <summary>
        /// The empty body leaves setup to BaseObjectCollection&lt;MenuCategory&gt;.
        /// </summary>
        public MenuCategoryCollection()
        {
        }

    }
}
