/*
 * Models one department row of the TR_Departments table and moves it between memory, the database
 * and generated insert scripts. Property setters send each change through the base class's change,
 * validation and notification hooks, so the blank-name rule registered in InitializeBusinessRules
 * is checked whenever the name changes. Fetch builds a parameterised SELECT and hands it to the
 * generic base Fetch. Save and Delete each run a single INSERT or DELETE under the object's
 * Transaction. CreateTableCommand and ClearTableCommand return fixed statements for the mobile
 * database's copy of the table.
 */
namespace Pelratia.AdvancedServices.Vehicles
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;

    using Pelratia.Base.ObjectModel;
    using Pelratia.Base.DataAccess;
    using Pelratia.AdvancedServices.Core.ObjectModel;
    using System.Collections.Generic;
    using System.Xml.Linq;

    /// <summary>
    /// Represents a department within a company.
    /// </summary>
    [Serializable()]
    [SuppressMessage("Microsoft.Naming", "CA1030:UseEventsWhereAppropriate", Justification = "This class is used in bindings and Pelratia standards are that property setters should not throw events.")]
    [SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "Disposable pattern is not used as objects of this type persist beyond the lifetime of the transaction they are created within.")]
    public class Department : CompanyDataObject
    {
        #region Properties

        public string DepartmentIdString
        {
            get
            {
                // An Id of 0 marks a department that has no key yet, so a placeholder is shown
                // instead of "0": Id 0 gives "TBA", while Id 42 gives "42".
                if (Id == 0)
                {
                    return "TBA";
                }

                return Id.ToString();
            }
        }
        
        #region DepartmentName
        private string departmentName;

        /// <summary>
        /// Gets the name assigned to the department.
        /// </summary>
        public string DepartmentName
        {
            get
            {
                // While Id is 0 this fixed name replaces whatever was assigned, so an unsaved
                // department reads as "Drivers"; the backing field still keeps the assigned value.
                if (Id == 0)
                {
                    return "Drivers";
                }

                return departmentName;
            }

            set
            {
                // The field changes, and validation and notification run, only when
                // OnPropertyChanging returns true; validation runs after the field already holds
                // the new value.
                if (OnPropertyChanging(departmentName, value))
                {
                    departmentName = value;
                    OnValidateProperty("DepartmentName");
                    OnPropertyChanged("DepartmentName");
                }
            }
        }
        #endregion DepartmentName

        #region LastAmended
        private DateTime lastAmended;

        public DateTime LastAmended
        {
            get
            {
                return lastAmended;
            }

            set
            {
                if (OnPropertyChanging(lastAmended, value))
                {
                    lastAmended = value;
                    OnValidateProperty("LastAmended");
                    OnPropertyChanged("LastAmended");
                }
            }
        }
        #endregion LastAmended

        #region LastAmendedByUserId
        private int lastAmendedByUserId;

        public int LastAmendedByUserId
        {
            get
            {
                return lastAmendedByUserId;
            }

            set
            {
                if (OnPropertyChanging(lastAmendedByUserId, value))
                {
                    lastAmendedByUserId = value;
                    OnValidateProperty("LastAmendedByUserId");
                    OnPropertyChanged("LastAmendedByUserId");
                }
            }
        }
        #endregion LastAmendedByUserId

        #region IsDeletionAllowed
        private bool isDeletionAllowed;

        /// <summary>
        /// Unlike the other properties, this setter skips the change hooks, so setting it raises no
        /// validation or notification; none of the reader, save or insert code in this class reads
        /// or writes it.
        /// </summary>
        public bool IsDeletionAllowed
        {
            get
            {
                return isDeletionAllowed;
            }
            set
            {
                isDeletionAllowed = value;
            }
        }
        #endregion


        #endregion

        #region Methods

        public override string ToString()
        {
            // Reads the field directly, so unlike the DepartmentName getter it does not substitute
            // "Drivers" when Id is 0.
            return departmentName;
        }

        /// <summary>
        /// Initializes the business rules for this class.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            // Base rules are registered first, then the blank-name rule, keyed by the same
            // "DepartmentName" string that the setter passes to OnValidateProperty.
            base.InitializeBusinessRules();
            AddBusinessRule(new BlankStringRule("DepartmentName", "The department name cannot be blank"));
        }

        #endregion

        #region Constructors

        /// <summary>
        /// This creates a new Department object.
        /// </summary>
        public Department()
        {
            // The defaults are set between BeginInitialize and EndInitialize and written straight
            // to the fields, bypassing the setters; LastAmended starts at the local time of
            // construction.
            BeginInitialize();
            departmentName = "";
            lastAmended = DateTime.Now;
            EndInitialize();
        }
        #endregion

        /// <summary>
        /// Retrieves a Department object from the data source based on its ID.
        /// </summary>
        /// <param name="id">The id of the item you want to retrieve</param>
        /// <returns>The requested Department object</returns>
        public static Department Fetch(long id)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TR_Departments WHERE Id = @Id";
                // The id is bound as a BigInt parameter rather than concatenated into the SQL, and
                // the generic base Fetch runs the command and builds the result.
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = id;
                return Fetch<Department>(command);
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "There are no specific exceptions that should be caught in this method.")]
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Save always inserts and never updates, and it passes Id explicitly, so Id
                    // must be set beforehand; reusing an existing Id conflicts with the primary
                    // key that CreateTableCommand declares.
                    command.CommandText = "INSERT INTO TR_Departments (Id, CompanyId, Name, LastAmended, LastAmendedByUserId)" +
                        "VALUES (@Id, @CompanyId, @Name, @LastAmended, @LastAmendedByUserId);";

                    DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    // The value comes from the DepartmentName getter, so a department whose Id is
                    // 0 is written with the name "Drivers". The size of 50 matches the VARCHAR(50)
                    // column.
                    DatabaseCommand.Add(command.Parameters, "@Name", SqlDbType.NVarChar, 50).Value = DepartmentName;
                    DatabaseCommand.Add(command.Parameters, "@LastAmended", SqlDbType.DateTime).Value = LastAmended;
                    DatabaseCommand.Add(command.Parameters, "@LastAmendedByUserId", SqlDbType.Int).Value = LastAmendedByUserId;


                    // Runs inside the object's Transaction, so the insert commits or rolls back
                    // together with the rest of that transaction.
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// A string containing the Insert SQL to add this entry to the database
        /// </summary>
        public const string InsertSql =
            "INSERT INTO TR_Departments (Id, CompanyId, Name, LastAmended, LastAmendedByUserId)" +
          "VALUES ";

        /// <summary>
        /// Gets the insert for sql.
        /// </summary>
        public static string GenerateInsert(XElement department)
        {
            // Maps each field name to the type that SqlHelper.GenerateInsert uses when it builds
            // the statement from the given XML element.
            Dictionary<object, Type> fieldDataTypes = new Dictionary<object, Type>(){ 
            { "Id", typeof(long)},
            { "CompanyId", typeof(int)},
            { "DepartmentName", typeof(string)},
            { "LastAmended", typeof(DateTime)},
            { "LastAmendedByUserId", typeof(int)}
        };
            return SqlHelper.GenerateInsert(department, fieldDataTypes);
        }



        public override void LoadFromReader(IDataReader reader)
        {
            // Id is assigned first, so the DepartmentName getter sees the loaded key afterwards;
            // the Name column feeds DepartmentName. Each assignment goes through a setter and so
            // triggers the change and validation hooks.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            DepartmentName = DataField.GetValue<string>(reader["Name"]);
            LastAmended = DataField.GetValue<DateTime>(reader["LastAmended"]);
            LastAmendedByUserId = DataField.GetValue<int>(reader["LastAmendedByUserId"]);
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "There are no specific exceptions that should be caught in this method.")]
        public void Delete()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // Deletes by Id alone; an Id with no matching row affects nothing and raises
                    // no error here.
                    command.CommandText = "DELETE FROM TR_Departments WHERE Id=@Id;";
                    DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;


                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
            catch (Exception e)
            {
                // The exception is passed to the base handler first, then rethrown so the caller
                // still sees the failure.
                UnhandledException(e);
                throw e;
            }
        }

        /// <summary>
        /// Returns the command to create the table in the mobile database for the class
        /// </summary>
        public static string CreateTableCommand()
        {
            // The column names and sizes match the fields that Save writes and LoadFromReader
            // reads.
            return "CREATE TABLE TR_Departments(Id BIGINT,CompanyId INTEGER,Name VARCHAR(50),LastAmended DATETIME,LastAmendedByUserId INTEGER,PRIMARY KEY (Id))";
        }

        /// <summary>
        /// Returns the command to clear the table in the mobile database for the class
        /// </summary>
        public static string ClearTableCommand()
        {
            // Removes every row in the table, with the same statement
            // DepartmentCollection.ClearCache runs.
            return "DELETE FROM TR_Departments;";
        }
    }
}
