using System;
using System.Linq;
using System.Threading.Tasks;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// Lets the user pick one value of an enum (e.g. a list's search type) on an IndexPage of its
    /// names; completes with the value chosen, or with the current one when the user leaves
    /// without choosing.
    /// </summary>
    public static class OptionPage
    {
        public static async Task<T> GetItem<T>(string title, T selectedItem) where T : struct, Enum
        {
            string chosen = await IndexPage.SelectItem<string>(title, Enum.GetNames(typeof(T)).ToList(), selectedItem.ToString());
            T result;
            return chosen != null && Enum.TryParse<T>(chosen, out result) ? result : selectedItem;
        }
    }
}
