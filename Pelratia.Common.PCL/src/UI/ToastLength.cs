namespace Pelratia.Common.UI
{
    /// <summary>
    /// How long a toast stays on the screen.
    /// </summary>
    public enum ToastLength
    {
        Short,
        Long
    }
}
