/*
 * Lists the job search kinds Delivery, Collection and PTL_992_992, with values 0 to 2.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum JobSearchType
    {
        Delivery = 0, 
        Collection = 1,
        PTL_992_992 = 2
    }
}
