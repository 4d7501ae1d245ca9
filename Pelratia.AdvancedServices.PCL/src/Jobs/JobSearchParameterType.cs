/*
 * Names the job field a search matches on; ID through Reference3 are aliases of 0 to 3, and the
 * new names continue from 4.
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum JobSearchParameterType
    {
        JobId = 0, 
        CustRef = 1,
        Ref2 = 2,
        Ref3 = 3,
        ID = JobId,
        CustomerReference = CustRef,
        Reference2 = Ref2,
        Reference3 = Ref3,
        Reference = 4,
        PickupReference = 5,
        DeliveryReference = 6
    }
}
