/*
 * Typed collection of Customer objects, taking all of its behaviour from BaseObjectCollection.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.SalesLedger
{
    public class CustomerCollection : BaseObjectCollection<Customer>
    {
        #region Constructor

        public CustomerCollection() : base() { }

        #endregion

    }
}
