using Pelratia.Base;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A plain alert over the current navigation page, with one button to close it.
    /// </summary>
    public static class PelratiaMessage
    {
        public static void Alert(string message, string title = "", string cancel = "OK")
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                WindowManager.navigationPage?.DisplayAlert(title, message, cancel);
            });
        }
    }
}
