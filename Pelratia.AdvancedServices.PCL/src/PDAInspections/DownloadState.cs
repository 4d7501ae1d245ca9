namespace Pelratia.AdvancedServices.PDAInspections
{
    /// <remarks>
    /// Mapped to the DownloadStates table using the primary key for the table.
    /// Property name is either a value of DownloadState or one of the bespoke values (ie: None, or Acknowledged)
    /// Property value is the primary key for the table
    /// </remarks>
    public enum DownloadState
    {
        /// <summary>
        /// None and Acknowledged are bespoke names, but each number is still a table primary key
        /// and must not change.
        /// </summary>
        None = 0,
        Prepared = 1,
        Requested = 2,
        Acknowledged = 3,
        Error = 4

    }
}
