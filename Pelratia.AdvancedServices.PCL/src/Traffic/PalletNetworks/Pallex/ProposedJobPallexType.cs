/*
 * Marks a proposed job as a collection (0) or a delivery (1).
 */
namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
    public enum ProposedJobPallexType
        {
        Collection = 0,
        Delivery = 1
    }
}
