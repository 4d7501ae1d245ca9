namespace Pelratia.AdvancedServices.Behaviour
{
    /// <summary>
    /// Indicates whether the thresholds in the performance matrix decrease in value (e.g. Idling Time)
    /// or increase in value (e.g. Fuel Economy) when compared to the maximum value in the performance report
    /// </summary>
    public enum MatrixItemRangeDirection
    {
        /// <summary>
        /// Up means a higher value is better, and Down means a lower value is better.
        /// </summary>
        Up = 0, 
        Down = 1
    }
}
