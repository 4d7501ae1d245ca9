/*
 * Marks an import or export file as delimited or fixed-length.
 */
namespace Pelratia.AdvancedServices.Core.ImportExport
{
    public enum FileType
    {
        Delimited = 0,
        FixedLength = 1
    }
}
