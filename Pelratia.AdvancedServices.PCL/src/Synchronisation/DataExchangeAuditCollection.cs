/*
 * Typed collection of DataExchangeAudit objects built on BaseObjectCollection, adding nothing
 * beyond an empty constructor.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Synchronisation
{
    public class DataExchangeAuditCollection : BaseObjectCollection<DataExchangeAudit>
    {
        public DataExchangeAuditCollection()
        {

        }
    }
}
