/*
 * Lists the kinds of account reference, from Nominal to Currency, numbered 0 to 5.
 */
namespace Pelratia.AdvancedServices.Accounts.QuickBooks
{
    public enum AccountReferenceType
    {
        Nominal = 0,
        Tax = 1,
        Customer = 2,
        Supplier = 3,
        Product = 4,
        Currency = 5,
    }
}
