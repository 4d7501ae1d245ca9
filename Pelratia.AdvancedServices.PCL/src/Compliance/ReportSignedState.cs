/*
 * Selects signed, unsigned or both, numbered 0 to 2.
 */
namespace Pelratia.AdvancedServices.Compliance
{
    public enum ReportSignedState
    {
        Signed = 0, 
        Unsigned = 1,
        Both = 2
    }
}
