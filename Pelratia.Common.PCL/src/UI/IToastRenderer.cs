namespace Pelratia.Common.UI
{
    /// <summary>
    /// Platform toast, resolved through the DependencyService by WindowManager.
    /// </summary>
    public interface IToastRenderer
    {
        void Show(string message, ToastLength length);

        void Show(string message, ToastLength length, MessageWindowIconEnum? messageWindowIcon);

        void Hide();
    }
}
