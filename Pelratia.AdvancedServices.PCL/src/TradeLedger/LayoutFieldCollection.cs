/*
 * A typed list of LayoutField objects; Layout holds its fields in a
 * SuspendableObservableCollection, not in this type.
 */
using Pelratia.Base ;
using Pelratia.Base.ObjectModel ;
using Pelratia.AdvancedServices.Core.ImportExport ;

namespace Pelratia.AdvancedServices.TradeLedger
{
    public class LayoutFieldCollection : BaseObjectCollection<LayoutField>
    {
        #region Constructors
        public LayoutFieldCollection()
        {
        }
        #endregion Constructors

    }
}
