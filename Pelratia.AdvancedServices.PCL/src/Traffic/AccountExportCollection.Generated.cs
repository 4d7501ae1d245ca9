/*
 * Typed collection of AccountExport objects; all behaviour comes from BaseObjectCollection.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic
{
    public class AccountExportCollection : BaseObjectCollection<AccountExport>
    {
        #region Constructors

        public AccountExportCollection() : base()
        {
        }

        #endregion

    }
}
