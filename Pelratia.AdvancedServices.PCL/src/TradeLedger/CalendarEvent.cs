/*
 * Represents a company's calendar event type, which has a reason, colour, planning-warning flag
 * and event category. It also supplies the SQL to create, index and clear its table. Each property
 * setter stores a value only when OnPropertyChanging allows it, then validates and raises change
 * notification. Save replaces a single row by Id with a parameterised command, and LoadFromReader
 * fills an object from a result row. CalendarEventCollection loads every event of a company. It
 * can also rebuild the whole TMS_CalendarEvents table from XML: BeginBulkInsert, then BulkInsert
 * per element, then BulkCommit.
 */
using System;
using System.Linq;
using System.Text;
using System.Timers;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Data;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;



namespace Pelratia.AdvancedServices.TradeLedger
{
    // Calendar Event
    public class CalendarEvent : CompanyDataObject
    {
        /// <summary>
        /// Stored in the Type column as its integer value.
        /// </summary>
        private CalendarEventType calendarEventType;
        private string reason;
        private string colorString;
        private bool planningWarning;
        private bool nonWorkingDay;

        /// <summary>
        /// Column order that bulk value tuples must follow.
        /// </summary>
        internal const string InsertSql = "INSERT INTO [TMS_CalendarEvents] ( [Id], [CompanyId], [Type], [Reason], [Color], [PlanningWarning], [DateTimeCreated], [DateTimeUpdated]  ) VALUES ";

        /// <summary>
        /// Each setter in this class follows the same pattern. If OnPropertyChanging returns false,
        /// the field keeps its old value and neither validation nor notification runs.
        /// </summary>
        public CalendarEventType CalendarEventType
        {
            get
            {
                return calendarEventType;
            }
            set
            {
                if (OnPropertyChanging(calendarEventType, value))
                {
                    calendarEventType = value;
                    OnValidateProperty("CalendarEventType");
                    OnPropertyChanged("CalendarEventType");
                }
            }
        }

        /// <summary>
        /// A derived display label, excluded from XML serialisation. Subcontractor is shown as
        /// "Supplier", and any value without its own case, including one cast from an unknown
        /// integer, is shown as "Haulier".
        /// </summary>
        [XmlIgnore()]
        public string CalendarEventTypeString
        {
            get
            {
                switch (calendarEventType)
                {
                    case CalendarEventType.Customer :
                        return "Customer";
                    case CalendarEventType.Driver :
                        return "Driver";
                    case CalendarEventType.Vehicle :
                        return "Vehicle";
                    case CalendarEventType.Trailer:
                        return "Trailer";
                    case CalendarEventType.Subcontractor:
                        return "Supplier";
                    case CalendarEventType.StaffCategory:
                        return "Staff category";
                    default:
                        return "Haulier";
                }
            }
        }

        public string Reason
        {
            get
            {
                return reason;
            }
            set
            {
                if (OnPropertyChanging(reason, value))
                {
                    reason = value;
                    OnValidateProperty("Reason");
                    OnPropertyChanged("Reason");
                }
            }
        }

        public string ColorString
        {
            get
            {
                return colorString;
            }
            set
            {
                if (OnPropertyChanging(colorString, value))
                {
                    colorString = value;
                    OnValidateProperty("ColorString");
                    OnPropertyChanged("ColorString");
                }
            }
        }

        public bool PlanningWarning 
        {
            get
            {
                return planningWarning;
            }
            set
            {
                if (OnPropertyChanging(planningWarning, value))
                {
                    planningWarning = value;
                    OnValidateProperty("PlanningWarning");
                    OnPropertyChanged("PlanningWarning");
                }
            }
        }

        /// <summary>
        /// Set only through this property; Save and LoadFromReader do not include it.
        /// </summary>
        public bool NonWorkingDay 
        {
            get
            {
                return nonWorkingDay;
            }
            set
            {
                if (OnPropertyChanging(nonWorkingDay, value))
                {
                    nonWorkingDay = value;
                    OnValidateProperty("NonWorkingDay");
                    OnPropertyChanged("NonWorkingDay");
                }
            }
        }

        /// <summary>
        /// Starting reason as an empty string means ToString returns "" rather than null on a new
        /// object.
        /// </summary>
        public CalendarEvent()
        {
            this.reason = "";
        }

        public override string ToString()
        {
            return this.reason;
        }

        /// <summary>
        /// Keeps the base rules and adds one that reports "The reason cannot be blank" when Reason
        /// is blank.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
            AddBusinessRule(new BlankStringRule("Reason", "The reason cannot be blank"));
        }    

        /// <summary>
        /// The DELETE then INSERT by Id in one command writes the row the same way whether the
        /// object is new or already stored. It runs in the object's Transaction.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "DELETE FROM TMS_CalendarEvents WHERE Id = @Id; " + 
                        "INSERT INTO TMS_CalendarEvents (Id, CompanyId, Type, Reason, Color, PlanningWarning, DateTimeCreated, DateTimeUpdated) " +
                        "VALUES (@Id, @CompanyId, @Type, @Reason, @Color, @PlanningWarning, @DateTimeCreated, @DateTimeUpdated)";

                    
                    DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    // The enum is written as an int, and LoadFromReader casts it back.
                    DatabaseCommand.Add(command.Parameters, "@Type", SqlDbType.Int).Value = (int)calendarEventType;
                    // The sizes 100 and 9 match the Reason and Color column widths in
                    // CreateTableCommand.
                    DatabaseCommand.Add(command.Parameters, "@Reason", SqlDbType.NVarChar, 100).Value = reason;
                    DatabaseCommand.Add(command.Parameters, "@Color", SqlDbType.NVarChar, 9).Value = colorString;
                    DatabaseCommand.Add(command.Parameters, "@PlanningWarning", SqlDbType.Bit).Value = planningWarning;
                    DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(DateTimeCreated);
                    // The timestamp is set before binding, so the stored value and the in-memory
                    // DateTimeUpdated are the same.
                    DateTimeUpdated = DateTime.Now;
                    DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(DateTimeUpdated);

                    DatabaseCommand.ExecuteNonQuery(command, Transaction);               
                    // The object is marked clean and not new only after ExecuteNonQuery returns. A
                    // failing command leaves its state as it was.
                    this.MarkClean();
                    this.IsNew = false;
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and then thrown again, so the caller still sees it.
                Application.WriteLog(ex);
                throw ex;                    
            }
        }

        /// <summary>
        /// Fields are assigned directly rather than through the setters, so loading raises no
        /// change notification or validation.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            calendarEventType = (CalendarEventType)DataField.GetValue<int>(reader["Type"]);
            reason = DataField.GetValue<string>(reader["Reason"]);
            colorString = DataField.GetValue<string>(reader["Color"]);
            planningWarning = DataField.GetValue<bool>(reader["PlanningWarning"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
        }

        #region Support Methods

       /// <summary>
       /// PlanningWarning is the only nullable column. Color NVARCHAR(9) matches the parameter size
       /// used in Save.
       /// </summary>
       public static string CreateTableCommand()
        {
           return "CREATE TABLE TMS_CalendarEvents(" +
                   "Id BIGINT NOT NULL, " +
                   "CompanyId INT NOT NULL, " +
                   "Type INT NOT NULL, " +
                   "Reason NVARCHAR(100) NOT NULL, " +
                   "Color NVARCHAR(9) NOT NULL, " +
                   "DateTimeCreated DATETIME NOT NULL, " +
                   "DateTimeUpdated DATETIME NOT NULL, " +
                   "PlanningWarning BIT NULL)" 
           ;
        }

        // Creates the indexes to speed up retrival
        public static string CreateTableIndexCommand()
        {
            // Supports the company filter used by CalendarEventCollection.Fill.
            return 
                "CREATE INDEX [IX_TMS_CalendarEvents_CompanyId] ON [TMS_CalendarEvents] ([CompanyId] ASC);"
                ;
        }

        /// <summary>
        /// Removes rows for every company, not just one.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TMS_CalendarEvents";
        }

        #endregion
    }

    // Calendar Event Collection
    public class CalendarEventCollection : BaseObjectCollection<CalendarEvent>
    {

        /// <summary>
        /// Loads every event of one company, matching the CompanyId index.
        /// </summary>
        public static CalendarEventCollection Fill(int companyId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM TMS_CalendarEvents WHERE CompanyId = @CompanyId";
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                return Fill<CalendarEventCollection>(command);
            }

        }

        /// <summary>
        /// Cleared by the first BulkInsert so that SqlHelper.RowSeparator goes only between rows.
        /// </summary>
        bool isFirstInsert = true;
        /// <summary>
        /// Value tuples joined by SqlHelper.RowSeparator, which BulkCommit also splits on.
        /// </summary>
        private StringBuilder eventSql;
        /// <summary>
        /// Seeded by BeginBulkInsert with a single statement that empties the table.
        /// </summary>
        private StringBuilder deleteSql;

        /// <summary>
        /// Queuing a delete of the whole table makes a commit replace every company's events with
        /// exactly the rows in this batch. A commit with no BulkInsert calls still empties the
        /// table.
        /// </summary>
        public void BeginBulkInsert(IDbTransaction transaction)
        {
            // Pass the database transaction to the collection
            this.AddToTransaction(transaction);
            isFirstInsert = true;
            eventSql = new StringBuilder();
            deleteSql = new StringBuilder();

            deleteSql.Append("DELETE FROM [TMS_CalendarEvents];");
        }

        // Add the guts of the insert command based on the information found in the xml message
        public void BulkInsert(XElement calendarEvent)
        {
            if (!isFirstInsert)
            {
                eventSql.Append(SqlHelper.RowSeparator);
            }
            isFirstInsert = false;

            // Type goes in as the enum's integer, and PlanningWarning as bool.ToString ("True" or
            // "False"). Only the two free-text fields pass through EscapeSqlText.
            eventSql.Append("('" + DataField.GetValue<long>(calendarEvent.Element("Id"), true).ToString() + "'," +
                   "'" + DataField.GetValue<int>(calendarEvent.Element("CompanyId"), true).ToString() + "'," +
                   "'" + ((int)DataField.GetValue<CalendarEventType>(calendarEvent.Element("CalendarEventType"), true)).ToString() + "'," +
                   "'" + EscapeSqlText(DataField.GetValue<string>(calendarEvent.Element("Reason"), true)) + "'," +
                   "'" + EscapeSqlText(DataField.GetValue<string>(calendarEvent.Element("ColorString"), true)) + "'," +
                   "'" + DataField.GetValue<bool>(calendarEvent.Element("PlanningWarning"), true).ToString()+ "'," +
                   "'" + DataField.GetValue<DateTime>(calendarEvent.Element("DateTimeCreated"), true).ToString("yyyy-MM-dd HH:mm:ss") + "'," +
                   "'" + DataField.GetValue<DateTime>(calendarEvent.Element("DateTimeUpdated"), true).ToString("yyyy-MM-dd HH:mm:ss") + "')");
        }

        /// <summary>
        /// Null becomes an empty string, and each quote is doubled so the text stays inside its SQL
        /// literal. For example, "O'Neil" becomes "O''Neil".
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Deletes run before the insert block, so the new rows survive the same command. The split
        /// must use the same separator that BulkInsert appends.
        /// </summary>
        public void BulkCommit()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                if (deleteSql.Length > 0)
                {
                    command.CommandText += deleteSql.ToString();
                }

                if (eventSql.Length > 0)
                {
                    command.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                        "INSERT INTO [TMS_CalendarEvents] ( [Id], [CompanyId], [Type], [Reason], [Color], [PlanningWarning], [DateTimeCreated], [DateTimeUpdated]  ) VALUES ",
                        eventSql.ToString().Split(SqlHelper.RowSeparator))
                        + ";";
                }
                // After BeginBulkInsert the delete is always queued, so this guard only skips a
                // command that has no text.
                if (!string.IsNullOrEmpty(command.CommandText))
                {
                    DatabaseCommand.ExecuteNonQuery(command, Transaction);
                }
            }
        }
    }
}
