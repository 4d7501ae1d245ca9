/*
 * Represents one staff member's work shift, keyed by ShiftGuid, with the activity records logged
 * in it, and persists it to the STP_TimesheetShiftRecords table. Setters for stored fields follow
 * the OnPropertyChanging, validate and notify sequence. ShiftLength and PaidHours are computed on
 * each read from the start and end times and the activity records. Loading uses LoadFromReader for
 * the row and LoadChildObjects for the activities. Saving replaces the row by ShiftGuid and saves
 * each activity record in the same Transaction. CreateTableCommand, Save and LoadFromReader share
 * one column list and must be kept in step.
 */
using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.HumanResources
{
    public class TimesheetShiftRecord : CompanyDataObject
    {
        private long staffId;
        /// <summary>
        /// Key used by Save and Delete to find the row and by LoadChildObjects to find activity
        /// records. The constructor fills it with a newly generated value.
        /// </summary>
        private string shiftGuid;
        /// <summary>
        /// Nullable, so a shift can exist before it has started or ended; the matching columns
        /// accept NULL.
        /// </summary>
        private DateTime? shiftStartTime;
        /// <summary>
        /// The lock flags turn off editing of the matching time through StartTimeEnabled and
        /// EndTimeEnabled.
        /// </summary>
        private bool lockStartTime;
        private DateTime? shiftEndTime;
        private bool lockEndTime;
        private bool nightOutShift;
        private TimesheetStatus status;
        /// <summary>
        /// Activity records for this shift. NotGettingPaid and Save iterate it, so it must be
        /// non-null when they run.
        /// </summary>
        private SuspendableObservableCollection<TimesheetActivityRecord> timesheetActivityRecordCollection;

        #region Public Properties

        public long StaffId
        {
            get
            {
                return staffId;
            }
            set
            {
                if (OnPropertyChanging(staffId, value))
                {
                    staffId = value;
                    OnValidateProperty("StaffId");
                    OnPropertyChanged("StaffId");
                }
            }
        }

        public string ShiftGuid
        {
            get
            {
                return shiftGuid;
            }
            set
            {
                if (OnPropertyChanging(shiftGuid, value))
                {
                    shiftGuid = value;
                    OnValidateProperty("ShiftGuid");
                    OnPropertyChanged("ShiftGuid");
                }
            }
        }

        public DateTime? ShiftStartTime
        {
            get
            {
                return shiftStartTime;
            }
            set
            {
                if (OnPropertyChanging(shiftStartTime, value))
                {
                    shiftStartTime = value;
                    OnValidateProperty("ShiftStartTime");
                    OnPropertyChanged("ShiftStartTime");
                    // ShiftLength is derived from the start time, so bindings to it are told to
                    // refresh as well.
                    OnPropertyChanged("ShiftLength");
                }
            }
        }

        public bool LockStartTime
        {
            get
            {
                return lockStartTime;
            }
            set
            {
                if (OnPropertyChanging(lockStartTime, value))
                {
                    lockStartTime = value;
                    OnValidateProperty("LockStartTime");
                    OnPropertyChanged("LockStartTime");
                }
            }
        }

        public DateTime? ShiftEndTime
        {
            get
            {
                return shiftEndTime;
            }
            set
            {
                if (OnPropertyChanging(shiftEndTime, value))
                {
                    shiftEndTime = value;
                    OnValidateProperty("ShiftEndTime");
                    OnPropertyChanged("ShiftEndTime");
                    OnPropertyChanged("ShiftLength");
                }
            }
        }

        /// <summary>
        /// Computed on each read and left out of XML because it has no stored column.
        /// </summary>
        [XmlIgnore()]
        public HourTimeSpan ShiftLength
        {
            get
            {
                // Zero unless both ends are set. Example: a start of 08:00 and an end of 17:30
                // give 570 minutes, and an end earlier than the start gives a negative length. The
                // TimeSpan becomes an HourTimeSpan through a conversion defined on that type.
                return TimeSpan.FromMinutes((shiftStartTime.HasValue && shiftEndTime.HasValue) ? shiftEndTime.Value.Subtract(shiftStartTime.Value).TotalMinutes : 0);
            }
        }

        [XmlIgnore()]
        public HourTimeSpan PaidHours
        {
            get
            {
                // A zero-length shift returns zero without looking at deductions. Otherwise
                // deductible activity minutes are subtracted: a 570-minute shift with 30
                // deductible minutes pays 540 minutes. Deductions larger than the shift give a
                // negative result.
                double total = ShiftLength.TotalMinutes;
                if (total != 0)
                {
                    total -= NotGettingPaid();
                    return TimeSpan.FromMinutes(total);
                }
                return TimeSpan.FromMinutes(0);                
            }
        }

        public bool LockEndTime
        {
            get
            {
                return lockEndTime;
            }
            set
            {
                if (OnPropertyChanging(lockEndTime, value))
                {
                    lockEndTime = value;
                    OnValidateProperty("LockEndTime");
                    OnPropertyChanged("LockEndTime");
                }
            }
        }

        public bool NightOutShift
        {
            get
            {
                return nightOutShift;
            }
            set
            {
                if (OnPropertyChanging(nightOutShift, value))
                {
                    nightOutShift = value;
                    OnValidateProperty("NightOutShift");
                    OnPropertyChanged("NightOutShift");
                }
            }
        }

        public TimesheetStatus Status
        {
            get
            {
                return status;
            }
            set
            {
                if (OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }

        public SuspendableObservableCollection<TimesheetActivityRecord> TimesheetActivityRecordCollection
        {
            get
            {
                return timesheetActivityRecordCollection;
            }
            // Holds the caller's instance as given and announces the property. Unlike the scalar
            // setters, it does no OnPropertyChanging check or validation.
            set
            {
                timesheetActivityRecordCollection = value;
                OnPropertyChanged("TimesheetActivityRecordCollection");
            }
        }

        /// <summary>
        /// Sums TimeRecorded over this shift's records whose ActivityId matches an activity in
        /// ClientDataCache.TimesheetActivities flagged DeductFromPaidHours. Example: two flagged
        /// activities with records of 15, 15 and 30 against them give 60. Records for unflagged
        /// activities add nothing.
        /// </summary>
        private double NotGettingPaid()
        {
            double total = 0;
            foreach(TimesheetActivity timesheetActivity in ClientDataCache.TimesheetActivities.Where(o => o.DeductFromPaidHours))
            {
                total += timesheetActivityRecordCollection.Where(o => o.ActivityId == timesheetActivity.Id).Select(o => o.TimeRecorded).Sum();
            }

            return total;
        }

        #endregion

        /// <summary>
        /// Each new shift gets a fresh ShiftGuid, Pending status, no start or end time and an empty
        /// activity list. The fields are set directly, so no change events fire.
        /// </summary>
        public TimesheetShiftRecord()
        {
            shiftGuid = PelratiaGuid.Generate();
            shiftStartTime = null;
            shiftEndTime = null;
            status = TimesheetStatus.Pending;
            timesheetActivityRecordCollection = new SuspendableObservableCollection<TimesheetActivityRecord>();
        }

        /// <summary>
        /// False when the shift is Approved or the start is locked, so an approved shift is not
        /// editable whatever the lock flags say.
        /// </summary>
        public bool StartTimeEnabled
        {
            get
            {
                if (status == TimesheetStatus.Approved || lockStartTime)
                    return false;

                return true;
            }
        }

        public bool EndTimeEnabled
        {
            get
            {
                if (status == TimesheetStatus.Approved || lockEndTime)
                    return false;

                return true;
            }
        }

        /// <summary>
        /// Copies the stored values from another record onto this one. All except Status are
        /// written straight to fields, skipping validation and change events. Status goes through
        /// its setter, so only it is announced. The activity list is left unchanged.
        /// </summary>
        public void Update(TimesheetShiftRecord timesheetShiftRecord)
        {
            Id = timesheetShiftRecord.Id;
            CompanyId = timesheetShiftRecord.CompanyId;
            staffId = timesheetShiftRecord.StaffId;
            shiftGuid = timesheetShiftRecord.ShiftGuid;
            shiftStartTime = timesheetShiftRecord.ShiftStartTime;
            lockStartTime = timesheetShiftRecord.LockStartTime;
            shiftEndTime = timesheetShiftRecord.ShiftEndTime;
            lockEndTime = timesheetShiftRecord.LockEndTime;
            nightOutShift = timesheetShiftRecord.NightOutShift;
            DateTimeCreated = timesheetShiftRecord.DateTimeCreated;
            DateTimeUpdated = timesheetShiftRecord.DateTimeUpdated;
            Status = timesheetShiftRecord.Status;
        }

        /// <summary>
        /// Finds the shift whose start falls on the same calendar day as date; shifts with no start
        /// time never match. The base Fetch&lt;T&gt; loads the result.
        /// </summary>
        public static TimesheetShiftRecord Fetch(
            DateTime date)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM STP_TimesheetShiftRecords WHERE " +
                    "date(ShiftStartTime) = date(@Date)";
                DatabaseCommand.Add(command.Parameters, "@Date", SqlDbType.DateTime).Value = date;
                return Fetch<TimesheetShiftRecord>(command);
            }
        }

        /// <summary>
        /// Delete runs first, so saving replaces any existing row with this ShiftGuid with a fresh
        /// insert of the current values, including the existing Id and DateTimeCreated.
        /// </summary>
        public override void Save()
        {
            Delete();
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "INSERT INTO STP_TimesheetShiftRecords " +
                    "(Id, " +
                    "CompanyId, " +
                    "StaffId, " +
                    "ShiftGuid, " +
                    "ShiftStartTime, " +
                    "LockStartTime, " +
                    "ShiftEndTime, " +
                    "LockEndTime, " +
                    "NightOutShift, " +
                    "Status, " +
                    "DateTimeCreated, " +
                    "DateTimeUpdated) VALUES (" +
                    "@Id, " +
                    "@CompanyId, " +
                    "@StaffId, " +
                    "@ShiftGuid, " +
                    "@ShiftStartTime, " +
                    "@LockStartTime, " +
                    "@ShiftEndTime, " +
                    "@LockEndTime, " +
                    "@NightOutShift, " +
                    "@Status, " +
                    "@DateTimeCreated, " +
                    "@DateTimeUpdated);";
                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                DatabaseCommand.Add(command.Parameters, "@StaffId", SqlDbType.BigInt).Value = staffId;
                DatabaseCommand.Add(command.Parameters, "@ShiftGuid", SqlDbType.VarChar, 50).Value = shiftGuid;
                // Nullable times are passed through Parameters.AssignParameterFromValue rather
                // than assigned directly, matching the NULL-capable columns.
                DatabaseCommand.Add(command.Parameters, "@ShiftStartTime", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(shiftStartTime);
                DatabaseCommand.Add(command.Parameters, "@LockStartTime", SqlDbType.Bit).Value = lockStartTime;
                DatabaseCommand.Add(command.Parameters, "@ShiftEndTime", SqlDbType.DateTime).Value = Parameters.AssignParameterFromValue(shiftEndTime);
                DatabaseCommand.Add(command.Parameters, "@LockEndTime", SqlDbType.Bit).Value = lockEndTime;
                DatabaseCommand.Add(command.Parameters, "@NightOutShift", SqlDbType.Bit).Value = nightOutShift;
                // Status is stored as its integer value and LoadFromReader casts it back, so the
                // enum members must keep their numbers.
                DatabaseCommand.Add(command.Parameters, "@Status", SqlDbType.Int).Value = (int)status;
                DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;

                // Each activity record joins the same Transaction before it is saved, so it
                // commits or rolls back with the shift row. These saves happen before the shift
                // insert executes.
                foreach (TimesheetActivityRecord timesheetActivityRecord in timesheetActivityRecordCollection)
                {
                    timesheetActivityRecord.AddToTransaction(Transaction);
                    timesheetActivityRecord.Save();
                }

                DatabaseCommand.ExecuteNonQuery(command, Transaction);

                // Marked as no longer new only after the insert has run without throwing.
                IsNew = false;
            }
        }

        /// <summary>
        /// Removes only the shift row with this ShiftGuid, inside the current Transaction; activity
        /// records are not touched here.
        /// </summary>
        public void Delete()
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "DELETE FROM [STP_TimesheetShiftRecords] WHERE ";
                command.CommandText += "ShiftGuid = @ShiftGuid";
                DatabaseCommand.Add(command.Parameters, "@ShiftGuid", SqlDbType.VarChar, 50).Value = shiftGuid;
                DatabaseCommand.ExecuteNonQuery(command, Transaction);
            }
        }

        /// <summary>
        /// Column names and types must match the INSERT in Save and the reads in LoadFromReader;
        /// only the start and end times allow NULL.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE [STP_TimesheetShiftRecords](" +
                "[Id] [BIGINT] NOT NULL," +
                "[CompanyId] [INT] NOT NULL," +
                "[StaffId] [BIGINT] NOT NULL," +
                "[ShiftGuid] VARCHAR(50) NOT NULL," +
                "[ShiftStartTime] [DATETIME] NULL," +
                "[LockStartTime] [BIT] NOT NULL," +
                "[ShiftEndTime] [DATETIME] NULL," +
                "[LockEndTime] [BIT] NOT NULL," +
                "[NightOutShift] [BIT] NOT NULL," +
                "[Status] [INT] NOT NULL, " +
                "[DateTimeCreated] [DATETIME] NOT NULL," +
                "[DateTimeUpdated] [DATETIME] NOT NULL)";
        }

        /// <summary>
        /// Index over start time then end time, for lookups by shift time.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_STP_TimesheetShiftRecords_ShiftStartTime_ShiftEndTime] ON [STP_TimesheetShiftRecords] ([ShiftStartTime] ASC, [ShiftEndTime] ASC);";
        }

        /// <summary>
        /// Removes every shift row and leaves the activity records table as it is.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM STP_TimesheetShiftRecords";
        }

        /// <summary>
        /// Reads columns by name and writes fields directly, so loading raises no change or
        /// validation events. Status is cast back from its stored integer.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            staffId = DataField.GetValue<long>(reader["StaffId"]);
            shiftGuid = DataField.GetValue<string>(reader["ShiftGuid"]);
            shiftStartTime = DataField.GetValue<DateTime?>(reader["ShiftStartTime"]);
            lockStartTime = DataField.GetValue<bool>(reader["LockStartTime"]);
            shiftEndTime = DataField.GetValue<DateTime?>(reader["ShiftEndTime"]);
            lockEndTime = DataField.GetValue<bool>(reader["LockEndTime"]);
            nightOutShift = DataField.GetValue<bool>(reader["NightOutShift"]);
            status = (TimesheetStatus)DataField.GetValue<int>(reader["Status"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
        }

        /// <summary>
        /// Replaces the activity list with a new one filled from the database by ShiftGuid, in
        /// Fill's order. Each record is given this shift's status, so every loaded record carries
        /// the same status as the shift. The field is set directly, so no
        /// TimesheetActivityRecordCollection change event fires.
        /// </summary>
        public override void LoadChildObjects()
        {
            // Fill Child Collections
            timesheetActivityRecordCollection = new SuspendableObservableCollection<TimesheetActivityRecord>();
            // The type is fully qualified because, inside this class,
            // TimesheetActivityRecordCollection alone names the property of the same name.
            TimesheetActivityRecordCollection activityRecords = Pelratia.AdvancedServices.HumanResources.TimesheetActivityRecordCollection.Fill(shiftGuid);
            // A null or empty result leaves the new list empty rather than null.
            if (activityRecords != null && activityRecords.Count > 0)
            {
                foreach (TimesheetActivityRecord timesheetActivityRecord in activityRecords)
                {
                    timesheetActivityRecord.Status = status;
                    this.timesheetActivityRecordCollection.Add(timesheetActivityRecord);
                }
            }
        }
    }
}
