/*
 * Lists the kinds of stop, with NotSet as the zero default.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum StopType
    {
        NotSet = 0,
        Delivery = 1,
        Collection = 2,
        Trunk = 3
    }
}
