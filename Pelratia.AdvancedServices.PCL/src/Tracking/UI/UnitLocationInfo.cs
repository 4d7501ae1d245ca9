using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    /// <summary>
    /// A map marker with a position, a title and an icon. Each setter raises a change notification
    /// on every assignment and does no validation or change check.
    /// </summary>
    public class UnitLocationInfo : BaseObject
    {

        #region Public Properties .............................................................


        #region Location .....

        /// <summary>
        /// The location of the item to be shown on the map
        /// </summary>
        public GeoPoint Location
        {
            get
            {
                return location;
            }
            set
            {
                // The map can only move the marker if this notification fires, so set Location
                // through the property, not the field.
                location = value;
                OnPropertyChanged("Location");
            }
        }

        #endregion

        #region Title .....

        /// <summary>
        /// The title of the item to be shown on the map
        /// </summary>
        public string Title
        {
            get
            {
                return title;
            }
            set
            {
                title = value;
                OnPropertyChanged("Title");
            }
        }

        #endregion

        #region IconData .....

        /// <summary>
        /// The icon of the item to be shown on the map
        /// </summary>
        public string IconData
        {
            get
            {
                return iconData;
            }
            set
            {
                iconData = value;
                OnPropertyChanged("IconData");
            }
        }

        #endregion


        #endregion

        #region Local Variables ...............................................................

        #region Private ...................

        private GeoPoint location;
        private string title;
        private string iconData;


        #endregion

        #endregion
    }
}
