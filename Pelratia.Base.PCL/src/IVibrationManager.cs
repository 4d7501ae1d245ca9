namespace Pelratia.Base
{
    /// <summary>
    /// The device's vibration, registered with the DependencyService.
    /// </summary>
    public interface IVibrationManager
    {
        void Vibrate(long milliseconds);

        void Vibrate(long[] pattern);
    }
}
