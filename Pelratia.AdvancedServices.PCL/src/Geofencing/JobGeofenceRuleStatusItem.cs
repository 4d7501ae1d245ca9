/*
 * A small holder for one status: an optional numeric code, extra text and a description. Setters
 * store, validate and notify under OnPropertyChanging, and ToString exposes only the description.
 */
namespace Pelratia.AdvancedServices.Geofencing
{
    #region Using Directives

    using Pelratia.Base.ObjectModel;

    #endregion

    public class JobGeofenceRuleStatusItem : BaseObject
    {
        private int? statusCode;
        private string statusExtra;
        private string description;

        #region Public Properties

        public int? StatusCode
        {
            get
            {
                return this.statusCode;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusCode, value))
                {
                    this.statusCode = value;

                    this.OnValidateProperty("StatusCode");

                    this.OnPropertyChanged("StatusCode");
                }
            }
        }

        public string StatusExtra
        {
            get
            {
                return this.statusExtra;
            }
            set
            {
                if (this.OnPropertyChanging(this.statusExtra, value))
                {
                    this.statusExtra = value;

                    this.OnValidateProperty("StatusExtra");

                    this.OnPropertyChanged("StatusExtra");
                }
            }
        }

        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if (this.OnPropertyChanging(this.description, value))
                {
                    this.description = value;

                    this.OnValidateProperty("Description");

                    this.OnPropertyChanged("Description");
                }
            }
        }
        #endregion Public Properties

        /// <summary>
        /// Returns the description when it has text and an empty string otherwise, so it never
        /// returns null: null or "" gives "", and "Late" gives "Late". StatusCode and StatusExtra
        /// never appear in the result.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(description))
            {
                return description;
            }
            return "";
        }
    }
}
