/*
 * A typed collection of RegistrationAuditTrailItem objects that adds nothing to
 * BaseObjectCollection.
 */
#region Using Statements

using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base.ObjectModel;
#endregion
namespace Pelratia.AdvancedServices.TradeLedger
{
    public class RegistrationAuditTrailItemCollection : BaseObjectCollection<RegistrationAuditTrailItem>
    {


    }

}
