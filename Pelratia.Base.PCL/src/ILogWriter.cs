namespace Pelratia.Base
{
    /// <summary>
    /// The platform's log file writer, registered with the DependencyService and used by
    /// ErrorLogger.
    /// </summary>
    public interface ILogWriter
    {
        void WriteLog(string message);
    }
}
