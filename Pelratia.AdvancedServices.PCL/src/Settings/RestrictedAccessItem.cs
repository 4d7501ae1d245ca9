/*
 * Links one restricted object, by ObjectId, to a restricted access group by GroupId.
 * RestrictedAccessGroup holds these items in its RestrictedObjects collection.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class RestrictedAccessItem : CompanyDataObject
    {
        #region Constructor
        public RestrictedAccessItem()
            : base()
        {

        }
        #endregion

        #region Fields and Properties
        /// <summary>
        /// The constructor assigns nothing, so both ids stay 0 and the item is unlinked until
        /// GroupId and ObjectId are set.
        /// </summary>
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

        private long objectId;
        public long ObjectId
        {
            get { return objectId; }
            set
            {
                if (OnPropertyChanging(objectId, value))
                {
                    objectId = value;

                    OnValidateProperty("ObjectId");
                    OnPropertyChanged("ObjectId");
                }
            }
        }
        #endregion
    }

    public class RestrictedAccessItemCollection : BaseObjectCollection<RestrictedAccessItem>
    {

    }
}
