/*
 * Models one leave request, stores it in STP_LeaveRequests, and keeps its dates, day count,
 * holiday usage and leave description consistent for a bound view. Requests are fetched by Id or
 * by a date inside their range; LoadFromReader writes fields directly, while the public setters
 * route changes through the base change, validation and notification hooks. The description object
 * is resolved lazily from ClientDataCache.LeaveDescriptions by LeaveDescriptionId, and setting the
 * object writes its Id back. Recalculate keeps FromTime, ToTime and Days in step after one of them
 * is edited, and CalculateHolidayDays turns Days into holiday days using the description's
 * ReductionInAllowance. Save replaces a stored request by deleting its RequestId and inserting
 * again.
 */
using System;
using System.Data;
using System.Linq;

using Xamarin.Forms;

using Pelratia.Base;
using Pelratia.Base.DataAccess;

using Pelratia.Common.UI;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.HumanResources
{
	/// <summary>
	/// Represents a single entry in LeaveRequestCollection.
	/// </summary>
	public class LeaveRequest: CompanyDataObject
	{
		// properties
		// summary
		private string requestId;
		// detail
		private long staffId;
		/// <summary>
		/// Id of the chosen description; the LeaveDescription getter compares it with the object in
		/// leaveDescription to decide whether that object is still current.
		/// </summary>
		private long leaveDescriptionId;
		private DateTime fromTime;
		private DateTime toTime;
		/// <summary>
		/// Calendar days covered, counting both the first and last day, as Recalculate derives
		/// them.
		/// </summary>
		private int days;
		/// <summary>
		/// Days weighted by the description's ReductionInAllowance; see CalculateHolidayDays.
		/// </summary>
		private double holidayDays;
		private string note;
		private LeaveStatus status;
		private string rejectionReason;
		// instance objects
		private LeaveDescription leaveDescription;

		// constructors
		/// <summary>
		/// Initializes a new instance of LeaveRequest.
		/// </summary>
		public LeaveRequest ()
			: base ()
		{
			// Each new request gets a fresh RequestId, which Save and Delete use to identify the
			// stored row.
			this.requestId = PelratiaGuid.Generate();
			this.note = "";
			this.rejectionReason = "";
			// Start and end are the same moment, which agrees with days = 1 below.
			this.fromTime = DateTime.Now;
			this.toTime = DateTime.Now;
			this.days = 1;
			// This defaults to the first cached description, and leaveDescriptionId is set to
			// match it so the LeaveDescription getter keeps it.
			this.leaveDescription = ClientDataCache.LeaveDescriptions.FirstOrDefault();
			this.leaveDescriptionId = this.leaveDescription != null ? this.leaveDescription.Id : 0;
			// Runs after the description is chosen, so holidayDays starts as that description's
			// ReductionInAllowance times 1, or 1 when the cache is empty.
			this.CalculateHolidayDays();
		}
		
		
		
		/// <summary>
		/// Returns the first request whose range contains the calendar day of date; date() drops
		/// the time, so a request from 10:00 on one day to 09:00 the next matches either day. With
		/// no ORDER BY, which row comes back when several ranges overlap is not fixed.
		/// </summary>
		public static LeaveRequest Fetch(DateTime date)
		{
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				databaseCommand.CommandText = "SELECT * FROM STP_LeaveRequests WHERE date(@Date) BETWEEN date(FromTime) AND date(ToTime) LIMIT 1";
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Date", dbType: SqlDbType.DateTime).Value = date;
				return Fetch<LeaveRequest>(dbCommand: databaseCommand);
			}
		}
		
		/// <summary>
		/// Same day match as Fetch(DateTime), but requests whose Status is Rejected are skipped.
		/// </summary>
		public static LeaveRequest FetchNotRejected(DateTime date)
		{
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				databaseCommand.CommandText = "SELECT * FROM STP_LeaveRequests WHERE date(@Date) BETWEEN date(FromTime) AND date(ToTime) AND Status != @Status LIMIT 1";
				// The day goes in as a yyyy-MM-dd string, so date(@Date) sees only the calendar
				// date.
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Date", dbType: SqlDbType.NVarChar, size: 10).Value = date.Date.ToString("yyyy-MM-dd");
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Status", dbType: SqlDbType.Int).Value = LeaveStatus.Rejected;
				return Fetch<LeaveRequest>(dbCommand: databaseCommand);
			}
		}
		
		/// <summary>
		/// Looks up the numeric Id, not the RequestId that Save and Delete match on.
		/// </summary>
		public static LeaveRequest Fetch(Int64 id) {
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				databaseCommand.CommandText = "SELECT * FROM STP_LeaveRequests WHERE Id = @Id";
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Id", dbType: SqlDbType.BigInt).Value = id;
				return Fetch<LeaveRequest>(dbCommand: databaseCommand);
			}
		}
		
		
		// public properties
		// summary
		public string RequestId {
			get  { return this.requestId; }
			set {
				if (base.OnPropertyChanging((object)this.requestId, (object)value)) {
					this.requestId = value;
					base.OnValidateProperty("RequestId");
					base.OnPropertyChanged("RequestId");
				}
			}
		}
		
		// detail
		public Int64 StaffId {
			get  { return this.staffId; }
			set {
				if (base.OnPropertyChanging((object)this.staffId, (object)value)) {
					this.staffId = value;
					base.OnValidateProperty("StaffId");
					base.OnPropertyChanged("StaffId");
				}
			}
		}
		public Int64 LeaveDescriptionId {
			get  { return this.leaveDescriptionId; }
			set {
				if (base.OnPropertyChanging((object)this.leaveDescriptionId, (object)value)) {
					this.leaveDescriptionId = value;
					base.OnValidateProperty("LeaveDescriptionId");
					base.OnPropertyChanged("LeaveDescriptionId");
				}
				// Raised even when the id did not change, so bound views re-read the
				// LeaveDescription getter, which looks the object up again whenever the ids
				// differ.
				base.OnPropertyChanged("LeaveDescription");
			}
		}
		
		public DateTime FromTime {
			get  { return this.fromTime; }
			set {
				if (base.OnPropertyChanging((object)this.fromTime, (object)value)) {
					this.fromTime = value;
					base.OnValidateProperty("FromTime");
					base.OnPropertyChanged("FromTime");
				}
			}
		}
		
		public DateTime ToTime {
			get  { return this.toTime; }
			set {
				if (base.OnPropertyChanging((object)this.toTime, (object)value)) {
					this.toTime = value;
					base.OnValidateProperty("ToTime");
					base.OnPropertyChanged("ToTime");
				}
			}
		}
		
		public int Days {
			get  { return this.days; }
			set {
				if (base.OnPropertyChanging((object)this.days, (object)value)) {
					this.days = value;
					base.OnValidateProperty("Days");
					base.OnPropertyChanged("Days");
				}
			}
		}
		
		public double HolidayDays {
			get  { return this.holidayDays; }
			set {
				if (base.OnPropertyChanging((object)this.holidayDays, (object)value)) {
					this.holidayDays = value;
					base.OnValidateProperty("HolidayDays");
					base.OnPropertyChanged("HolidayDays");
				}
			}
		}
		
		public string Note {
			get  { return this.note; }
			set {
				if (base.OnPropertyChanging((object)this.note, (object)value)) {
					this.note = value;
					base.OnValidateProperty("Note");
					base.OnPropertyChanged("Note");
				}
			}
		}
		
		public LeaveStatus Status {
			get  { return this.status; }
			set {
				if (base.OnPropertyChanging((object)this.status, (object)value)) {
					this.status = value;
					base.OnValidateProperty("Status");
					base.OnPropertyChanged("Status");
				}
			}
		}
		
		public string RejectionReason {
			get  { return this.rejectionReason; }
			set {
				if (base.OnPropertyChanging((object)this.rejectionReason, (object)value)) {
					this.rejectionReason = value;
					base.OnValidateProperty("RejectionReason");
					base.OnPropertyChanged("RejectionReason");
				}
			}
		}
		
		
		[XmlIgnoreAttribute]
		public LeaveDescription LeaveDescription {
			get  {
				// The held object is kept while its Id matches leaveDescriptionId; otherwise it is
				// looked up in ClientDataCache.LeaveDescriptions, and an id with no match yields
				// null.
				if (this.leaveDescription == null || this.leaveDescription.Id != this.leaveDescriptionId) {
					try {
						this.leaveDescription = ClientDataCache.LeaveDescriptions.Where(o => o.Id == this.leaveDescriptionId).FirstOrDefault();
					} catch (Exception e) {
						ErrorLogger.WriteLog(e);
					}
				}
				return this.leaveDescription;
			}
			set {
				// only change to a different value (or force change if property not changed event already fired)
				if (base.OnPropertyChanging((object)this.leaveDescription, (object)value)) {
					this.leaveDescription = value;
					base.OnValidateProperty("LeaveDescription");
					base.OnPropertyChanged("LeaveDescription");
				}
				
				// sync leaveDescriptionId if necessary
				if (this.leaveDescription != null && this.leaveDescription.Id != this.leaveDescriptionId)
				{
					this.LeaveDescriptionId = this.leaveDescription.Id;
				}
			}
		}
		
		/// <summary>
		/// Reading this resets holidayDays and recalculates it, so the getter changes state and
		/// raises HolidayDays. Formatting: 1 or -1 give "1 day" and "-1 day", 2.5 gives "2.5 days",
		/// 0 gives "0 days".
		/// </summary>
		[Obsolete("You need to call out to the server instead to account for the haulier's calendar settings (FetchHolidayDaysForLeaveRequest)")]
		public string HolidayUsage {
			get {
				this.holidayDays = 0;
				CalculateHolidayDays();
				return $"{holidayDays} day{(holidayDays == 1 || holidayDays == -1 ? "" : "s")}";
			}
		}
		
		/// <summary>
		/// Reads the leaveDescription field, not the getter, so no cache lookup happens here; with
		/// no description each day counts as one holiday day. Example: ReductionInAllowance 0.5 and
		/// Days 3 give 1.5.
		/// </summary>
		public void CalculateHolidayDays() {
			try {
				if (leaveDescription == null) {
					this.holidayDays = this.days;
				} else {
					holidayDays = this.leaveDescription.ReductionInAllowance * this.days;
				}
				// Raised directly because holidayDays is written without the property setter.
				this.OnPropertyChanged("HolidayDays");
			} catch (Exception e) {
				ErrorLogger.WriteLog(e);
			}
		}

		/// <summary>
		/// True only for Pending; every other status gives false.
		/// </summary>
		public bool CanBeDeleted {
			get {
				bool canBeDeleted = false;
				if (status == LeaveStatus.Pending) {
					canBeDeleted = true;
				}
				return canBeDeleted;
			}
		}
		
		/// <summary>
		/// Gives a hex colour: the acceptedColor or rejectedColor resource for those two statuses
		/// and the main text colour for any other.
		/// </summary>
		public string StateColor {
			get {
				string result = "";
				switch (this.status) {
					case LeaveStatus.Accepted:
						result = ResourceHelper.GetResource<Color>("acceptedColor").ToHex();
						break;
					case LeaveStatus.Rejected:
						result = ResourceHelper.GetResource<Color>("rejectedColor").ToHex();
						break;
					case LeaveStatus.Pending:
					case LeaveStatus.Deleted:
					default:
						result = ResourceHelper.TextMainColor.ToHex();
						break;
				}
				
				return result;
			}
		}
		
		/// <summary>
		/// Writes fields directly and raises the matching notifications itself, so no validation
		/// runs; holidayDays is left as it was.
		/// </summary>
		public void Recalculate(LeaveRequestCalculateType type) {
			switch(type) {
				// If FromTime moves past ToTime, ToTime is pulled up to it. Days then counts
				// calendar dates inclusively, ignoring time of day: FromTime on the 10th and
				// ToTime on the 12th give 3.
				case LeaveRequestCalculateType.FromTime:
					if (fromTime > toTime) {
						toTime = fromTime;
						this.OnPropertyChanged("ToTime");
					}
					days = (int)(this.ToTime.Date - this.FromTime.Date).TotalDays + 1;
					this.OnPropertyChanged("Days");
					break;
				// ToTime becomes FromTime plus Days − 1 and keeps FromTime's time of day: Days 3
				// from the 10th ends on the 12th. Days of 0 or less puts ToTime before FromTime.
				case LeaveRequestCalculateType.Days:
					if (days == 1) {
						toTime = fromTime;
					}
					else {
						toTime = fromTime.AddDays(days - 1);
					}
					this.OnPropertyChanged("ToTime");
					break;
				// Mirrors the FromTime case: an earlier ToTime pulls FromTime back to it before
				// Days is recounted.
				case LeaveRequestCalculateType.ToTime:
					if (toTime < fromTime) {
						fromTime = toTime;
						this.OnPropertyChanged("FromTime");
					}
					days = (int)(this.ToTime.Date - this.FromTime.Date).TotalDays + 1;
					this.OnPropertyChanged("Days");
					break;
			}
		}
		
		/// <summary>
		/// Raises a change for every stored property so bound views re-read them all; StateColor
		/// and CanBeDeleted are not included.
		/// </summary>
		public void Refresh() {
			// refresh
			this.OnPropertyChanged("RequestId");
			this.OnPropertyChanged("StaffId");
			this.OnPropertyChanged("LeaveDescriptionId");
			this.OnPropertyChanged("FromTime");
			this.OnPropertyChanged("ToTime");
			this.OnPropertyChanged("Days");
			this.OnPropertyChanged("HolidayDays");
			this.OnPropertyChanged("Note");
			this.OnPropertyChanged("Status");
			this.OnPropertyChanged("RejectionReason");
			this.OnPropertyChanged("LeaveDescription");
		}
		
		/// <summary>
		/// Copies another request into this one through the setters, so each changed value raises
		/// its own notification. An exception part way through is logged and keeps the fields
		/// already set.
		/// </summary>
		public void Reload(LeaveRequest newLeaveRequest) {
			try {
				this.Id = newLeaveRequest.Id;
				this.IsNew = newLeaveRequest.IsNew;
				this.CompanyId = newLeaveRequest.CompanyId;
				this.DateTimeCreated = newLeaveRequest.DateTimeCreated;
				this.DateTimeUpdated = newLeaveRequest.DateTimeUpdated;
				// LeaveDescription is set before the other fields so that its setter syncs
				// LeaveDescriptionId.
				this.LeaveDescription = newLeaveRequest.LeaveDescription;
				this.FromTime = newLeaveRequest.FromTime;
				this.ToTime = newLeaveRequest.ToTime;
				this.StaffId = newLeaveRequest.StaffId;
				this.Status = newLeaveRequest.Status;
				this.Days = newLeaveRequest.Days;
				this.HolidayDays = newLeaveRequest.HolidayDays;
				this.RequestId = newLeaveRequest.RequestId;
				this.Note = newLeaveRequest.Note;
				this.RejectionReason = newLeaveRequest.RejectionReason;

				// These derive from Status and are raised here because the Status setter announces
				// only Status; LeaveDescription is raised again in case its setter found no
				// change.
				this.OnPropertyChanged("StateColor");
				this.OnPropertyChanged("CanBeDeleted");
				this.OnPropertyChanged("LeaveDescription");
			} catch (Exception e) {
				ErrorLogger.WriteLog(e);
			}
		}
		
		/// <summary>
		/// The copy is built by the constructor, whose fresh RequestId and default description are
		/// then overwritten; the LeaveDescription object is shared, not duplicated. After an
		/// exception the partly filled copy is still returned.
		/// </summary>
		public LeaveRequest Clone() {
			LeaveRequest tempLeaveRequest = new LeaveRequest();
			try {
				tempLeaveRequest.Id = this.Id;
				tempLeaveRequest.IsNew = this.IsNew;
				tempLeaveRequest.CompanyId = this.CompanyId;
				tempLeaveRequest.DateTimeCreated = this.DateTimeCreated;
				tempLeaveRequest.DateTimeUpdated = this.DateTimeUpdated;
				tempLeaveRequest.LeaveDescription = this.LeaveDescription;
				tempLeaveRequest.FromTime = this.FromTime;
				tempLeaveRequest.ToTime = this.ToTime;
				tempLeaveRequest.StaffId = this.StaffId;
				tempLeaveRequest.Status = this.Status;
				tempLeaveRequest.Days = this.Days;
				tempLeaveRequest.HolidayDays = this.HolidayDays;
				tempLeaveRequest.RequestId = this.RequestId;
				tempLeaveRequest.Note = this.Note;
				tempLeaveRequest.RejectionReason = this.RejectionReason;
			} catch (Exception e) {
				ErrorLogger.WriteLog(e);
			}
			return tempLeaveRequest;
		}
		
		
		/// <summary>
		/// Replaces the stored row: Delete removes rows with this RequestId, then one insert writes
		/// the current values, both on the object's Transaction. For a request not yet stored, the
		/// delete simply removes nothing.
		/// </summary>
		public override void Save() {
			// updates are achieved through delete & insert
			this.Delete();
			
			// connect to the database
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				databaseCommand.CommandText = "INSERT INTO STP_LeaveRequests (Id, RequestId, CompanyId, StaffId, LeaveDescriptionId, FromTime, ToTime, Days, HolidayDays, Note, Status, RejectionReason, DateTimeCreated, DateTimeUpdated) VALUES (@Id, @RequestId, @CompanyId, @StaffId, @LeaveDescriptionId, @FromTime, @ToTime, @Days, @HolidayDays, @Note, @Status, @RejectionReason, @DateTimeCreated, @DateTimeUpdated);";
				
				// build the query
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Id", dbType: SqlDbType.BigInt).Value = this.Id;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@RequestId", dbType: SqlDbType.NVarChar, size: 50).Value = this.requestId;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@CompanyId", dbType: SqlDbType.Int).Value = this.CompanyId;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@StaffId", dbType: SqlDbType.BigInt).Value = this.staffId;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@LeaveDescriptionId", dbType: SqlDbType.BigInt).Value = this.leaveDescriptionId;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@FromTime", dbType: SqlDbType.DateTime).Value = this.fromTime;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@ToTime", dbType: SqlDbType.DateTime).Value = this.toTime;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Days", dbType: SqlDbType.Float).Value = this.days;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@HolidayDays", dbType: SqlDbType.Float).Value = this.holidayDays;
				// Sizes mirror CreateTableCommand: 50 for RequestId, 100 for Note and 300 for
				// RejectionReason.
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Note", dbType: SqlDbType.NVarChar, size: 100).Value = this.note;
				// The enum goes in as an Int parameter; LoadFromReader casts the stored integer
				// back.
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@Status", dbType: SqlDbType.Int).Value = this.status;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@RejectionReason", dbType: SqlDbType.NVarChar, size: 300).Value = this.rejectionReason;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@DateTimeCreated", dbType: SqlDbType.DateTime).Value = this.DateTimeCreated;
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@DateTimeUpdated", dbType: SqlDbType.DateTime).Value = this.DateTimeUpdated;
				
				DatabaseCommand.ExecuteNonQuery(dbCommand: databaseCommand, transaction: this.Transaction);
			}
		} // Save()
		
		#region public method Delete
		/// <summary>
		/// Deletes by RequestId, so every row that shares it is removed, whatever its Id.
		/// </summary>
		public void Delete() {
			// connect to the database
			using (IDbCommand databaseCommand = DatabaseCommand.Create()) {
				databaseCommand.CommandText = "DELETE FROM [STP_LeaveRequests] WHERE RequestId = @RequestId";
				
				DatabaseCommand.Add(parameters: databaseCommand.Parameters, parameterName: "@RequestId", dbType: SqlDbType.NVarChar, size: 50).Value = this.requestId;
				
				DatabaseCommand.ExecuteNonQuery(dbCommand: databaseCommand, transaction: this.Transaction);
			}
		}
		#endregion
		
		/// <summary>
		/// Only the two timestamps are nullable, and no primary key or unique constraint is
		/// declared.
		/// </summary>
		public static string CreateTableCommand() {
			return  "CREATE TABLE [STP_LeaveRequests]( " +
				"[Id] [BIGINT] NOT NULL, " +
				"[RequestId] [NVARCHAR](50) NOT NULL, " +
				"[CompanyId] [INT] NOT NULL, " +
				"[StaffId] [BIGINT] NOT NULL, " +
				"[LeaveDescriptionId] [BIGINT] NOT NULL, " +
				"[FromTime] [DATETIME] NOT NULL, " +
				"[ToTime] [DATETIME] NOT NULL, " +
				"[Days] [INT] NOT NULL, " +
				"[HolidayDays] [FLOAT] NOT NULL, " +
				"[Note] [NVARCHAR](100) NOT NULL, " +
				"[Status] [INT] NOT NULL, " +
				"[RejectionReason] [NVARCHAR](300) NOT NULL, " +
				"[DateTimeCreated] [DATETIME] NULL, " +
				"[DateTimeUpdated] [DATETIME] NULL);";
		}

		public static string CreateTableIndexesCommand() {
			// Indexes the range columns that the date fetches compare against.
			return  "CREATE INDEX [IX_STP_LeaveRequests_FromTime_ToTime] ON [STP_LeaveRequests] ([FromTime] ASC, [ToTime] ASC);";
		}

		public static string ClearTableCommand() {
			return "DELETE FROM STP_LeaveRequests";
		}
		
		/// <summary>
		/// Writes fields directly, so no validation or change notifications run while loading. The
		/// leaveDescription object is left untouched, and the LeaveDescription getter resolves it
		/// from the loaded id on first read. holidayDays is taken as stored, not recalculated.
		/// </summary>
		public override void LoadFromReader(IDataReader reader) {
			// load
			this.Id = DataField.GetValue<Int64>(reader["Id"]);
			this.requestId = DataField.GetValue<string>(reader["RequestId"]);
			CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
			this.staffId = DataField.GetValue<Int64>(reader["StaffId"]);
			this.leaveDescriptionId = DataField.GetValue<Int64>(reader["LeaveDescriptionId"]);
			this.fromTime = DataField.GetValue<DateTime>(reader["FromTime"]);
			this.toTime = DataField.GetValue<DateTime>(reader["ToTime"]);
			this.days = DataField.GetValue<int>(reader["Days"]);
			this.holidayDays = DataField.GetValue<double>(reader["HolidayDays"]);
			this.note = DataField.GetValue<string>(reader["Note"]);
			// Status is stored as its integer value and cast back to LeaveStatus here.
			this.status = (LeaveStatus) DataField.GetValue<int>(reader["Status"]);
			this.rejectionReason = DataField.GetValue<string>(reader["RejectionReason"]);
			DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
		}
	}
}
