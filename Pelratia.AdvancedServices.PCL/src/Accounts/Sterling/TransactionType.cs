/*
 * Lists transaction kinds; only SalesInvoice has an explicit value, so the rest take 1 to 4.
 */
namespace Pelratia.AdvancedServices.Accounts.Sterling
{
    public enum TransactionType
    {
        SalesInvoice = 0,
        SalesCreditNote,
        PurchaseInvoice,
        PurchaseCredit,
        NominalJournal
    }
}
