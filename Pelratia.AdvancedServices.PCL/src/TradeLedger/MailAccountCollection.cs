/*
 * A typed list of MailAccount objects, with all behaviour taken from BaseObjectCollection.
 */
using Pelratia.Base ;
using Pelratia.Base.ObjectModel ;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class MailAccountCollection : BaseObjectCollection<MailAccount>
    {
        #region Constructors
        public MailAccountCollection()
        {
        }
        #endregion Constructors

    }
}
