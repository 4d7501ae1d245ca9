// Stand-in for Xamarin.Essentials' SecureStorage on Android: each value is kept encrypted in the app's data folder on the
// device (shared_prefs), under a key the device keeps outside the app's folders, as a phone keeps it in its keystore.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;

namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        private static readonly object gate = new object();

        private static string StoreFile => Path.Combine(DeviceHost.AppFolder("shared_prefs").AbsolutePath, DeviceHost.PackageName + ".xamarinessentials.xml");

        public static Task<string> GetAsync(string key)
        {
            if (string.IsNullOrWhiteSpace(key)) throw new ArgumentNullException(nameof(key));
            lock (gate)
            {
                string value = Entry(Load(), key)?.Value;
                // A stored value that fails to decrypt throws here, while Xamarin.Essentials on
                // Android removes such a key and returns null.
                return Task.FromResult(value == null ? null : Encoding.UTF8.GetString(Cipher(false, Convert.FromBase64String(value))));
            }
        }

        public static Task SetAsync(string key, string value)
        {
            if (string.IsNullOrWhiteSpace(key)) throw new ArgumentNullException(nameof(key));
            if (value == null) throw new ArgumentNullException(nameof(value));
            lock (gate)
            {
                var map = Load();
                Entry(map, key)?.Remove();
                map.Root.Add(new XElement("string", new XAttribute("name", key), Convert.ToBase64String(Cipher(true, Encoding.UTF8.GetBytes(value)))));
                map.Save(StoreFile);
            }
            return Task.CompletedTask;
        }

        public static bool Remove(string key)
        {
            lock (gate)
            {
                var map = Load();
                var entry = Entry(map, key);
                if (entry == null) return false;
                entry.Remove();
                map.Save(StoreFile);
                return true;
            }
        }

        private static XDocument Load() => File.Exists(StoreFile) ? XDocument.Load(StoreFile) : new XDocument(new XElement("map"));

        private static XElement Entry(XDocument map, string key) => map.Root.Elements("string").FirstOrDefault(e => (string)e.Attribute("name") == key);

        /// <summary>AES with the app's key from the device's keystore (made on first use); the vector leads the stored bytes.</summary>
        private static byte[] Cipher(bool encrypt, byte[] data)
        {
            string keyFile = Path.Combine(DeviceHost.Root, "keystore", DeviceHost.PackageName);
            if (!File.Exists(keyFile))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(keyFile));
                File.WriteAllBytes(keyFile, RandomNumberGenerator.GetBytes(32));
            }
            using (var aes = Aes.Create())
            {
                aes.Key = File.ReadAllBytes(keyFile);
                if (!encrypt)
                    return aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16));
                byte[] iv = RandomNumberGenerator.GetBytes(16);
                return iv.Concat(aes.EncryptCbc(data, iv)).ToArray();
            }
        }
    }
}
