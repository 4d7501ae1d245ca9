/*
 * Identifies the measures that are tracked in bands, with several names sharing one value.
 */
namespace Pelratia.AdvancedServices.Behaviour
{
    public enum BandedField
    {
        Unknown = -1,
        /// <summary>
        /// None and Unknown are both -1, AcceleratorPedalPosition shares 2, and the StatusDuration
        /// names share 3 and 4, so a switch cannot list each pair as separate cases.
        /// </summary>
        None = Unknown,
        Speed = 0,
        EngineSpeed = 1,
        AcceleratorPosition = 2,
        AcceleratorPedalPosition = AcceleratorPosition,
        Acceleration = 3,
        Deceleration = 4,
        StatusDurationAggressiveAcceleration = Acceleration,
        StatusDurationHarshBraking = Deceleration,
        CruiseControl = 5,
        RollingNotInGreenBand = 6,
        RollingNotInGreenBandExtra = 10,
        RollingOrInTheGreenBand = 11
    }
}
