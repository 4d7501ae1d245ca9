/*
 * Marks a nominal posting as a credit (0) or a debit (1).
 */
namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public enum NominalPostType
    {
        Credit = 0,
        Debit = 1
    }
}
