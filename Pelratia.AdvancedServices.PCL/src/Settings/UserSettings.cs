/*
 * Holds one per-user setting as a category, a setting name and a string value, keyed by an integer
 * user id. Each setter stores its value only when OnPropertyChanging allows it, then calls
 * OnValidateProperty and OnPropertyChanged; the constructor starts all three strings empty and
 * leaves UserId at zero.
 */
namespace Pelratia.AdvancedServices.Settings
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;

    using Pelratia.AdvancedServices.Core.ObjectModel;
    using Pelratia.Base.ObjectModel;

    public class UserSettings : CompanyDataObject
    {
        #region attribute(s)

        private int userId;
        private string category;
        private string setting;
        /// <summary>
        /// The underscore keeps this field apart from the implicit value parameter of the Value
        /// setter, since both appear in the same assignment below.
        /// </summary>
        private string _value;

        #endregion attribute(s)

        #region public properties

        /// <summary>
        /// UserId is zero until assigned, and nothing here checks that it refers to an existing
        /// user.
        /// </summary>
        public int UserId
        {
            get { return this.userId; }
            set
            {
                if (this.OnPropertyChanging(this.userId, value))
                {
                    this.userId = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public string Category
        {
            get { return this.category; }
            set
            {
                if (this.OnPropertyChanging(this.category, value))
                {
                    this.category = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        public string Setting
        {
            get { return this.setting;  }
            set
            {
                if (this.OnPropertyChanging(this.setting, value))
                {
                    this.setting = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Values are kept as raw strings with no conversion or parsing in this class, so readers
        /// must interpret them themselves.
        /// </summary>
        public string Value
        {
            get { return this._value; }
            set
            {
                if (this.OnPropertyChanging(this._value, value))
                {
                    this._value = value;
                    this.OnValidateProperty();
                    this.OnPropertyChanged();
                }
            }
        }

        #endregion public properties

        public UserSettings()
        {
            // Initialise with safe defaults
            this.category = "";
            this.setting = "";
            this._value = "";
        }
    }
}
