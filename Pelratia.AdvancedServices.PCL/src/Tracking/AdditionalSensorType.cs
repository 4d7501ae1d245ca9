namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Must match the additional sensor types
    /// </summary>
    public enum AdditionalSensorType
    {
        /// <summary>
        /// The numbers must stay as they are because they must match the sensor types named above;
        /// NotSet is 0.
        /// </summary>
        NotSet = 0,
        SetPoint = 1,
        ReturnAir = 2,
        DisChargeAir = 3,
        OperationMode = 4
    }
}
