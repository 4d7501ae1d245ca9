/*
 * Selects collection only, delivery only or both, as values 0 to 2.
 */
namespace Pelratia.AdvancedServices.Alerts
{
    public enum AlertOnCollectionOrDelivery
    {
        CollectionOnly = 0,
        DeliveryOnly = 1,
        Both = 2
    }
}
