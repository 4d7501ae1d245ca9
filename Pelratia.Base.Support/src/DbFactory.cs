/*
 * Supplies SQLite connections, commands and parameters through Mono.Data.Sqlite and creates,
 * upgrades and repairs the app's on-device database. DatabasePath is built from the package name
 * and computed once, and the first read moves a legacy file from external storage into place.
 * InitializeDatabase checks integrity, then either builds a fresh schema or applies versioned
 * updates past the number stored in DatabaseVersionDetails. If an upgrade fails, it saves pending
 * synchronisation batch items, recreates the file and saves those items again. Every batch of
 * statements goes through RunSqlStatements, which runs them in one TransactionCoordinator
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Mono.Data.Sqlite;
using File = System.IO.File;
using Path = System.IO.Path;

[assembly: Xamarin.Forms.Dependency(typeof(Pelratia.Base.Support.DbFactory))]
namespace Pelratia.Base.Support
{
    public class DbFactory : IDbFactory
    {
        #region Fields

        /// <summary>
        /// Empty until LegacyDatabasePath is first read; after that the computed path is reused.
        /// </summary>
        private string legacyDatabasePath = string.Empty;

        private string databasePath = string.Empty;

        #endregion

        #region Constructors

        public DbFactory()
        {
        }

        #endregion
        #region Properties

        public string LegacyDatabasePath
        {
            get
            {
                // Example: package "a.b" gives "a.b.android.db" and package "a.b.android" gives
                // the same name, so both spellings point to one file.
                if (string.IsNullOrEmpty(legacyDatabasePath))
                {
                    string packageName = PelratiaEnvironment.Context.PackageName;
                    if (!packageName.EndsWith(".android"))
                    {
                        packageName += ".android";
                    }

                    // Legacy location is the root of external storage, not an app-private folder.
                    legacyDatabasePath = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, packageName + ".db");
                }

                return legacyDatabasePath;
            }
        }

        public string DatabasePath
        {
            get
            {
                // Same naming rule as the legacy path, under the SpecialFolder.ApplicationData
                // folder; the check and the move below happen only on the first read in this
                // instance.
                if (string.IsNullOrEmpty(databasePath))
                {
                    string packageName = PelratiaEnvironment.Context.PackageName;
                    if (!packageName.EndsWith(".android"))
                    {
                        packageName += ".android";
                    }

                    databasePath = Path.Combine(global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.ApplicationData), packageName + ".db");

                    // The move is skipped if a file already exists at the new path, so a copy left
                    // in both places stays at the legacy location.
                    if (File.Exists(LegacyDatabasePath) && !File.Exists(databasePath))
                    {
                        File.Move(LegacyDatabasePath, databasePath);
                    }
                }

                return databasePath;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds a new database or upgrades an existing one to newVersion; sqlStatements define
        /// the full schema, and databaseUpdateStatementCollection holds the steps between versions.
        /// </summary>
        public void InitializeDatabase(int newVersion, string databaseFilename, IEnumerable<string> sqlStatements, IEnumerable<DatabaseVersion> databaseUpdateStatementCollection)
        {
            try
            {
                // Reading DatabasePath here also moves the legacy file the first time, before any
                // File.Exists check below.
                if (String.IsNullOrEmpty(DatabasePath))
                {
                    throw new Exception("The database filename is blank");
                }

                if (File.Exists(databaseFilename))
                {
                    // CheckDatabaseIntegrity can delete the file, so existence is tested again on
                    // the next line and a deleted file is then rebuilt from scratch.
                    CheckDatabaseIntegrity();
                }

                if (!File.Exists(databaseFilename))
                {
                    CreateDatabase(newVersion, databaseFilename, sqlStatements);
                }
                else
                {
                    try
                    {
                        int currentVersion = ReadCurrentDatabaseVersion();
                        // Only steps above the stored version and up to the target qualify, in
                        // collection order; e.g. stored 3, target 5 and steps 3,4,5,6 apply 4 then
                        // 5.
                        List<DatabaseVersion> updatesToApply = databaseUpdateStatementCollection.Where(o => o.Current > currentVersion && o.Current <= newVersion).ToList();
                        Boolean rerunFirstTimeInitialization = false;
                        foreach (DatabaseVersion updateToApply in updatesToApply)
                        {
                            List<string> updateStatements = updateToApply.CommandCollection.Select(o => o).ToList();
                            updateStatements.Add(String.Format("UPDATE DatabaseVersionDetails SET Version={0}", updateToApply.Current));
                            // Each step runs in its own transaction together with its version
                            // bump, so a failure leaves earlier steps committed and the stored
                            // version at the last step that succeeded.
                            RunSqlStatements(updateStatements);
                            // One flagged step is enough to request the first-time setup after the
                            // upgrade.
                            if (updateToApply.ReRunFirstTimeInitialization == true)
                            {
                                rerunFirstTimeInitialization = true;
                            }
                        }

                        if (rerunFirstTimeInitialization == true)
                        {
                            Pelratia.AdvancedServices.Core.Application.RunFirstTimeSetupAfterUpgrade = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Database upgrade failed. Fall back to old mechanism
                        ErrorLogger.WriteLog(ex);

                        // Fallback: pending synchronisation messages are read from the old file,
                        // the file is recreated from the full schema, and each message is saved
                        // again.
                        Batch batch = null;
                        try
                        {
                            // If the pending messages can't be read, batch stays null and the
                            // database is still rebuilt, with nothing saved back.
                            batch = Batch.RetrieveAllPendingMessages();
                        }
                        catch (Exception innerEx)
                        {
                            ErrorLogger.WriteLog(innerEx);
                        }


                        if (File.Exists(databaseFilename))
                        {
                            File.Delete(databaseFilename);
                        }

                        CreateDatabase(newVersion, databaseFilename, sqlStatements);

                        if (batch != null)
                        {
                            foreach (BatchItem batchItem in batch.ItemCollection)
                            {
                                // A failing item is logged and skipped so the remaining items are
                                // still saved.
                                try
                                {
                                    ((BaseObject)batchItem).Save();
                                }
                                catch (Exception innerEx)
                                {
                                    ErrorLogger.WriteLog(innerEx);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                // Every failure is logged here as well and then passed to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Creates an empty file first, because RunSqlStatements does nothing unless a file exists
        /// at DatabasePath.
        /// </summary>
        private void CreateDatabase(int newVersion, string databaseFilename, IEnumerable<string> sqlStatements)
        {
            var databaseStream = File.Create(databaseFilename);
            databaseStream.Close();

            List<string> statements = sqlStatements.Select(o => o).ToList();
            // The version table is created and seeded before the schema statements, so
            // ReadCurrentDatabaseVersion returns newVersion right after creation.
            statements.Insert(0, String.Format("CREATE TABLE DatabaseVersionDetails (Version INTEGER);INSERT INTO DatabaseVersionDetails (Version) VALUES ({0});", newVersion));

            RunSqlStatements(statements);
        }

        /// <summary>
        /// Recovery database creation
        /// </summary>
        private void RecoverDatabase(int newVersion, string databaseFilename, IEnumerable<string> sqlStatements)
        {
            try
            {
                // Copies pending batch rows out of the current database, builds a fresh database
                // in a temporary file, saves the rows there in one transaction, then swaps the
                // temporary file into place.
                Batch batch = new Batch();
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // Rows with state 0 or 1 are collected; each is reset to Unprocessed below.
                    cmd.CommandText = "SELECT * FROM COMPANY_SyncronisationBatch WHERE State IN (0, 1);";

                    using (IDataReader dataReader = DatabaseCommand.ExecuteReader(cmd))
                    {
                        while (dataReader.Read())
                        {
                            BatchItem batchItem = new BatchItem
                            {
                                Id = DataField.GetValue<long>(dataReader["ID"]),
                                HaulierCompanyId = DataField.GetValue<int>(dataReader["HaulierCompanyID"]),
                                FullyQualifiedName = DataField.GetValue<string>(dataReader["FullyQualifiedName"]),
                                Value = DataField.GetValue<string>(dataReader["Value"]),
                                State = ProcessedState.Unprocessed    // This MUST be reset to zero, so the data will be uploaded
                            };

                            batch.ItemCollection.Add(batchItem);
                        }

                        dataReader.Close();
                    }
                }

                // Every ".db" in the name is replaced, e.g. "app.db" becomes "app-temp.db"; a
                // leftover temporary file is removed first.
                string tempFilename = databaseFilename.Replace(".db", "-temp.db");
                if (File.Exists(tempFilename))
                {
                    File.Delete(tempFilename);
                }

                CreateDatabase(newVersion, tempFilename, sqlStatements);
                CreateConnection(tempFilename);

                if (batch.ItemCollection.Count > 0)
                {
                    using (var tc = TransactionCoordinator.NewTransactionCoordinator())
                    {

                        try
                        {
                            // Every item joins one transaction, so one failing save rolls all of
                            // them back and the original file is left unchanged.
                            tc.BeginTransaction();

                            foreach (BatchItem batchItem in batch.ItemCollection)
                            {
                                BaseObject baseObject = (BaseObject)batchItem;

                                baseObject.AddToTransaction(tc.Transaction);
                                baseObject.Save();
                            }

                            tc.Commit();
                        }
                        catch (Exception ex)
                        {
                            tc.Rollback();
                            throw ex;
                        }
                        finally
                        {
                            tc.Finish();
                        }
                    }
                }

                // The original file is removed only after the temporary database has been fully
                // built.
                DeleteDatabase(databaseFilename);
                File.Move(tempFilename, databaseFilename);


                CreateConnection(databaseFilename);
                CheckDatabaseIntegrity();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Returns 0 on any failure, such as a missing table, so every update step up to the target
        /// version then qualifies.
        /// </summary>
        private int ReadCurrentDatabaseVersion()
        {
            try
            {
                using (SqliteCommand cmd = new SqliteCommand())
                {
                    cmd.CommandText = "SELECT Version FROM DatabaseVersionDetails";

                    return DataField.GetValue<int>(DatabaseCommand.ExecuteScalar(cmd, null));
                }
            }
            catch (Exception)
            {
                //No version information so return 0
                return 0;
            }
        }

        /// <summary>
        /// Runs SQLite's integrity_check and deletes the file at the cached databasePath unless the
        /// first message is "ok"; all errors inside are swallowed.
        /// </summary>
        private void CheckDatabaseIntegrity()
        {
            try
            {
                List<string> integrityChecks = new List<string>();

                try
                {
                    using (SqliteCommand cmd = new SqliteCommand())
                    {
                        cmd.CommandText = "PRAGMA integrity_check;";
                        using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
                        {
                            // If the reader isn't a SqliteDataReader no messages are gathered, and
                            // the empty list below still counts as a failed check.
                            SqliteDataReader dataReader = DataField.GetValue<SqliteDataReader>(reader);
                            if (dataReader != null)
                            {
                                // Loop on each table record
                                foreach (DbDataRecord row in dataReader)
                                {
                                    // Loop on each table field record
                                    for (int i = 0; i < row.FieldCount; i++)
                                    {
                                        // A single value can hold several newline-separated
                                        // messages; each becomes its own entry.
                                        foreach (string message in row.GetValue(i).ToString().Replace("\n", "|").Split('|'))
                                        {
                                            integrityChecks.Add(message);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (SqliteException threadEx) when (threadEx.ErrorCode == SQLiteErrorCode.Corrupt || threadEx.ErrorCode == SQLiteErrorCode.NotADatabase)
                {
                    // A corrupt file or a file that isn't a database is recorded as a failed check
                    // instead of being thrown.
                    integrityChecks.Add(threadEx.Message);
                }
                // Compared in upper case, so "ok" in any casing passes; an empty list fails.
                if (integrityChecks.Count <= 0 || integrityChecks[0].ToUpper() != "OK")
                    File.Delete(databasePath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs all statements in order inside one transaction; if no file exists at DatabasePath,
        /// nothing runs and no error is raised.
        /// </summary>
        public void RunSqlStatements(IEnumerable<string> sqlStatements)
        {
            if (File.Exists(DatabasePath))
            {
                // Tracks the statement being executed so the error message can name the one that
                // failed.
                string currentStatement = "";
                using (var tc = TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        tc.BeginTransaction();

                        foreach (string sqlStatement in sqlStatements)
                        {
                            using (SqliteCommand cmd = new SqliteCommand())
                            {
                                currentStatement = sqlStatement;

                                cmd.CommandText = sqlStatement;
                                DatabaseCommand.ExecuteNonQuery(cmd, tc.Transaction);
                            }
                        }

                        tc.Commit();
                    }
                    catch (Exception e)
                    {
                        tc.Rollback();
                        // Rolls back first so none of the batch is applied, then reports the
                        // failing statement and the original message.
                        throw new SqlUpdateException("Error running SQL Statements on device database!" + Environment.NewLine +
                                                    currentStatement + Environment.NewLine + Environment.NewLine +
                                                    "Exception: " + e.Message);
                    }
                    finally
                    {
                        tc.Finish();
                    }
                }
            }
        }

        /// <summary>
        /// A blank name throws; a missing file is ignored.
        /// </summary>
        public void DeleteDatabase(string databaseFilename)
        {
            if (String.IsNullOrEmpty(databaseFilename))
            {
                throw new Exception("The database filename is blank");
            }

            if (File.Exists(databaseFilename))
            {
                File.Delete(databaseFilename);
            }
        }

        public IDbConnection CreateConnection(string path)
        {
            // Builds a SQLite version 3 connection string for the given file; the connection is
            // returned without being opened.
            return new SqliteConnection(String.Format("Data Source={0};Version=3;", path));
        }

        public IDbDataParameter CreateParameter()
        {

            return new SqliteParameter();
        }

        public IDbCommand CreateCommand()
        {
            return new SqliteCommand();
        }

        public object NullValue()
        {
            return DBNull.Value;
        }
        #endregion

        #region Internal Classes


        /// <summary>
        /// Private, so outside this class it can only be caught as a plain Exception.
        /// </summary>
        private class SqlUpdateException : Exception
        {

            public SqlUpdateException(string message)
                : base(message)
            {
            }

        }

        #endregion
    }
}
