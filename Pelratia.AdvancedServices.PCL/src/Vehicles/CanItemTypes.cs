namespace Pelratia.AdvancedServices.Vehicles
{
    /// <summary>
    /// The CAN bus item a CAN item mask describes (its SignificantBit); NotSet until one is read.
    /// </summary>
    public enum CanItemTypes
    {
        NotSet = -1
    }
}
