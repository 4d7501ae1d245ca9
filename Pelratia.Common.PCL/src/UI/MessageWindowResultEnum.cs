namespace Pelratia.Common.UI
{
    /// <summary>
    /// The button the user chose in a message window.
    /// </summary>
    public enum MessageWindowResultEnum
    {
        Cancel,
        OK,
        Yes,
        No
    }
}
