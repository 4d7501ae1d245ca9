using System.Threading.Tasks;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// The device's contacts, resolved through the DependencyService by EmailForm.
    /// </summary>
    public interface IContacts
    {
        /// <summary>
        /// Lets the user pick a contact and returns its email address, or null when none is picked.
        /// </summary>
        Task<string> SelectEmailAddress();
    }
}
