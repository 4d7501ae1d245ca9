namespace Pelratia.AdvancedServices.Geofencing
{
    /// <summary>
    /// The various types of alert that can be generated when a drivers position passes a geofence
    /// </summary>
    public enum AlertType
    {
        /// <summary>
        /// This is the delivery channel for a geofence alert.
        /// </summary>
        Email = 0,
        Sms = 1
    }
}
