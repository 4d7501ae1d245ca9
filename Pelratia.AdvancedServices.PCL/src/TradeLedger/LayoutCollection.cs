/*
 * A typed list of Layout objects; all behaviour comes from BaseObjectCollection, and the
 * constructor adds nothing.
 */
using Pelratia.Base ;
using Pelratia.Base.ObjectModel ;
using Pelratia.AdvancedServices.Core.ImportExport ;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class LayoutCollection : BaseObjectCollection<Layout>
    {
        #region Constructors
        public LayoutCollection()
        {
        }
        #endregion Constructors

    }
}
