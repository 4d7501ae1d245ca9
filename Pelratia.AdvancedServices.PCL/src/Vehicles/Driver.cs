/*
 * Represents one row of the local Drivers table as a bindable object. Most setters pass each
 * change through OnPropertyChanging, then validation, then a change notification. The static Fetch
 * methods build parameterized SELECTs and let the inherited generic Fetch fill an instance through
 * LoadFromReader. Save, Delete and the static table helpers write to the same table or build SQL
 * for it. Encrypt turns DriverName, Telephone and EmailAddress into their stored form before Save
 * writes them, and Decrypt reverses this afterwards. The name and email lookups encrypt their
 * search value so it can match the stored form.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Vehicles
{
    /// <summary>
    /// Clone makes the copy that ICloneable requires. The CompanyDataObject members it relies on
    /// (Id, CompanyId, Transaction, Encrypt, Decrypt, Save, LoadFromReader) are used below as they
    /// stand.
    /// </summary>
    public class Driver : CompanyDataObject, ICloneable
    {
        /// <summary>
        /// Ends at VALUES with no value list, so a value tuple has to be appended before this runs.
        /// Its 19 columns are in the same order as Save's INSERT and the GenerateInsert mappings.
        /// </summary>
        public const string InsertSql = "INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)VALUES ";

        /// <summary>
        /// Set by the constructor to a new Department. Save and LoadFromReader dereference
        /// Department without a null check, so it must not be null when they run.
        /// </summary>
        private Department department;

        public Department Department
        {
            get { return department; }
            set
            {
                // The field is replaced only when OnPropertyChanging returns true. Validation then
                // runs before the change notification. Every persisted property below repeats this
                // pattern, but CheckState and IsSelected do not.
                if (OnPropertyChanging(department, value))
                {
                    department = value;
                    OnValidateProperty("Department");
                    OnPropertyChanged("Department");
                }
            }
        }

        private string cardId;

        public string CardId
        {
            get { return cardId; }
            set
            {
                if (OnPropertyChanging(cardId, value))
                {
                    cardId = value;
                    OnValidateProperty("CardId");
                    OnPropertyChanged("CardId");
                }
            }
        }

        /// <summary>
        /// Returns an empty string whenever NoCardId is set and the stored card ID otherwise, e.g.
        /// NoCardId true with CardId "A12" gives "". Setting NoCardId or CardId raises
        /// notifications under their own names only, never under "CardIdToDisplay".
        /// </summary>
        public string CardIdToDisplay
        {
            get
            {
                if (noCardId)
                {
                    return "";
                }
                else
                {
                    return cardId;
                }
            }
        }

        private string driverName;

        public string DriverName
        {
            get { return driverName; }
            set
            {
                if (OnPropertyChanging(driverName, value))
                {
                    driverName = value;
                    OnValidateProperty("DriverName");
                    OnPropertyChanged("DriverName");
                }
            }
        }

        private string manpack3DriverCode;

        public string Manpack3DriverCode
        {
            get { return manpack3DriverCode; }
            set
            {
                if (OnPropertyChanging(manpack3DriverCode, value))
                {
                    manpack3DriverCode = value;
                    OnValidateProperty("Manpack3DriverCode");
                    OnPropertyChanged("Manpack3DriverCode");
                }
            }
        }

        private string telephone;

        public string Telephone
        {
            get { return telephone; }
            set
            {
                if (OnPropertyChanging(telephone, value))
                {
                    telephone = value;
                    OnValidateProperty("Telephone");
                    OnPropertyChanged("Telephone");
                }
            }
        }

        private string employeeReference;

        public string EmployeeReference
        {
            get { return employeeReference; }
            set
            {
                if (OnPropertyChanging(employeeReference, value))
                {
                    employeeReference = value;
                    OnValidateProperty("EmployeeReference");
                    OnPropertyChanged("EmployeeReference");
                }
            }
        }

        private string driverType;

        public string DriverType
        {
            get { return driverType; }
            set
            {
                if (OnPropertyChanging(driverType, value))
                {
                    driverType = value;
                    OnValidateProperty("DriverType");
                    OnPropertyChanged("DriverType");
                }
            }
        }

        private string shiftPattern;

        public string ShiftPattern
        {
            get { return shiftPattern; }
            set
            {
                if (OnPropertyChanging(shiftPattern, value))
                {
                    shiftPattern = value;
                    OnValidateProperty("ShiftPattern");
                    OnPropertyChanged("ShiftPattern");
                }
            }
        }

        private string jobType;

        public string JobType
        {
            get { return jobType; }
            set
            {
                if (OnPropertyChanging(jobType, value))
                {
                    jobType = value;
                    OnValidateProperty("JobType");
                    OnPropertyChanged("JobType");
                }
            }
        }

        private string depot;

        public string Depot
        {
            get { return depot; }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }

        /// <summary>
        /// Raised by the CheckState setter, and only when the value actually changes.
        /// </summary>
        public event EventHandler CheckStateChanged;

        /// <summary>
        /// Nullable, so a third, unset state exists alongside true and false. It starts as false.
        /// </summary>
        private bool? checkState = false;

        /// <summary>
        /// XmlIgnore keeps CheckState out of XmlSerializer output, so it is not carried through
        /// XML.
        /// </summary>
        [XmlIgnore]
        public bool? CheckState
        {
            get { return checkState; }
            set
            {
                // The old value is kept so the event fires only on a real change, including moves
                // to or from null, e.g. false to null fires but false to false does not.
                bool? oldValue = checkState;

                checkState = value;

                if (checkState != oldValue && CheckStateChanged != null)
                {
                    CheckStateChanged(this, new EventArgs());
                }

                // Raised on every assignment, even an unchanged one. This setter also skips
                // OnPropertyChanging and validation.
                OnPropertyChanged("CheckState");
            }
        }

        private bool isSelected = false;

        [XmlIgnore]
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                // Assigned and announced on every set, with no equality check, OnPropertyChanging
                // or validation.
                isSelected = value;
                OnPropertyChanged("IsSelected");
            }
        }

        private string subcontractorAccount;

        public string SubcontractorAccount
        {
            get { return subcontractorAccount; }
            set
            {
                if (OnPropertyChanging(subcontractorAccount, value))
                {
                    subcontractorAccount = value;
                    OnValidateProperty("SubcontractorAccount");
                    OnPropertyChanged("SubcontractorAccount");
                }
            }
        }

        private string subcontractorName;

        public string SubcontractorName
        {
            get { return subcontractorName; }
            set
            {
                if (OnPropertyChanging(subcontractorName, value))
                {
                    subcontractorName = value;
                    OnValidateProperty("SubcontractorName");
                    OnPropertyChanged("SubcontractorName");
                }
            }
        }

        private string emailAddress;

        public string EmailAddress
        {
            get { return emailAddress; }
            set
            {
                if (OnPropertyChanging(emailAddress, value))
                {
                    emailAddress = value;
                    OnValidateProperty("EmailAddress");
                    OnPropertyChanged("EmailAddress");
                }
            }
        }

        private string password;

        public string Password
        {
            get { return password; }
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

        private bool isDisabled;

        public bool IsDisabled
        {
            get { return isDisabled; }
            set
            {
                if (OnPropertyChanging(isDisabled, value))
                {
                    isDisabled = value;
                    OnValidateProperty("IsDisabled");
                    OnPropertyChanged("IsDisabled");
                }
            }
        }

        private long defaultUnitId;

        public long DefaultUnitId
        {
            get { return defaultUnitId; }
            set
            {
                if (OnPropertyChanging(defaultUnitId, value))
                {
                    defaultUnitId = value;
                    OnValidateProperty("DefaultUnitId");
                    OnPropertyChanged("DefaultUnitId");
                }
            }
        }

        private long peerGroupId;

        public long PeerGroupId
        {
            get { return peerGroupId; }
            set
            {
                if (OnPropertyChanging(peerGroupId, value))
                {
                    peerGroupId = value;
                    OnValidateProperty("PeerGroupId");
                    OnPropertyChanged("PeerGroupId");
                }
            }
        }

        private long tMSDriverId;

        public long TMSDriverId
        {
            get { return tMSDriverId; }
            set
            {
                if (OnPropertyChanging(tMSDriverId, value))
                {
                    tMSDriverId = value;
                    OnValidateProperty("TMSDriverId");
                    OnPropertyChanged("TMSDriverId");
                }
            }
        }

        private string mobile;

        public string Mobile
        {
            get { return mobile; }
            set
            {
                if (OnPropertyChanging(mobile, value))
                {
                    mobile = value;
                    OnValidateProperty("Mobile");
                    OnPropertyChanged("Mobile");
                }
            }
        }

        private long depotId;

        public long DepotId
        {
            get { return depotId; }
            set
            {
                if (OnPropertyChanging(depotId, value))
                {
                    depotId = value;
                    OnValidateProperty("DepotId");
                    OnPropertyChanged("DepotId");
                }
            }
        }

        private string licenceNumber;

        public string LicenceNumber
        {
            get { return licenceNumber; }
            set
            {
                if (OnPropertyChanging(licenceNumber, value))
                {
                    licenceNumber = value;
                    OnValidateProperty("LicenceNumber");
                    OnPropertyChanged("LicenceNumber");
                }
            }
        }

        private DateTime? dateOfBirth;

        public DateTime? DateOfBirth
        {
            get { return dateOfBirth; }
            set
            {
                if (OnPropertyChanging(dateOfBirth, value))
                {
                    dateOfBirth = value;
                    OnValidateProperty("DateOfBirth");
                    OnPropertyChanged("DateOfBirth");
                }
            }
        }

        private DateTime? licenceExpiryDate;

        public DateTime? LicenceExpiryDate
        {
            get { return licenceExpiryDate; }
            set
            {
                if (OnPropertyChanging(licenceExpiryDate, value))
                {
                    licenceExpiryDate = value;
                    OnValidateProperty("LicenceExpiryDate");
                    OnPropertyChanged("LicenceExpiryDate");
                }
            }
        }

        private long subcontractorId;

        public long SubcontractorId
        {
            get { return subcontractorId; }
            set
            {
                if (OnPropertyChanging(subcontractorId, value))
                {
                    subcontractorId = value;
                    OnValidateProperty("SubcontractorId");
                    OnPropertyChanged("SubcontractorId");
                }
            }
        }

        private bool employedByHaulier;

        public bool EmployedByHaulier
        {
            get { return employedByHaulier; }
            set
            {
                if (OnPropertyChanging(employedByHaulier, value))
                {
                    employedByHaulier = value;
                    OnValidateProperty("EmployedByHaulier");
                    OnPropertyChanged("EmployedByHaulier");
                }
            }
        }

        private string agency;

        public string Agency
        {
            get { return agency; }
            set
            {
                if (OnPropertyChanging(agency, value))
                {
                    agency = value;
                    OnValidateProperty("Agency");
                    OnPropertyChanged("Agency");
                }
            }
        }

        private bool noCardId;

        public bool NoCardId
        {
            get { return noCardId; }
            set
            {
                if (OnPropertyChanging(noCardId, value))
                {
                    noCardId = value;
                    OnValidateProperty("NoCardId");
                    OnPropertyChanged("NoCardId");
                }
            }
        }

        private bool passwordChange;

        public bool PasswordChange
        {
            get { return passwordChange; }
            set
            {
                if (OnPropertyChanging(passwordChange, value))
                {
                    passwordChange = value;
                    // Turning PasswordChange off clears Password through its setter, so Password's
                    // own events fire before those for PasswordChange. Turning it on leaves
                    // Password unchanged.
                    if (!passwordChange)
                        Password = "";
                    OnValidateProperty("PasswordChange");
                    OnPropertyChanged("PasswordChange");
                }
            }
        }

        /// <summary>
        /// Every string field starts as "" and Department as an empty instance, so ToString,
        /// Encrypt and the Save parameters start from empty strings rather than null. DateOfBirth
        /// and LicenceExpiryDate stay null, and the ids and flags stay 0 or false.
        /// </summary>
        public Driver()
        {
            driverName = "";
            cardId = "";
            department = new Department();
            telephone = "";
            employeeReference = "";
            manpack3DriverCode = "";
            driverType = "";
            shiftPattern = "";
            jobType = "";
            depot = "";
            subcontractorAccount = "";
            subcontractorName = "";
            emailAddress = "";
            password = "";
            agency = "";
            mobile = "";
            licenceNumber = "";
        }

        public object Clone()
        {
            // MemberwiseClone makes a shallow copy. The clone shares the same Department instance
            // and the same CheckStateChanged subscribers, so changing
            // clone.Department.DepartmentName also changes it on the original.
            return MemberwiseClone();
        }

        public override string ToString()
        {
            // Falls back to the card ID when the name is null or empty. For example, name "" with
            // card "A12" gives "A12", and both empty gives "".
            if (string.IsNullOrEmpty(driverName))
            {
                return cardId;
            }
            return driverName;
        }

        public string Formatted
        {
            get
            {
                string displayString = ToString();

                // Replaces an empty ToString result with "None": name "" and card "" shows "None".
                // A non-empty name always wins over the card.
                if (string.IsNullOrEmpty(displayString))
                {
                    displayString = "None";
                }

                return displayString;
            }
        }

        public static Driver Fetch(long id)
        {
            // Same lookup with no transaction, which sends it down the plain Fetch branch below.
            return Fetch(id, null);
        }

        public static Driver Fetch(long id, IDbTransaction transaction)
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = @"SELECT * FROM Drivers WHERE ID = @ID";

                DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = id;

                // Chooses between the inherited Fetch overloads with and without a transaction.
                // The command is disposed after Fetch returns.
                if (transaction != null)
                {
                    return Driver.Fetch<Driver>(cmd, transaction);
                }
                else
                {
                    return Driver.Fetch<Driver>(cmd);
                }
            }
        }

        public static Driver FetchName(string driverName)
        {
            using (var cmd = DatabaseCommand.Create())
            {
                // LIMIT 1 returns at most one row, and no ORDER BY decides which one is picked
                // when several drivers share a name.
                cmd.CommandText = @"SELECT * FROM Drivers WHERE DriverName = @DriverName LIMIT 1";

                // The search text is encrypted because Save writes DriverName in encrypted form. A
                // match is found only if encrypting the same text again produces the stored value.
                // The size of 50 matches the DriverName column.
                DatabaseCommand.Add(cmd.Parameters, "@DriverName", SqlDbType.NVarChar, 50).Value = DependencyService.Get<IEncryptionManager>().Encrypt(driverName);


                return Driver.Fetch<Driver>(cmd);
            }
        }

        public static Driver FetchByEmail(string email)
        {
            // Delegates with a null transaction, so the lookup runs outside any transaction.
            return FetchByEmail(email, null);
        }

        public static Driver FetchByEmail(string email, IDbTransaction transaction)
        {
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = @"SELECT * FROM Drivers WHERE EmailAddress = @EmailAddress LIMIT 1";

                // Compares in encrypted form, as FetchName does, because Save also writes
                // EmailAddress encrypted. When several rows share an address, LIMIT 1 keeps only
                // one.
                DatabaseCommand.Add(cmd.Parameters, "@EmailAddress", SqlDbType.NVarChar, 255).Value = DependencyService.Get<IEncryptionManager>().Encrypt(email);

                if (transaction != null)
                {
                    return Driver.Fetch<Driver>(cmd, transaction);
                }
                else
                {
                    return Driver.Fetch<Driver>(cmd);
                }
            }
        }

        public override void Save()
        {
            try
            {
                // Encrypt runs before any parameter is read, so the DriverName, Telephone and
                // emailAddress values bound below are the encrypted ones. All other string columns
                // are stored as plain text.
                Encrypt();

                using (var cmd = DatabaseCommand.Create())
                {
                    // Always an INSERT. Saving a driver whose ID is already in the table runs into
                    // the ID primary key from CreateTableCommand; it never updates the existing
                    // row.
                    cmd.CommandText = @"INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)" +
                                        "VALUES (@ID, @CompanyID, @DepartmentID, @CardID, @DriverName, @Telephone, @EmployeeReference, @Manpack3DriverCode, @DriverType, @ShiftPattern, @JobType, @Depot, @SCAcc, @SCAccName, @EmailAddress, @DefaultUnitID, @PeerGroupID, @IsDisabled, @DepartmentName);";

                    // Parameter sizes follow the column widths in CreateTableCommand, e.g. 6 for
                    // Manpack3DriverCode and SCAcc, and 255 for EmailAddress.
                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    // Reading Department.Id here, and department.DepartmentName further down,
                    // requires Department to be non-null.
                    DatabaseCommand.Add(cmd.Parameters, "@DepartmentID", SqlDbType.BigInt).Value = Department.Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CardID", SqlDbType.NVarChar, 50).Value = CardId;
                    DatabaseCommand.Add(cmd.Parameters, "@DriverName", SqlDbType.NVarChar, 50).Value = DriverName;
                    DatabaseCommand.Add(cmd.Parameters, "@Telephone", SqlDbType.NVarChar, 50).Value = Telephone;
                    DatabaseCommand.Add(cmd.Parameters, "@EmployeeReference", SqlDbType.NVarChar, 50).Value = EmployeeReference;
                    DatabaseCommand.Add(cmd.Parameters, "@Manpack3DriverCode", SqlDbType.NVarChar, 6).Value = Manpack3DriverCode;
                    DatabaseCommand.Add(cmd.Parameters, "@DriverType", SqlDbType.NVarChar, 50).Value = driverType;
                    DatabaseCommand.Add(cmd.Parameters, "@ShiftPattern", SqlDbType.NVarChar, 50).Value = shiftPattern;
                    DatabaseCommand.Add(cmd.Parameters, "@JobType", SqlDbType.NVarChar, 50).Value = jobType;
                    DatabaseCommand.Add(cmd.Parameters, "@Depot", SqlDbType.NVarChar, 50).Value = depot;
                    DatabaseCommand.Add(cmd.Parameters, "@SCAcc", SqlDbType.NVarChar, 6).Value = subcontractorAccount;
                    DatabaseCommand.Add(cmd.Parameters, "@SCAccName", SqlDbType.NVarChar, 50).Value = subcontractorName;
                    // The emailAddress field already holds the encrypted value, because Encrypt
                    // assigned it through the EmailAddress property.
                    DatabaseCommand.Add(cmd.Parameters, "@EmailAddress", SqlDbType.NVarChar, 255).Value = emailAddress;
                    DatabaseCommand.Add(cmd.Parameters, "@DefaultUnitID", SqlDbType.BigInt).Value = defaultUnitId;
                    DatabaseCommand.Add(cmd.Parameters, "@PeerGroupID", SqlDbType.BigInt).Value = peerGroupId;
                    DatabaseCommand.Add(cmd.Parameters, "@IsDisabled", SqlDbType.Bit).Value = isDisabled;
                    DatabaseCommand.Add(cmd.Parameters, "@DepartmentName", SqlDbType.NVarChar, 50).Value = department.DepartmentName;

                    // Runs on the object's Transaction property, the same one Delete uses.
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether or not the insert throws, so the object is always returned to
                // plain text and a second Save does not encrypt the values twice.
                Decrypt();
            }
        }

        public static string GenerateInsert(XElement driver)
        {


            // Each key is a property path on the driver, dotted for the nested Department, and is
            // paired with the CLR type its value is read as. The 19 entries follow the column
            // order of InsertSql and Save, so a new column needs an entry here in the matching
            // position.
            var mappings = new Dictionary<object, Type>();

            mappings.Add("Id", typeof(Int64));
            mappings.Add("CompanyId", typeof(int));
            mappings.Add("Department.Id", typeof(Int64));
            mappings.Add("CardId", typeof(string));
            mappings.Add("DriverName", typeof(string));
            mappings.Add("Telephone", typeof(string));
            mappings.Add("EmployeeReference", typeof(string));
            mappings.Add("Manpack3DriverCode", typeof(string));
            mappings.Add("DriverType", typeof(string));
            mappings.Add("ShiftPattern", typeof(string));
            mappings.Add("JobType", typeof(string));
            mappings.Add("Depot", typeof(string));
            mappings.Add("SubcontractorAccount", typeof(string));
            mappings.Add("SubcontractorName", typeof(string));
            mappings.Add("EmailAddress", typeof(string));
            mappings.Add("DefaultUnitId", typeof(Int64));
		    mappings.Add("PeerGroupId", typeof(Int64));
		    mappings.Add("IsDisabled", typeof(bool));
            mappings.Add("Department.DepartmentName", typeof(string));
          

            // The XML element and the mappings are passed on, and the SQL text that comes back is
            // returned unchanged.
            return SqlHelper.GenerateInsert(driver, mappings);
        }

        public override void LoadFromReader(IDataReader reader)
        {
            // ID through Manpack3DriverCode are set through the public setters, which run
            // OnPropertyChanging, validation and notification. DriverType through PeerGroupID are
            // written straight to their fields and raise nothing. Values are kept exactly as read,
            // with no Decrypt call here.
            Id = DataField.GetValue<Int64>(reader["ID"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            // Fills the Department instance the constructor created instead of replacing it, so a
            // clone sharing that instance sees the new values.
            Department.Id = DataField.GetValue<Int64>(reader["DepartmentID"]);
            CardId = DataField.GetValue<string>(reader["CardID"]);
            DriverName = DataField.GetValue<string>(reader["DriverName"]);
            Telephone = DataField.GetValue<string>(reader["Telephone"]);
            EmployeeReference = DataField.GetValue<string>(reader["EmployeeReference"]);
            Manpack3DriverCode = DataField.GetValue<string>(reader["Manpack3DriverCode"]);
            driverType = DataField.GetValue<string>(reader["DriverType"]);
            shiftPattern = DataField.GetValue<string>(reader["ShiftPattern"]);
            jobType = DataField.GetValue<string>(reader["JobType"]);
            depot = DataField.GetValue<string>(reader["Depot"]);
            subcontractorAccount = DataField.GetValue<string>(reader["SCAcc"]);
            subcontractorName = DataField.GetValue<string>(reader["SCAccName"]);
            emailAddress = DataField.GetValue<string>(reader["EmailAddress"]);
            isDisabled = DataField.GetValue<bool>(reader["IsDisabled"]);
            defaultUnitId = DataField.GetValue<long>(reader["DefaultUnitID"]);
		    peerGroupId = DataField.GetValue<long>(reader["PeerGroupID"]);
            Department.DepartmentName = DataField.GetValue<string>(reader["DepartmentName"]);
            // The department is marked as not new only when the row carries a department name. A
            // null or empty name leaves Department.IsNew as it was.
            if (!string.IsNullOrEmpty(Department.DepartmentName))
            {
                Department.IsNew = false;
            }

        }

        /// <summary>
        /// Only these three properties are transformed. Each goes through its setter, so
        /// OnPropertyChanging, validation and notifications also run for the encrypted value.
        /// </summary>
        public override void Encrypt()
        {
            DriverName = DependencyService.Get<IEncryptionManager>().Encrypt(DriverName);
            Telephone = DependencyService.Get<IEncryptionManager>().Encrypt(Telephone);
            EmailAddress = DependencyService.Get<IEncryptionManager>().Encrypt(EmailAddress);
        }

        /// <summary>
        /// Reverses Encrypt on the same three properties, also through their setters. Save calls it
        /// after the insert attempt.
        /// </summary>
        public override void Decrypt()
        {
            DriverName = DependencyService.Get<IEncryptionManager>().Decrypt(DriverName);
            Telephone = DependencyService.Get<IEncryptionManager>().Decrypt(Telephone);
            EmailAddress = DependencyService.Get<IEncryptionManager>().Decrypt(EmailAddress);
        }


        public void Delete()
        {
            try
            {
                using (var cmd = DatabaseCommand.Create())
                {
                    // Deletes by Id alone. When no row matches, the statement affects zero rows
                    // and the SQL itself raises no error.
                    cmd.CommandText = @"DELETE FROM Drivers WHERE ID=@ID;";

                    DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static string CreateTableCommand()
        {
            // Column widths here set the parameter sizes used in Save. EmailAddress is the one
            // nvarchar column, at 255, and ID is the primary key.
            var s = "CREATE TABLE Drivers(ID BIGINT," +
                "CompanyID INTEGER," +
                "DepartmentID BIGINT," +
                "CardID VARCHAR(50)," +
                "DriverName VARCHAR(50)," +
                "Telephone VARCHAR(50)," +
                "EmployeeReference VARCHAR(50)," +
                "Manpack3DriverCode VARCHAR(6)," +
                "DriverType VARCHAR(50)," +
                "ShiftPattern VARCHAR(50)," +
                "JobType VARCHAR(50)," +
                "Depot VARCHAR(50)," +
                "SCAcc VARCHAR(6)," +
                "SCAccName VARCHAR(50)," +
                "EmailAddress nvarchar(255)," +
                "IsDisabled bit," +
                "DefaultUnitID BIGINT," +
                "PeerGroupID BIGINT," +
                "DepartmentName VARCHAR(50)," +
                "PRIMARY KEY (ID))";
            return s;
        }

        public static string CreateTableIndexesCommand()
        {
            // Two statements in one string, separated by semicolons. DriverName is indexed for the
            // equality match in FetchName, and PeerGroupID gets its own index.
            var s = "CREATE INDEX [IX_Drivers_DriverName] ON [Drivers] ([DriverName] ASC);" +
                    "CREATE INDEX [IX_Drivers_PeerGroupId] ON [Drivers] ([PeerGroupID] ASC);";

            return s;
        }

        public static string ClearTableCommand()
        {
            // Removes every row but keeps the table and its indexes. DriverCollection.ClearCache
            // runs the same statement.
            return "DELETE FROM Drivers;";
        }

        [XmlIgnore]
        public ImageSource DriverImage
        {
            get
            {
                // Asks ClientDataCache for the image on every read. XmlIgnore keeps it out of
                // serialization.
                return ClientDataCache.FetchImage("driver.png");
            }
        }
    }
}
