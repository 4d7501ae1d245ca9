namespace Pelratia.AdvancedServices.Synchronisation
{
    /// <summary>
    /// Mapped to the DipCabinets primary table
    /// </summary>
    public enum DipCabinet
    {
        /// <summary>
        /// The number is the DipCabinets table key; NotSet is 0.
        /// </summary>
        NotSet = 0,
        Attachments = 1,
        ProofDocuments = 2,
        Invoices = 3,
    }
}
