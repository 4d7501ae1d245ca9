/*
 * Holds an identifier, a key and stored public-key text for RSA, and builds a usable provider from
 * that text on request. GenerateFromPublicKey must run before RsaCryptoServiceProvider or
 * CspParameters are read, because both stay null until then.
 */
using System;
using System.Security.Cryptography;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;
using Pelratia.Base.Security;
namespace Pelratia.AdvancedServices.Core.Security
{
    public class RsaEntry : DataObject
    {
        #region "Fields"

        private string identifier = "";
        private RSACryptoServiceProvider rsaCryptoServiceProvider;
        private CspParameters cspParameters;
        private string key = "";
        /// <summary>
        /// Unlike identifier and key, this field starts as null until it is assigned.
        /// </summary>
        private string publicKeyXml;

        #endregion

        #region "Properties"

        public string Identifier
        {
            get { return identifier; }
            set
            {
                if (OnPropertyChanging(identifier, value))
                {
                    identifier = value;
                    OnValidateProperty("Identifier");
                    OnPropertyChanged("Identifier");
                }
            }
        }

        public string Key
        {
            get { return key; }
            set
            {
                if (OnPropertyChanging(key, value))
                {
                    key = value;
                    OnValidateProperty("Key");
                    OnPropertyChanged("Key");
                }
            }
        }

        public RSACryptoServiceProvider RsaCryptoServiceProvider
        {

            get { return rsaCryptoServiceProvider; }

        }

        public CspParameters CspParameters
        {

            get { return cspParameters; }

        }

        public string PublicKeyXml
        {
            get { return publicKeyXml; }
            set
            {
                if (OnPropertyChanging(publicKeyXml, value))
                {
                    publicKeyXml = value;
                    OnValidateProperty("PublicKeyXml");
                    OnPropertyChanged("PublicKeyXml");
                }
            }
        }

        #endregion

        #region "Constructors"
        public RsaEntry()
        {

        }
        #endregion

        #region "Methods"

        public void GenerateFromPublicKey()
        {
            // Expects publicKeyXml to hold the encrypted form. The decrypted text is written back
            // through the property, so the change gate, validation and notification run, and
            // afterwards the field holds the plain key XML.
            PublicKeyXml = (DependencyService.Get<IEncryptionManager>(DependencyFetchTarget.GlobalInstance)).Decrypt(this.publicKeyXml);
            cspParameters = new CspParameters();
            // CreateEphemeralKey keeps the imported key in memory rather than in a persisted key
            // container.
            cspParameters.Flags = CspProviderFlags.CreateEphemeralKey;
            // The import reads the field, not the decryptor's return value directly.
            rsaCryptoServiceProvider = RsaEncryptionManager.ImportPublicKey(publicKeyXml, cspParameters);
        }
        #endregion
    }
}
