/*
 * Lists the quick search keys: job number, order number, or delivery date with postcode.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum QuickSearchBy
    {
        JobNumber = 0,
        OrderNumber = 1,
        DelivryDateAndPostcode = 2
    }
}
