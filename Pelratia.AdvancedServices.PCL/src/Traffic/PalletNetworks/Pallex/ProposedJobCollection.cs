/*
 * A typed collection of ProposedJob objects; all of its behaviour comes from BaseObjectCollection.
 */
namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
 using Pelratia.AdvancedServices.Traffic.PalletNetworks;
 using Pelratia.Base.ObjectModel;
 using System.Runtime.CompilerServices;
 using System.Xml.Serialization;
 using System.ComponentModel.DataAnnotations;

    public class ProposedJobCollection : BaseObjectCollection<ProposedJob>
    {
        public ProposedJobCollection()
            : base()
        {
        }
    }
}
