using System.Threading.Tasks;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// A platform alert with one text field, resolved through the DependencyService; completes
    /// with the text entered.
    /// </summary>
    public interface ICustomAlertRenderer
    {
        Task<string> ShowEntryAlert(string alertTitle, string alertDescription, string positiveButton, string negativeButton, string fieldPlaceholder, bool fieldSecureTextEntry, bool fieldNumeric);
    }
}
