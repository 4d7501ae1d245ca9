namespace Pelratia.AdvancedServices.Core.UI
{
    /// <summary>
    /// A saved screen filter, as filter screens handle it whatever its storage.
    /// </summary>
    public interface IFilter
    {
        bool IsNew { get; set; }
    }
}
