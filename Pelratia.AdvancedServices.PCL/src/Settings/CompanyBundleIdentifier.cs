/*
 * Maps one row of the COMPANY_BundleIdentifiers table, pairing a company with a name and an
 * application identifier. Fetch loads a row by Id, Save inserts one, Delete removes one, and
 * LoadFromReader copies the columns in. All of them use the Id, CompanyId and Transaction members
 * of the CompanyDataObject base. UserCompanyName and CompanyCode live in memory only, because no
 * statement here reads or writes them. CreateTableCommand and ClearTableCommand only return SQL
 * text for a caller to run.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class CompanyBundleIdentifier : CompanyDataObject
    {
        #region Members

        private string name;
        private string applicationIdentifier;
        private string userCompanyName;
        private string companyCode;

        #endregion

        #region Properties

        #region Name
        public string Name
        {
            get { return this.name; }
            set
            {
                if (OnPropertyChanging(this.name, value))
                {
                    this.name = value;
                    OnValidateProperty("Name");
                    OnPropertyChanged("Name");
                }
            }
        }

        #endregion

        #region ApplicationIdentifier
        public string ApplicationIdentifier
        {
            get { return this.applicationIdentifier; }
            set
            {
                if (OnPropertyChanging(this.applicationIdentifier, value))
                {
                    this.applicationIdentifier = value;
                    OnValidateProperty("ApplicationIdentifier");
                    OnPropertyChanged("ApplicationIdentifier");
                }
            }
        }

        #endregion

        #region Company
        /// <summary>
        /// This is not a column of the table; Save and LoadFromReader ignore it, and they ignore
        /// CompanyCode too.
        /// </summary>
        public string UserCompanyName
        {
            get { return this.userCompanyName; }
            set
            {
                if (OnPropertyChanging(this.userCompanyName, value))
                {
                    this.userCompanyName = value;
                    OnValidateProperty("UserCompanyName");
                    OnPropertyChanged("UserCompanyName");
                }
            }
        }

        #endregion

        #region Company Code

        public string CompanyCode
        {
            get { return this.companyCode; }
            set
            {
                if (OnPropertyChanging(this.companyCode, value))
                {
                    this.companyCode = value;
                    OnValidateProperty("CompanyCode");
                    OnPropertyChanged("CompanyCode");
                }
            }
        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// The strings start as "" because the Name and ApplicationIdentifier columns are declared
        /// NOT NULL.
        /// </summary>
        public CompanyBundleIdentifier()
        {
            this.name = "";
            this.applicationIdentifier = "";
            this.companyCode = "";
            this.userCompanyName = "";
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Falls back in order from name to application identifier to Id. With both strings empty
        /// and Id 42, the result is "42".
        /// </summary>
        public override string ToString()
        {
            string returnValue = this.name;

            if (string.IsNullOrEmpty(returnValue)) { returnValue = this.applicationIdentifier; }
            if (string.IsNullOrEmpty(returnValue)) { returnValue = this.Id.ToString(); }

            return returnValue;
        }

        #endregion

        #region BaseObject Overrides

        /// <summary>
        /// The id travels as a BigInt parameter instead of being put into the SQL text.
        /// BaseObject.Fetch turns the command's result into the returned object.
        /// </summary>
        public static CompanyBundleIdentifier Fetch(long id)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM COMPANY_BundleIdentifiers WHERE Id = @Id";
                DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = id;
                return BaseObject.Fetch<CompanyBundleIdentifier>(cmd);
            }
        }

        /// <summary>
        /// Writes the object with an INSERT keyed on Id, which is the table's primary key, so each
        /// Id can be stored once. UserCompanyName and CompanyCode are not written.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "INSERT INTO COMPANY_BundleIdentifiers (Id, CompanyId, Name, ApplicationIdentifier) VALUES (@Id, @CompanyId, @Name, @ApplicationIdentifier);";

                    DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = Id; ;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@Name", SqlDbType.NVarChar, 255).Value = this.name;
                    DatabaseCommand.Add(cmd.Parameters, "@ApplicationIdentifier", SqlDbType.NVarChar, 255).Value = this.applicationIdentifier;

                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                    // This is set only after ExecuteNonQuery returns, so a failed insert leaves
                    // IsNew as it was and the exception is thrown again.
                    IsNew = false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Id and CompanyId are set through their properties. Name and application identifier go
        /// straight into their fields and skip OnPropertyChanging, validation and notification.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<long>(reader["Id"]);
            this.CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            this.name = DataField.GetValue<string>(reader["Name"]);;
            this.applicationIdentifier = DataField.GetValue<string>(reader["ApplicationIdentifier"]);
        }


        #endregion

        #region Static Methods

        /// <summary>
        /// Deletes the row with this Id inside the object's Transaction. The object in memory keeps
        /// its values afterwards.
        /// </summary>
        public void Delete()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    cmd.CommandText = "DELETE FROM COMPANY_BundleIdentifiers WHERE Id=@Id;";
                    DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = this.Id;

                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Id is the primary key and every column is NOT NULL. The text columns are VARCHAR(255),
        /// which matches the 255-character limit Save gives the Name and ApplicationIdentifier
        /// parameters.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE COMPANY_BundleIdentifiers " +
                                    "([Id] [BigInt] NOT NULL, " +
                                    "[CompanyId] INTEGER NOT NULL, " +
                                    "[Name] VARCHAR(255) NOT NULL, " +
                                    "[ApplicationIdentifier] VARCHAR(255) NOT NULL, " +
                                    "PRIMARY KEY (Id)) ";
        }

        public static string ClearTableCommand()
        {
			return "DELETE FROM COMPANY_BundleIdentifiers";
        }
        
        #endregion

    }
}
