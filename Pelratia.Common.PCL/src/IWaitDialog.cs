namespace Pelratia.Common
{
    /// <summary>
    /// Platform wait dialog, resolved through the DependencyService by WindowManager.
    /// </summary>
    public interface IWaitDialog
    {
        void Show();

        void Hide();
    }
}
