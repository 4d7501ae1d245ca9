/*
 * Typed BaseObjectCollection of SQLUpdates entries, adding no members of its own.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    public class SQLUpdatesCollection : BaseObjectCollection<SQLUpdates> { }
}
