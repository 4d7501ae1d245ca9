/*
 * Lists the kinds of account record that can be updated, numbered 0 to 4.
 */
namespace Pelratia.AdvancedServices.Accounts
{
    public enum ObjectToUpdate
    {
        VATCode = 0,
        Nominal = 1,
        Customer = 2,
        Supplier = 3,
        Currency = 4
    }
}
