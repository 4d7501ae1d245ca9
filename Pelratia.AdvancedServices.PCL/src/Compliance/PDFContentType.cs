/*
 * Lists the kinds of PDF content: signature, name, date, or date and time.
 */
namespace Pelratia.AdvancedServices.Compliance
{
    public enum PDFContentType
    {
        Signature = 0,
        Name = 1,
        Date = 2,
        DateAndTime = 3
    }
}
