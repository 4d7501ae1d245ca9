/*
 * Holds the database path in one static field and routes every database operation through the
 * platform IDbFactory that Xamarin.Forms DependencyService resolves. InitializeDatabase or
 * SetDatabasePath must run first, because Connection hands the stored path to the factory and that
 * path starts empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Xamarin.Forms;

namespace Pelratia.Base.DataAccess
{
    public static class ConnectionManager
    {
        private static string pathToDatabase = "";

        /// <summary>
        /// Resolves the factory and asks it for a connection on each read; nothing is cached here.
        /// </summary>
        public static IDbConnection Connection
        {
            get
            {
                var dbFactory = DependencyService.Get<IDbFactory>();
                return dbFactory.CreateConnection(pathToDatabase);
            }
        }

        /// <summary>
        /// Stores the filename before calling the factory, so Connection uses it even if
        /// initialization then throws; the version and statement lists go to the factory unchanged.
        /// </summary>
        public static void InitializeDatabase(int newVersion, String databaseFilename, IEnumerable<string> sqlStatements, IEnumerable<DatabaseVersion> databaseUpdateStatementCollection)
        {
            if (String.IsNullOrEmpty(databaseFilename))
                throw new Exception("The database filename is blank");
            pathToDatabase = databaseFilename;
            var dbFactory = DependencyService.Get<IDbFactory>();
            dbFactory.InitializeDatabase(newVersion, pathToDatabase, sqlStatements, databaseUpdateStatementCollection);
        }


        public static void SetDatabasePath(String databaseFilename)
        {
            if (String.IsNullOrEmpty(databaseFilename))
                throw new Exception("The database filename is blank");
            pathToDatabase = databaseFilename;
        }

        /// <summary>
        /// Runs the SQL statements.
        /// </summary>
        /// <param name="sqlStatements">SQL statements.</param>
        public static void RunSqlStatements(IEnumerable<string> sqlStatements)
        {
            var dbFactory = DependencyService.Get<IDbFactory>();
            dbFactory.RunSqlStatements(sqlStatements);
        }
        
        /// <summary>
        /// Deletes the database.
        /// </summary>
        public static void DeleteDatabase(string databaseFilename)
        {
            // Uses only the given filename; the stored path is left as it is.
            var dbFactory = DependencyService.Get<IDbFactory>();
            dbFactory.DeleteDatabase(databaseFilename);
        }
    }
}
