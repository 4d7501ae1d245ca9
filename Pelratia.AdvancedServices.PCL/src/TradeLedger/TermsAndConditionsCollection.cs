/*
 * A typed collection of TermsAndConditions objects that inherits all of its behaviour from
 * BaseObjectCollection.
 */
#region Using Statements
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
#endregion

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class TermsAndConditionsCollection : BaseObjectCollection<TermsAndConditions>
    {

    }

}
