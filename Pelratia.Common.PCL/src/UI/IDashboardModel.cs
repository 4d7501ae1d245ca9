using System.Windows.Input;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A view model that BasicPage refreshes and restores from the page's saved preferences.
    /// </summary>
    public interface IDashboardModel
    {
        string Id { get; set; }

        ICommand Refresh { get; }

        bool IsBusy { get; }

        void OnSuspend(NameValueItemCollection settings);

        void OnResume(NameValueItemCollection settings);
    }
}
