/*
 * Runs a collection's UpdateCache inside a transaction that TransactionCoordinator begins, then
 * commits or rolls back.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.Base.DataAccess
{
    public static class Extensions
    {
        public static void RefreshCache(this IBaseObjectCollection collection)
        {
            TransactionCoordinator.ExecuteActionInTransaction(collection, collection.UpdateCache);
        }
    }
}
