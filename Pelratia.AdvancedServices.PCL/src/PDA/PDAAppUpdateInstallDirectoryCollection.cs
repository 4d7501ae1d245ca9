/*
 * Declares an internal class with no members and no base type other than object.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.PDA
{
    internal class PDAAppUpdateInstallDirectoryCollection
    {
    }
}
