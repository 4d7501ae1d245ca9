/*
 * Groups a ClientUpdateCollection under a company-scoped header. The constructor creates an empty
 * collection inside its initialization bracket and marks the header new and clean, so
 * ClientUpdates is non-null until a caller assigns another value.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System.ComponentModel;

namespace Pelratia.AdvancedServices.Core
{
    [DataObject]
    public class ClientUpdateHeader : CompanyDataObject
    {

        private ClientUpdateCollection clientUpdates;
        public ClientUpdateCollection ClientUpdates
        {
            get { return clientUpdates; }
            set
            {
                if (OnPropertyChanging(clientUpdates, value))
                {
                    clientUpdates = value;
                    OnValidateProperty("ClientUpdates");
                }
            }
        }

        public ClientUpdateHeader() : base()
        {
            BeginInitialize();

            clientUpdates = new ClientUpdateCollection();

            this.IsNew = true;
            MarkClean();
            EndInitialize();

        }
    }
}
