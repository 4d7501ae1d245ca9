/*
 * Lists the text qualifiers; the zero default is DoubleQuote, and None is 2.
 */
namespace Pelratia.AdvancedServices.Core.ImportExport
{
    public enum TextQualifier
    {
        DoubleQuote = 0,
        SingleQuote = 1,
        None = 2
    }
}
