/*
 * Holds only Undefined (-1) and ORSignature (99).
 */
namespace Pelratia.AdvancedServices.Jobs
{
    public enum PredefinedSignatureType
    {
        Undefined = -1,
        ORSignature = 99
    }
}
