namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// The user interface version of the driver screens (ClientDataCache.UiVersion).
    /// </summary>
    public enum UiVersion
    {
        v1 = 1,
        v2 = 2,
        Version2 = v2
    }
}
