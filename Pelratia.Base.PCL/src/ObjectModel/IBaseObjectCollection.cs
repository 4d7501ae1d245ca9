using System.Data;

namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// What BaseObjectCollection offers without its item type.
    /// </summary>
    public interface IBaseObjectCollection
    {
        bool IsDirty { get; }

        void MarkClean();

        void UpdateCache();

        void AddToTransaction(IDbTransaction dbTransaction);
    }
}
