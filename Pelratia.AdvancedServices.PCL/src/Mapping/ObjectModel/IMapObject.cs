namespace Pelratia.AdvancedServices.Mapping.ObjectModel
{
    /// <summary>
    /// Something drawn on a map (a point, a line or an area).
    /// </summary>
    public interface IMapObject
    {
    }
}
