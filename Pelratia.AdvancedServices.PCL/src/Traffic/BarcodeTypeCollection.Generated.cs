/*
 * Typed collection of BarcodeType objects, with no behaviour beyond BaseObjectCollection.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
    public class BarcodeTypeCollection : BaseObjectCollection<BarcodeType>
    {
        #region Constructors

        public BarcodeTypeCollection() : base()
        {
        }

        #endregion

    }
}
