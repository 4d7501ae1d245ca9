using System.Data;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// What a DatabaseManager offers a TransactionCoordinator without its item type.
    /// </summary>
    public interface IDatabaseManager
    {
        IDbTransaction Transaction { get; }

        void AddToTransaction(IDbTransaction dbTransaction);

        void ClearTransaction();
    }
}
