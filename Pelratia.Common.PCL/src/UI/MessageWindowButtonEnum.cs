namespace Pelratia.Common.UI
{
    /// <summary>
    /// The buttons a message window offers.
    /// </summary>
    public enum MessageWindowButtonEnum
    {
        OK,
        Ok,
        OKCancel,
        OkCancel,
        YesNo,
        YesNoCancel,
        Continue
    }
}
