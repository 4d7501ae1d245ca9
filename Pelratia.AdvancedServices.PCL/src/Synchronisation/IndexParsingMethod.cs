/*
 * Index parsing methods are numbered 0 to 3, and NotSet 0 is the default.
 */
namespace Pelratia.AdvancedServices.Synchronisation
{
    public enum IndexParsingMethod
    {
        NotSet = 0,
        Delimited = 1,
        FixedLength = 2,
        GzFile = 3
    }
}
