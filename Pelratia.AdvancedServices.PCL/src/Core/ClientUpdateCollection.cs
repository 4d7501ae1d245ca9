/*
 * Strongly typed collection of ClientUpdate records with no members of its own.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
    public class ClientUpdateCollection : BaseObjectCollection<ClientUpdate>
    {
        public ClientUpdateCollection()
        {
        }
    }
}
