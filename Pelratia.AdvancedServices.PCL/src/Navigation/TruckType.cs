namespace Pelratia.AdvancedServices.Navigation
{
    /// <summary>
    /// The kind of vehicle a route is planned for (TruckOptions.TruckType). Cars and caravans take
    /// the options the route service offers instead of the truck's dimensions.
    /// </summary>
    public enum TruckType
    {
        /// <summary>
        /// A truck: the company's default when it sets none (TruckTypeDefaultTruckAttributesNavigation).
        /// </summary>
        Truck = 0,

        Car = 1,

        Caravan = 2
    }
}
