/*
 * Lists the sort orders a manifest can use, values 0 to 7, including None.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum ManifestDateOrder
    {
        Load = 0,
        Collection = 1,
        Delivery = 2,
        None = 3,
        ArDate = 4,
        ScheduledStart = 5,
        Closest = 6,
        ClosestToFurthest = 7
    }
}
