/*
 * Adapts a static AES helper to the IEncryptionManager interface and registers it with the
 * Xamarin.Forms dependency service, so shared code can resolve it. Generic overloads turn the
 * value into text with ToString before encrypting. On the way back, Convert.ChangeType parses the
 * decrypted text into T, so a value such as int 42 goes out as "42" and comes back as 42.
 */
using System;
using Pelratia.Base.Security;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.Security.EncryptionManager))]
namespace Pelratia.Base.Support.Security
{
    public class EncryptionManager : Pelratia.Base.Security.IEncryptionManager
    {
        public string Encrypt<T>(T input)
        {
            // A null generic input returns an empty string without calling the AES helper.
            if (input == null)
            {
                return "";
            }

            return Encrypt(input.ToString());
        }

        public string Encrypt<T>(T input, string fallbackValue)
        {
            if (input == null)
            {
                return fallbackValue;
            }

            return Encrypt(input.ToString(), fallbackValue);
        }

        public string Encrypt(string input)
        {
            return AesEncryptionManager.Encrypt(input);
        }

        public string Encrypt(string input, string fallbackValue)
        {
            return AesEncryptionManager.Encrypt(input, fallbackValue);
        }

        public T Decrypt<T>(string encrypted)
        {
            // If the decrypted text cannot be converted to T, for example "abc" to int,
            // Convert.ChangeType throws, and this overload lets that exception reach the caller.
            return (T)Convert.ChangeType(AesEncryptionManager.Decrypt(encrypted), typeof(T));
        }

        public T Decrypt<T>(string encrypted, T fallbackValue)
        {
            // The try covers both decryption and conversion, so any failure in either is logged
            // and replaced by the caller's fallback.
            try
            {
                return (T)Convert.ChangeType(AesEncryptionManager.Decrypt(encrypted), typeof(T));
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
                return fallbackValue;
            }
        }

        public string Decrypt(string encrypted)
        {
            return AesEncryptionManager.Decrypt(encrypted);
        }

        public string Decrypt(string encrypted, string fallbackValue)
        {
            return AesEncryptionManager.Decrypt(encrypted, fallbackValue);
        }
    }
}
