using System;
using System.Globalization;

using Pelratia.Base.Security;
using Xamarin.Forms;

namespace Pelratia.Common.Converters
{
    /// <summary>
    /// Shows a text that may travel AES-encrypted (message subjects and texts) as plain text, through the platform's
    /// IEncryptionManager; a text that does not decrypt (or no manager) is shown as it is.
    /// </summary>
    [Xamarin.Forms.Internals.Preserve(AllMembers = true)]
    public class AesEncrytedTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;
            if (string.IsNullOrEmpty(text))
                return text;

            try
            {
                var encryptionManager = DependencyService.Get<IEncryptionManager>();
                return encryptionManager == null ? text : encryptionManager.Decrypt(text, text);
            }
            catch (Exception ex)
            {
                Pelratia.Base.ErrorLogger.WriteLog(ex);
                return text;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;
            if (string.IsNullOrEmpty(text))
                return text;

            var encryptionManager = DependencyService.Get<IEncryptionManager>();
            return encryptionManager == null ? text : encryptionManager.Encrypt(text, text);
        }
    }
}
