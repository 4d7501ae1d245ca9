/*
 * Stores a per-user menu favourite with a user id, a name, a URL and a fixed icon, and
 * MenuFavouriteCollection groups these items. Setters pass through the inherited
 * OnPropertyChanging guard, then validate and notify under the literal property name.
 */
using System;
using Pelratia.Base.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class MenuFavourite : CompanyDataObject
    {
        /// <summary>
        /// This path is assigned only at this line, so every instance exposes the same icon. Icon
        /// reads it, but nothing writes it afterwards.
        /// </summary>
        private string iconUri = "/Pelratia.Common;component/Images/Form.png";

        #region Private Properties

        private int userId;
        private string name;
        private string url;

        #endregion

        #region Public Properties

        public int UserId
        {
            get { return this.userId; }
            set
            {
                if (this.OnPropertyChanging(userId, value))
                {
                    this.userId = value;
                    this.OnValidateProperty("UserId");
                    this.OnPropertyChanged("UserId");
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

        public string Url
        {
            get { return this.url; }
            set
            {
                if (this.OnPropertyChanging(url, value))
                {
                    this.url = value;
                    this.OnValidateProperty("Url");
                    this.OnPropertyChanged("Url");
                }
            }
        }

        [XmlIgnore]
        public Uri Icon
        {
            // A new Uri is built on every read. RelativeOrAbsolute accepts the leading-slash path
            // however the platform parses it, and XmlIgnore keeps this computed value out of
            // XmlSerializer output.
            get { return new Uri(this.iconUri, UriKind.RelativeOrAbsolute); }
        }
        #endregion Public Properties
        #region Constructor
        public MenuFavourite()
        {
            // Writing the fields directly makes Name and Url start as empty strings rather than
            // null, and raises no change notifications. UserId stays 0.
            this.name = "";
            this.url = "";
        }
        #endregion Constructor
    }

    public class MenuFavouriteCollection : BaseObjectCollection<MenuFavourite>
    {
        public MenuFavouriteCollection()
        {
        }
    }
}
