/*
 * Represents a single dated occurrence of an event within a calendar, linked by calendar id and
 * event id. The class also supplies the SQL to create, index and clear its table. Property setters
 * go through the change-notification pattern, which gates on OnPropertyChanging. Save replaces a
 * single row by Id with parameters, and LoadFromReader fills the ids, date and timestamps from a
 * result row. CalendarEventDateCollection reads the dates of one calendar of a company. It can
 * also delete those dates within a caller's transaction.
 */
using System;
using System.Timers;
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
    public class CalendarEventDate : CompanyDataObject
    {
        private long calendarId;
        private long eventId;
        /// <summary>
        /// LoadFromReader assigns a DateTime here, so FixedDateTime accepts a DateTime, and Save
        /// writes its Value.
        /// </summary>
        private FixedDateTime calendarDate;
        /// <summary>
        /// Reason and the three fields below are set only through their properties; Save and
        /// LoadFromReader do not include them.
        /// </summary>
        private string reason;
        private bool planningWarning;
        private bool nonWorkingDay;
        private string colorString;

        /// <summary>
        /// Column order that bulk value tuples must follow, with the calendar id in CalendarsId.
        /// </summary>
        internal const string InsertSql = "INSERT INTO [TMS_CalendarEventDates] ( [Id], [CompanyId], [CalendarsId], [EventId], [CalendarDate], [DateTimeCreated], [DateTimeUpdated]  ) VALUES ";

        /// <summary>
        /// Each setter in this class stores its value only when OnPropertyChanging returns true,
        /// then validates and raises change notification.
        /// </summary>
        public long CalendarId
        {
            get
            {
                return calendarId;
            }
            set
            {
                if (OnPropertyChanging(calendarId, value))
                {
                    calendarId = value;
                    OnValidateProperty("CalendarId");
                    OnPropertyChanged("CalendarId");
                }
            }
        }

        public long EventId
        {
            get
            {
                return eventId;
            }
            set
            {
                if (OnPropertyChanging(eventId, value))
                {
                    eventId = value;
                    OnValidateProperty("EventId");
                    OnPropertyChanged("EventId");
                }
            }
        }

        public FixedDateTime CalendarDate
        {
            get
            {
                return calendarDate;
            }
            set
            {
                if (OnPropertyChanging(calendarDate, value))
                {
                    calendarDate = value;
                    OnValidateProperty("CalendarDate");
                    OnPropertyChanged("CalendarDate");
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


        public CalendarEventDate() : base()
        {
        }

        /// <summary>
        /// The delete and insert by Id run in one command, so a new or existing row is written the
        /// same way within the object's Transaction.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "DELETE FROM TMS_CalendarEventDates WHERE Id = @Id; " +
                        "INSERT INTO TMS_CalendarEventDates (Id, CompanyId, CalendarsId, EventId, CalendarDate, DateTimeCreated, DateTimeUpdated) " +
                        "VALUES (@Id, @CompanyId, @CalendarsId, @EventId, @CalendarDate, @DateTimeCreated, @DateTimeUpdated)";

                    
                    DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@CalendarsId", SqlDbType.BigInt).Value = calendarId;
                    // The event id is bound as BigInt to match the EventId BIGINT column.
                    DatabaseCommand.Add(command.Parameters, "@EventId", SqlDbType.BigInt).Value = eventId;
                    DatabaseCommand.Add(command.Parameters, "@CalendarDate", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(calendarDate.Value);
                    DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(DateTimeCreated);
                    // The timestamp is set before binding, so the stored value and the in-memory
                    // DateTimeUpdated are the same.
                    DateTimeUpdated = DateTime.Now;
                    DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(DateTimeUpdated);

                    DatabaseCommand.ExecuteNonQuery(command, Transaction);               
                    // The object is marked clean and not new only after the command succeeds. On
                    // failure the exception is logged and thrown again.
                    this.MarkClean();
                    this.IsNew = false;
                }
            }
            catch (Exception ex)
            {
                Core.Application.WriteLog(ex);
                throw ex;                    
            }
        }

        /// <summary>
        /// The calendar id, event id and date are assigned to fields directly, so loading raises no
        /// change notification or validation. The other properties keep their default values.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            calendarId = DataField.GetValue<long>(reader["CalendarsId"]);
            eventId = DataField.GetValue<long>(reader["EventId"]);
            calendarDate = DataField.GetValue<DateTime>(reader["CalendarDate"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
        }

        #region Support Methods

        // Creates the table
        public static string CreateTableCommand()
        {
           // Only Id and the two timestamps are NOT NULL; the link columns and the date may be
           // null.
           return "CREATE TABLE TMS_CalendarEventDates(" +
                   "Id BIGINT NOT NULL, " +
                   "CompanyId INT NULL, " +
                   "CalendarsId BIGINT NULL, " +
                   "EventId BIGINT NULL, " +
                   "CalendarDate DATETIME NULL, " +
                   "DateTimeCreated DATETIME NOT NULL," +
                   "DateTimeUpdated DATETIME NOT NULL)" 
           ;
        }

        // Creates the indexes to speed up retrival
        public static string CreateTableIndexCommand()
        {
            // The column order matches the WHERE clause of Fill and Clear: CompanyId first, then
            // CalendarsId.
            return 
                "CREATE INDEX [IX_TMS_CalendarEventDates_CompanyId_CalendarsId] ON [TMS_CalendarEventDates] ([CompanyId] ASC, [CalendarsId] ASC);";
        }
        /// <summary>
        /// Removes rows for every company and calendar.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TMS_CalendarEventDates";
        }


        #endregion
    
    }

    public class CalendarEventDateCollection : BaseObjectCollection<CalendarEventDate>
    {
        /// <summary>
        /// Both filters are required, so this returns the dates of one calendar within one company.
        /// </summary>
        public static CalendarEventDateCollection Fill( int companyId, long calendarId)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = 
                    "SELECT * FROM TMS_CalendarEventDates WHERE CompanyId = @CompanyId and CalendarsId = @CalendarId;";
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(command.Parameters, "@CalendarId", SqlDbType.BigInt).Value = calendarId;
                return Fill<CalendarEventDateCollection>(command);
            }
        }

        /// <summary>
        /// Deletes every date of one calendar. The statement is run through Fill with the caller's
        /// transaction, so it is part of the caller's unit of work.
        /// </summary>
        public static CalendarEventDateCollection Clear(int companyId, long calendarId, IDbTransaction transaction)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText =
                    "DELETE FROM TMS_CalendarEventDates WHERE CompanyId = @CompanyId and CalendarsId = @CalendarId;";
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(command.Parameters, "@CalendarId", SqlDbType.BigInt).Value = calendarId;
                return Fill<CalendarEventDateCollection>(command,true, transaction);
            }
        }

    }
}
