/*
 * Lists the kinds of recipient contact: haulier, customer or location, values 0 to 2.
 */
namespace Pelratia.AdvancedServices.Alerts
{
    public enum RecipientType
    {
        HaulierContact = 0,
        CustomerContact = 1,
        LocationContact = 2
    }
}
