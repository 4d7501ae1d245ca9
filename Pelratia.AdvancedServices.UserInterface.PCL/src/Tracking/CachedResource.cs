namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    /// <summary>
    /// Names of the toolbar icons the tracking pages ask ToolBarIconHelper for.
    /// </summary>
    internal static class CachedResource
    {
        public const string Refresh = "refresh";

        public const string Clear = "clear";
    }
}
