using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using System;
using System.Data;
using Pelratia.Base.Security;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Settings
{
    /// <summary>
    /// Keeps the last login in a one-row table with every field stored encrypted. Any use compiles
    /// with an obsolete warning.
    /// </summary>
    [Obsolete]
    public class PreviousLoginDetails : BaseObject
    {
        #region Local Variables ...............................................................

        #region Private ...................

        private string username;
        private string companyId;
        private string password;
        private string webServer;

        #endregion

        #endregion

        #region Public Properties .............................................................

        #region Username .......

        /// <summary>
        /// Gets and sets the username property
        /// </summary>
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                // The field changes and notifications fire only when OnPropertyChanging returns
                // true.
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }
            }
        }

        #endregion

        #region CompanyId ......

        /// <summary>
        /// Gets and sets the companyId property
        /// </summary>
        public string CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                if (OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }

        #endregion

        #region Password .......

        /// <summary>
        /// Gets and sets the password property
        /// </summary>
        public string Password
        {
            get
            {
                return password;
            }
            set
            {
                if (OnPropertyChanging(password, value))
                {
                    password = value;
                    OnValidateProperty("Password");
                    OnPropertyChanged("Password");
                }
            }
        }


        #endregion

        #region WebServer .......

        /// <summary>
        /// Gets and sets the webServer property
        /// </summary>
        public string WebServer
        {
            get
            {
                return webServer;
            }
            set
            {
                if (OnPropertyChanging(webServer, value))
                {
                    webServer = value;
                    OnValidateProperty("WebServer");
                    OnPropertyChanged("WebServer");
                }
            }
        }

        #endregion

        #endregion

        #region Public Methods ................................................................

        /// <summary>
        /// Retrieves an PreviousLoginDetails from the database table PreviousLoginDetails
        /// </summary>
        /// <returns>A PreviousLoginDetails object</returns>
        public static PreviousLoginDetails Fetch()
        {
           // A null transaction makes the fetch run outside any transaction.
           return Fetch(null);
        }

        /// <summary>
        /// Retrieves an PreviousLoginDetails from the database table PreviousLoginDetails
        /// </summary>
        /// <param name="transaction">transaction to find the object in</param>
        /// <returns>A PreviousLoginDetails object</returns>
        public static PreviousLoginDetails Fetch(IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // Save clears the table before it inserts, so at most one row is expected.
                command.CommandText = "SELECT * FROM PreviousLoginDetails LIMIT 1";
                if (transaction == null)
                {
                    return Fetch<PreviousLoginDetails>(command);
                }
                return Fetch<PreviousLoginDetails>(command, transaction);
            }
        }

        /// <summary>
        /// Saves the current PreviousLoginDetails into the database. Because the value of its properties
        /// can change this method must be overridden.
        /// </summary>
        public override void Save()
        {
            try
            {
                // Encrypt overwrites the fields in place, so the encrypted text is what gets bound
                // below. Decrypt then puts the plain values back in memory, whether or not anything
                // in between throws.
                Encrypt();
                try
                {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // ClearTableCommand ends with a semicolon, so this forms a delete followed by
                    // an insert, and each save replaces the single row.
                    command.CommandText = PreviousLoginDetails.ClearTableCommand() +
                        "INSERT INTO PreviousLoginDetails (Username, CompanyId, Password, WebServer) " +
                        "VALUES (@Username, @CompanyId, @Password, @WebServer);";

                    // The parameters are sized 50 to match the VARCHAR(50) columns. The values
                    // bound here are the encrypted ones.
                    DatabaseCommand.Add(command.Parameters, "@Username", SqlDbType.NVarChar, 50).Value = username;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.NVarChar, 50).Value = companyId;
                    DatabaseCommand.Add(command.Parameters, "@Password", SqlDbType.NVarChar, 50).Value = password;
                    DatabaseCommand.Add(command.Parameters, "@WebServer", SqlDbType.NVarChar, 50).Value = webServer;

                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
                }
                finally
                {
                Decrypt();
                }
            }
            catch (Exception ex)
            {
                // The error is logged and then thrown again, so callers still see the failure.
                ErrorLogger.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Loads data from the IDataReader into PreviousLoginDetails
        /// </summary>
        /// <param name="reader">A valid IDataReader</param>
        public override void LoadFromReader(IDataReader reader)
        {
            username = DataField.GetValue<string>(reader["Username"]);
            companyId = DataField.GetValue<string>(reader["CompanyId"]);
            // The loaded values are the stored, encrypted text; this method does not decrypt them.
            password = DataField.GetValue<string>(reader["Password"]);
            webServer = DataField.GetValue<string>(reader["WebServer"]);
        }

        public override void Encrypt()
        {
            // Each call resolves IEncryptionManager through DependencyService, so a platform
            // implementation must be registered. Without one, Get returns null and the call
            // throws.
            username = DependencyService.Get<IEncryptionManager>().Encrypt(username);
            companyId = DependencyService.Get<IEncryptionManager>().Encrypt(companyId);
            password = DependencyService.Get<IEncryptionManager>().Encrypt(password);
            webServer = DependencyService.Get<IEncryptionManager>().Encrypt(webServer);
        }

        public override void Decrypt()
        {
            // Decrypt must undo Encrypt field for field, or the values in memory end up mixed.
            username = DependencyService.Get<IEncryptionManager>().Decrypt(username);
            companyId = DependencyService.Get<IEncryptionManager>().Decrypt(companyId);
            password = DependencyService.Get<IEncryptionManager>().Decrypt(password);
            webServer = DependencyService.Get<IEncryptionManager>().Decrypt(webServer);
        }

        #endregion

        #region Public Static Methods .........................................................

        /// <summary>
        /// Returns the create table command for a PreviousLoginDetails table
        /// </summary>
        /// <returns>A string that is the create table command</returns>
        public static string CreateTableCommand()
        {
            // All columns are NOT NULL, so every field must have a stored value when Save inserts.
            return "CREATE TABLE PreviousLoginDetails (" +
                   "Username VARCHAR(50) NOT NULL," +
                   "CompanyId VARCHAR(50) NOT NULL," +
                   "Password VARCHAR(50) NOT NULL," +
                   "WebServer VARCHAR(50) NOT NULL);";
        }

        /// <summary>
        /// Returns the create index command for a PreviousLoginDetails table
        /// </summary>
        /// <returns>A string that is the create index command</returns>
        public static string CreateTableIndexesCommand()
        {
            // This indexes the stored Username, which is the encrypted text, not the plain name.
            return "CREATE INDEX [IX_PreviousLoginDetails_Username] ON [PreviousLoginDetails] ([Username] ASC);";
        }

        /// <summary>
        /// Clears all Previous Login Details within the database.
        /// </summary>
        /// <returns>The clear table command.</returns>
        public static string ClearTableCommand()
        {
            return "DELETE FROM PreviousLoginDetails;";
        }

        #endregion
    }
}
