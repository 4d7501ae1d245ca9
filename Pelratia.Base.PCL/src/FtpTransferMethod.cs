namespace Pelratia.Base
{
    /// <summary>
    /// What happens to a file's source once it has been transferred: kept (Copy) or deleted.
    /// </summary>
    public enum FtpTransferMethod
    {
        Copy,
        DELETE,
    }
}
