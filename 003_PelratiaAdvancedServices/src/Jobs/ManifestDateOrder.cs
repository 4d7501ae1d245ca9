namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// This is the date used to order a manifest.
    /// </summary>
    public enum ManifestDateOrder
    {
        Load = 0,
        Collection = 1,
        Delivery = 2
    }
}
