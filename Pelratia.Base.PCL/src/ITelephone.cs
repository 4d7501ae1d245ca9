namespace Pelratia.Base
{
    /// <summary>
    /// The device's phone, registered with the DependencyService.
    /// </summary>
    public interface ITelephone
    {
        void MakeCall(string telephoneNumber);
    }
}
