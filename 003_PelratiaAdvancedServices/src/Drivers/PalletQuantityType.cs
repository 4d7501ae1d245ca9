namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// This tells whether a pallet count is of full or empty pallets.
    /// </summary>
    public enum PalletQuantityType
    {
        Full = 0,
        Empty = 1
    }
}
