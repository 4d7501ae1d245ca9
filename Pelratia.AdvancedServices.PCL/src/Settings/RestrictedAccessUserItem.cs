/*
 * Links one user, by UserId, to a restricted access group by GroupId. RestrictedAccessGroup holds
 * these items in its UserItems collection.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class RestrictedAccessUserItem : CompanyDataObject
    {
        #region Constructor
        public RestrictedAccessUserItem()
            : base()
        {

        }
        #endregion

        #region Fields and Properties
        private long groupId;
        public long GroupId
        {
            get { return groupId; }
            set
            {
                if (OnPropertyChanging(groupId, value))
                {
                    groupId = value;

                    OnValidateProperty("GroupId");
                    OnPropertyChanged("GroupId");
                }
            }
        }

        /// <summary>
        /// UserId is a long here, while ReportsUserFavourites keeps UserId as an int, so values
        /// moved between them need a conversion.
        /// </summary>
        private long userId;
        public long UserId
        {
            get { return userId; }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;

                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }
        #endregion
    }

    public class RestrictedAccessUserItemCollection : BaseObjectCollection<RestrictedAccessUserItem>
    {

    }
}
