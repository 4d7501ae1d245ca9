/*
 * Lists the roles an address can play, with NotSet at 0 as the default value.
 */
namespace Pelratia.AdvancedServices.Core
{
    public enum AddressType
    {
        NotSet = 0,
        Collection = 1,
        Delivery = 2,
        Contact = 3,
        StandardAddress = 4,
        LocationHistory = 5,
        SearchPoint = 6,
        FavoriteLocation = 7
    }
}
