namespace Pelratia.Base
{
    /// <summary>
    /// What state the app is in.
    /// </summary>
    public enum ApplicationState
    {
        Normal,
        Menu,
        Terminated,
        Running,
        Background,
        SharedTask,
        BackgroundService,
        STARTUP,
    }
}
