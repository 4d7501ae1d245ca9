/*
 * Encrypts and decrypts strings with AES, using one key and one IV read from environment variables
 * when the type initialises. Plain text is written as UTF-8 through a CryptoStream and the
 * ciphertext is returned as Base64; Decrypt reverses both steps. Because the key and IV are fixed,
 * equal inputs give equal outputs. Errors become fallback strings chosen by the caller instead of
 * exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace Pelratia.Base.Security
{
    public static class AesEncryptionManager
    {
        // The key and vector are the deployment's settings; the placeholders stand until one is given.
        private static readonly string Key = Environment.GetEnvironmentVariable("PELRATIA_AES_KEY") ?? "REPLACE_WITH_BASE64_AES_KEY";
        /// <summary>
        /// Both values are Base64. The decoded key length selects AES-128, 192 or 256, and the IV
        /// must decode to 16 bytes; otherwise assigning it throws and the fallback path runs.
        /// </summary>
        private static readonly string Vector = Environment.GetEnvironmentVariable("PELRATIA_AES_IV") ?? "REPLACE_WITH_BASE64_AES_IV";

        public static string Encrypt(string input)
        {
            return Encrypt(input, "");
        }

        /// <summary>
        /// Null or empty input returns an empty string without using the key. Example: "hello" is 5
        /// UTF-8 bytes, padded to one 16-byte block, which gives 24 Base64 characters. On any
        /// failure the error is logged and fallbackValue is returned.
        /// </summary>
        public static string Encrypt(string input, string fallbackValue)
        {
            string encryptedString = "";

            try
            {
                if (!string.IsNullOrEmpty(input))
                {
                    byte[] encryptedBytes = new byte[0];
                    using (Aes aesAlg = Aes.Create())
                    {
                        aesAlg.Key = Convert.FromBase64String(Key);
                        aesAlg.IV = Convert.FromBase64String(Vector);
                        ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);
                        using (MemoryStream msEncrypt = new MemoryStream())
                        {
                            using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                            {
                                using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                                {
                                    swEncrypt.Write(input);
                                }
                                // Read only after the StreamWriter is disposed. Disposing it
                                // flushes and closes the CryptoStream, so the final padded block
                                // is already in the MemoryStream; reading earlier would miss that
                                // block.
                                encryptedBytes = msEncrypt.ToArray();
                            }
                        }
                    }
                    encryptedString = Convert.ToBase64String(encryptedBytes);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex, fallbackValue);
                encryptedString = fallbackValue;
            }

            return encryptedString;
        }

        public static string Decrypt(string encrypted)
        {
            // This default fallback marks text that could not be decrypted.
            return Decrypt(encrypted, "[Encrypted]");
        }

        /// <summary>
        /// Null or empty input returns an empty string. Bad Base64, a wrong key or invalid padding
        /// all return fallbackValue, and unlike Encrypt nothing is logged.
        /// </summary>
        public static string Decrypt(string encrypted, string fallbackValue)
        {
            string roundTrip = "";

            try
            {
                if (!string.IsNullOrEmpty(encrypted))
                {
                    byte[] encryptedBytes = Convert.FromBase64String(encrypted);
                    using (Aes aesAlg = Aes.Create())
                    {
                        aesAlg.Key = Convert.FromBase64String(Key);
                        aesAlg.IV = Convert.FromBase64String(Vector);
                        ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);
                        using (MemoryStream msDecrypt = new MemoryStream(encryptedBytes))
                        {
                            using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                            {
                                using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                                {
                                    roundTrip = srDecrypt.ReadToEnd();
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                roundTrip = fallbackValue;
            }

            return roundTrip;
        }
    }
}
