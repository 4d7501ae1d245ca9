using System.Collections.ObjectModel;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// The view model of a menu page: its items in groups, filled by Initialize.
    /// </summary>
    public interface IMenuBaseModel
    {
        ObservableCollection<GroupedListItem> GroupedListItemCollection { get; }

        void Initialize();
    }
}
