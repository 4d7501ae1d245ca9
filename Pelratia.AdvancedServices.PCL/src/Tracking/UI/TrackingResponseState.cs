namespace Pelratia.AdvancedServices.Tracking.UI
{
    /// <summary>
    /// Declares the current state of the tracking response: why no meaningful tracking info would be returned, or that the tracking
    /// service is available for the stage.
    /// </summary>
    public enum TrackingResponseState
    {
        /// <summary>
        /// Empty is -1, which puts UnitLocationNotAvailable at 0, the default value of the type. An
        /// uninitialised field therefore reads as location not available rather than Empty.
        /// </summary>
        Empty = -1,

        /// <summary>
        /// Indicates that the location of the unit is not available.
        /// </summary>
        UnitLocationNotAvailable,

        /// <summary>
        /// The tracked job is not active
        /// </summary>
        JobNotActive,

        /// <summary>
        /// The job has been completed
        /// </summary>
        JobComplete,

        /// <summary>
        /// Indicates that the stage is trackable right now
        /// </summary>
        TrackingAvailable,

        X_NotTrackable_LocationUnavailable = UnitLocationNotAvailable,
        X_NotTrackable_NotActive = JobNotActive,
        X_NotTrackable_JobComplete = JobComplete,
        Trackable = TrackingAvailable,

        /// <summary>
        /// The load's information is not available, so the job cannot be tracked.
        /// </summary>
        X_NotTrackable_LoadInfoUnavailable
    }
}
