/*
 * Holds a plain list of Consignment objects. The constructor creates the list empty, so callers
 * can add to it without a null check, but changes to it raise no notifications.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    public class LoadRefreshed : CompanyDataObject
    {
        public List<Consignment> ConsignmentCollection { get; set; }


        public LoadRefreshed()
        {
            ConsignmentCollection = new List<Consignment>();
        }
    }
}
