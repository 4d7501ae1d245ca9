/*
 * Typed collection of ManifestLoadRouting items, adding nothing to its base collection.
 */
namespace Pelratia.AdvancedServices.Drivers;
public class ManifestLoadRoutingCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<ManifestLoadRouting>
{
}
