/*
 * Lists proof kinds; Delivery is an alias of POD, and Collection and Collect are aliases of POC.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum ProofType
    {
        None = 0,
        POD = 1,
        POC = 2,
        Delivery = POD,
        Collection = POC,
        Collect = POC,
        Continuation = 3,
        Interim = 4
    }
}
