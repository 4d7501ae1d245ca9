/*
 * A typed collection of Registration objects; all of its behaviour comes from
 * BaseObjectCollection.
 */
#region Using Statements
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
#endregion

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class RegistrationCollection : BaseObjectCollection<Registration>
    {

    }

}
