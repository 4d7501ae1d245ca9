/*
 * Describes one menu page entry with a page id, user, sort value, name, link and authorisation
 * text, and MenuPageCollection holds a list of them. Each setter asks the inherited
 * OnPropertyChanging first. Only if it returns true does the setter store the value, validate it
 * and raise OnPropertyChanged under the literal property name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System.ComponentModel.DataAnnotations;

namespace Pelratia.AdvancedServices.Settings
{
    public class MenuPage : CompanyDataObject
    {
        #region Private Properties

        /// <summary>
        /// No constructor sets these fields, so the strings start null and the ints start 0. Unlike
        /// MenuFavourite, code reading Name, HREF, User or Authorisation on a fresh instance must
        /// allow for null.
        /// </summary>
        private int pageId;
        private string user;
        private int sort;
        private string name;
        private string href;
        private string authorisation;

        #endregion

        #region Public Properties

        public int PageId
        {
            get { return this.pageId; }
            set
            {
                if (this.OnPropertyChanging(pageId, value))
                {
                    this.pageId = value;
                    this.OnValidateProperty("PageId");
                    this.OnPropertyChanged("PageId");
                }
            }
        }

        public string User
        {
            get { return this.user; }
            set
            {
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

        /// <summary>
        /// The literal passed to OnValidateProperty and OnPropertyChanged is HREF in capitals,
        /// matching the property name exactly. Anything listening for changes by name has to use
        /// that spelling.
        /// </summary>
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
        #endregion Public Properties
    }

    /// <summary>
    /// Adds nothing to BaseObjectCollection&lt;MenuPage&gt;; the empty constructor only provides a
    /// concrete type. No ordering by Sort happens here.
    /// </summary>
    public class MenuPageCollection : BaseObjectCollection<MenuPage>
    {
        public MenuPageCollection()
        {
        }
    }
}
