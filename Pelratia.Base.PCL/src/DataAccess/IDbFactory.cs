using System.Collections.Generic;
using System.Data;

namespace Pelratia.Base.DataAccess
{
    /// <summary>
    /// The platform's database provider, registered with the DependencyService: it creates the
    /// connections, commands and parameters that DatabaseCommand and ConnectionManager use.
    /// </summary>
    public interface IDbFactory
    {
        string DatabasePath { get; }

        void InitializeDatabase(int newVersion, string databaseFilename, IEnumerable<string> sqlStatements, IEnumerable<DatabaseVersion> databaseUpdateStatementCollection);

        void RunSqlStatements(IEnumerable<string> sqlStatements);

        void DeleteDatabase(string databaseFilename);

        IDbConnection CreateConnection(string path);

        IDbDataParameter CreateParameter();

        IDbCommand CreateCommand();

        /// <summary>
        /// The value the provider stores for a database null.
        /// </summary>
        object NullValue();
    }
}
