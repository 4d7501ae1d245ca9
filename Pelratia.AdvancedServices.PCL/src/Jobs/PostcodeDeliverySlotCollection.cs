/*
 * A typed collection of PostcodeDeliverySlot objects with no behaviour beyond its base collection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class PostcodeDeliverySlotCollection : BaseObjectCollection<PostcodeDeliverySlot>
    {
        #region Constructor

        public PostcodeDeliverySlotCollection()
        {
            
        }

        #endregion
    }
}
