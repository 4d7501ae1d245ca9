/*
 * Typed collection of CustomerKey objects with no behaviour beyond BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.SalesLedger
{
    public class CustomerKeyCollection : BaseObjectCollection<CustomerKey>
    {
        #region Constructor

        public CustomerKeyCollection() : base() { }

        #endregion
    }
}
