/*
 * String constants: an identifier equal to MobileBundle.VehicleChecks, and two names whose values
 * match their member names.
 */
namespace Pelratia.AdvancedServices.Synchronisation
{
    public static class QuestionnaireNotificationManager
    {
        public const string ApplicationIdentifier = "com.pelratia.advancedservices.inspectionshub";
        
        public const string RefreshDefinitions = "RefreshDefinitions";
        public const string ResponseSaved = "ResponseSaved";
    }
}
