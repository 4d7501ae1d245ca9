namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// This tells whether a pallet count is of full or empty pallets.
    /// </summary>
    public enum PalletQuantityType
    {
        Full = 0,
        Empty = 1,

        /// <summary>
        /// A job's counted (full) pallets; titled by the job.
        /// </summary>
        Counted = Full,
        Non_Quarantine = Counted,

        /// <summary>
        /// The load's one total row of empty pallets.
        /// </summary>
        Total = Empty
    }
}
