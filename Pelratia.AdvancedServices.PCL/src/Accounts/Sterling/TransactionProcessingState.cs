/*
 * Tracks a transaction as outstanding, downloaded or complete, with values 0 to 2.
 */
namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public enum TransactionProcessingState
    {
        Outstanding = 0,
        Downloaded = 1,
        Complete = 2
    }
}
