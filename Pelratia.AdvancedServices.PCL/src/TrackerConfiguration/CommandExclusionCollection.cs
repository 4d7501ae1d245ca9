using Pelratia.Base.ObjectModel;
namespace Pelratia.AdvancedServices.TrackerConfiguration
{
    /// <summary>
    ///     Holds a collection of command exclusions.
    /// </summary>
    /// <seealso cref="Pelratia.Base.ObjectModel.BaseObjectCollection&lt;Pelratia.AdvancedServices.TrackerConfiguration.CommandExclusion&gt;"/>
    public class CommandExclusionCollection : BaseObjectCollection<CommandExclusion>
    {
    }
}
