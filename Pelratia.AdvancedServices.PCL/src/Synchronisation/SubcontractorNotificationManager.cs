/*
 * String constants: an identifier equal to MobileBundle.Subcontractors, and six names whose text
 * equals their member name. A rename has to change the member name and the string together to keep
 * them in step.
 */
namespace Pelratia.AdvancedServices.Synchronisation
{
    public static class SubcontractorNotificationManager
    {
        public const string ApplicationIdentifier = "com.pelratia.advancedservices.subcontractorhub";
        
        public const string RefreshPartners = "RefreshPartners";
        public const string JobStatusCollection = "JobStatusCollection";
        public const string JobAllocated = "JobAllocated";
        public const string JobDeAllocated = "JobDeAllocated";
        public const string JobStatusChangeCollection = "JobStatusChangeCollection";
        public const string JobRemovedFromSubcontractor = "JobRemovedFromSubcontractor";
    }
}
