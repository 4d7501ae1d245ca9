namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Describes the current state of the manifest
    /// </summary>
    public enum ManifestState
    {
        /// <summary>
        /// The driver has seen and acknowledged the manifest
        /// </summary>
        Acknowledged = 0, 

        /// <summary>
        /// The manifest has been deleted by the haulier
        /// </summary>
        Deleted = 1,

        /// <summary>
        /// The manifest has been amended after the driver has seen and acknowledged it
        /// </summary>
        Amended = 2,

        /// <summary>
        /// The manifest has not yet been seen by the driver
        /// </summary>
        New = 3,

        Cancelled = Deleted,

        Refused = 4,

        Delivered = 5,

        /// <summary>
        /// Names the status pages give the states above: a removed load, an amended one, and one
        /// the driver has not yet confirmed (a new manifest, which opens for acknowledgement).
        /// </summary>
        Reloaded = Deleted,

        Declined = Deleted,

        Agreed = Amended,

        Added = Amended,

        Modified = Amended,

        Unconfirmed = New,

        PreConfirmed = New,

        Via = New,

        Assigned = New,

        Created = New,

        None = New
    }
}
