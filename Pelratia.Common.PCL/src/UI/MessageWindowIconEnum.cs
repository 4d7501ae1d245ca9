namespace Pelratia.Common.UI
{
    /// <summary>
    /// The icon a message window or toast shows with its text.
    /// </summary>
    public enum MessageWindowIconEnum
    {
        Information,
        Info,
        Warning,
        Alert,
        Exclamation,
        Error,
        Danger,
        Denied,
        Stop,
        Question,
        Success,
        OK,
        NoAction
    }
}
