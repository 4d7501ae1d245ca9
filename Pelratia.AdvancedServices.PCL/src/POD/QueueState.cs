namespace Pelratia.AdvancedServices.POD
{
    /// <summary>
    /// QueueState - Enumeration View to identify the state of a POD Queue Item
    /// </summary>
    public enum QueueState
    {
        /// <summary>
        /// Mapped to the item with the value [-2]="Expired".
        /// </summary>
        Expired = -2,

        /// <summary>
        /// Mapped to the item with the value [-1]="Error".
        /// </summary>
        Error = -1,

        /// <summary>
        /// Mapped to the item with the value [0]="Unprocessed".
        /// </summary>
        Unprocessed = 0,

        /// <summary>
        /// Mapped to the item with the value [1]="FilesCreated".
        /// </summary>
        FilesCreated = 1,

        /// <summary>
        /// Mapped to the item with the value [2]="FileTransferred".
        /// </summary>
        FileTransferred = 2
    }
}
