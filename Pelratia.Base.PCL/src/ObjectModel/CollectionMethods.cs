using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Pelratia.Base.ObjectModel
{
    /// <summary>
    /// Helpers for collections and business objects.
    /// </summary>
    public static class CollectionMethods
    {
        /// <summary>
        /// True for a missing object or one that has not been saved yet.
        /// </summary>
        public static bool IsNullOrNew(this BaseObject baseObject)
        {
            return baseObject == null || baseObject.IsNew;
        }

        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            if (collection == null || items == null)
                return;

            foreach (T item in items)
                collection.Add(item);
        }

        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> items)
        {
            return items == null ? new ObservableCollection<T>() : new ObservableCollection<T>(items);
        }

        /// <summary>
        /// Joins the items with commas, e.g. 1, 2 and 3 give "1,2,3".
        /// </summary>
        public static string ToCsv<T>(this IEnumerable<T> items)
        {
            return items == null ? "" : string.Join(",", items);
        }
    }
}
