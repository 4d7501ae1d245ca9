namespace Pelratia.Common.UI
{
    /// <summary>
    /// Whether a map feature (traffic, incidents) is shown.
    /// </summary>
    public enum MapFeature
    {
        None,
        Off,
        On,
        All
    }
}
