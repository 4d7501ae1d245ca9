/*
 * Lists the kinds of job page, values 0 to 10; Unconfirmed (7) and Unconformed (8) are separate
 * members despite their similar names.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum PageType
    {
        Cancelled = 0,
        ColAndDel = 1,
        Collections = 2,
        Complete = 3,
        Confirmed = 4,
        Deliveries = 5,
        NoDelDate = 6,
        Unconfirmed = 7,
        Unconformed = 8,
        JobResultsCollectionDay = 9,
        JobResultsDeliveryDay = 10
    }
}
