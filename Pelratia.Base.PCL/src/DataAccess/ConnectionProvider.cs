namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// The database engines a TransactionCoordinator can be asked for.
    /// </summary>
    public enum ConnectionProvider
    {
        SqlLite,
        MicroSoftSql
    }
}
