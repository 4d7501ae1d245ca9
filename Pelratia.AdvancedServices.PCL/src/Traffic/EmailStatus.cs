namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Whether an invoice has been emailed; a new invoice has not.
    /// </summary>
    public enum EmailStatus
    {
        NotSent = 0
    }
}
