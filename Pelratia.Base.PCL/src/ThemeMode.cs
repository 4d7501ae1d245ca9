namespace Pelratia.Base
{
    /// <summary>
    /// The colour theme the apps are shown in.
    /// </summary>
    public enum ThemeMode
    {
        Default,
        Light,
        Dark,
        Custom,
        HumanResources,
    }
}
