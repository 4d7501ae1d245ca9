/*
 * Declares a typed BaseObjectCollection of ManifestGroup objects that adds no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class ManifestGroupCollection : BaseObjectCollection<ManifestGroup>
    {
    }
}
