namespace Pelratia.Base.Security
{
    /// <summary>
    /// The platform's encryption of stored values, registered with the DependencyService. The
    /// fallback overloads return the fallback value where the value can't be encrypted or
    /// decrypted.
    /// </summary>
    public interface IEncryptionManager
    {
        string Encrypt<T>(T input);

        string Encrypt<T>(T input, string fallbackValue);

        string Encrypt(string input);

        string Encrypt(string input, string fallbackValue);

        T Decrypt<T>(string encrypted);

        T Decrypt<T>(string encrypted, T fallbackValue);

        string Decrypt(string encrypted);

        string Decrypt(string encrypted, string fallbackValue);
    }
}
