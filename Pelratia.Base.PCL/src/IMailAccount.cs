namespace Pelratia.Base
{
    /// <summary>
    /// An email account that emails can be sent from.
    /// </summary>
    public interface IMailAccount
    {
        string DisplayName { get; set; }

        string Bcc { get; set; }

        bool IsDefault { get; set; }
    }
}
