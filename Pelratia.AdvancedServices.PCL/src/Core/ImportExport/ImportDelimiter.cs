/*
 * Lists the delimiters an import can use: comma, semicolon, tab or space.
 */
namespace Pelratia.AdvancedServices.Core.ImportExport
{
    public enum ImportDelimiter
    {
        Comma = 0,
        SemiColon = 1,
        Tab = 2,
        Space = 3
    }
}
