/*
 * Lists event states from pending through deleted, with values 0 to 4.
 */
namespace Pelratia.AdvancedServices.HumanResources
{
    public enum EventType
    {
        Pending = 0, 
        Accepted = 1,
        Rejected = 2,
        Paid = 3,
        Deleted = 4
    }
}
