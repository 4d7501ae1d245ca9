namespace Pelratia.Base
{
    /// <summary>
    /// The device's sound player, registered with the DependencyService.
    /// </summary>
    public interface IAudioManager
    {
        void PlaySound(int resource);

        void PlaySound(string file);
    }
}
