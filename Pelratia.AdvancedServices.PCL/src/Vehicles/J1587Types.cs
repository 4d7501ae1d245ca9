namespace Pelratia.AdvancedServices.Vehicles
{
    /// <summary>
    /// The J1587 item a J1587 mask describes (its SignificantBit); NotSet until one is read.
    /// </summary>
    public enum J1587Types
    {
        NotSet = -1
    }
}
