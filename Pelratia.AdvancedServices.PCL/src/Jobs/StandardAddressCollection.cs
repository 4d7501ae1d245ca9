namespace Pelratia.AdvancedServices.Jobs
{
    using Base.ObjectModel;

    /// <summary>
    /// Standard Addresses Collection
    /// </summary>
    public class StandardAddressCollection : BaseObjectCollection<StandardAddress>
    {
    }
}
