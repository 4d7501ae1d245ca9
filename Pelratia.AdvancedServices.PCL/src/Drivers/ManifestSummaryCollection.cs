/*
 * Typed collection of ManifestSummary items, adding nothing to its base collection.
 */
namespace Pelratia.AdvancedServices.Drivers;
public class ManifestSummaryCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<ManifestSummary>
{
}
