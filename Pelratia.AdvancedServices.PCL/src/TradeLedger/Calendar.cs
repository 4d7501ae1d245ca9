using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core.Security;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.TradeLedger {

  /// <summary>
  /// A calendar is really a container for a collection of calendar event dates
  /// A calendar is always associated with a type id.  Example: type = 1, year = 2012, typeId = 5
  /// the above calendar is calendar type 1 (which corresponds to the Traveller's note calendars)
  /// the type id of 5 associates the Traveller's note calendar to a set of collection service dates
  /// that correspond to TRID 5 in SOS800.DBO.Travellers
  /// <see cref="CalendarEvents"/>
  /// </summary>
	public class Calendar : CompanyDataObject {

		#region Fields

		private Int32 calendarType;
		/// <summary>
		/// Zero means the year has not been set.
		/// </summary>
		private Int32 year = 0;
		private Int64 typeId;
    internal const string InsertSql = "INSERT INTO [TMS_Calendars] ( [Id], [CompanyId], [Type], [Year], [TypeId], [DateTimeCreated], [DateTimeUpdated]  ) VALUES ";
    private ObservableCollection<CalendarEventDate> calendarEventDateCollection = new ObservableCollection<CalendarEventDate>();

    #endregion

		#region Constructors
		public Calendar() {
		}
		#endregion

		#region Properties
		public Int32 CalendarType {
			get {
				return this.calendarType;
			}
			set {
				if(base.OnPropertyChanging(this.calendarType, value)) {
					this.calendarType = value;
					base.OnValidateProperty("CalendarType");
					base.OnPropertyChanged("CalendarType");
				}
			}
		}
		public Int32 Year {
			get {
				return this.year;
			}
			set {
				if(base.OnPropertyChanging(this.year, value)) {
					this.year = value;
					base.OnValidateProperty("Year");
					base.OnPropertyChanged("Year");
				}
			}
		}
    public Int64 TypeId {
			get {
				return this.typeId;
			}
			set {
				if(base.OnPropertyChanging(this.typeId, value)) {
					this.typeId = value;
					base.OnValidateProperty("TypeId");
					base.OnPropertyChanged("TypeId");
				}
			}
		}
    #endregion
    #region Child Objects
    public ObservableCollection<CalendarEventDate> CalendarEventDateCollection
    {
      get
      {
        return this.calendarEventDateCollection;
      }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Loads a calendar object from the database based on the supplied criteria
    /// </summary>
    /// <param name="companyId">Company id</param>
    /// <param name="year">The year</param>
    /// <param name="calendarEventType">Calendar type to assign</param>
    /// <param name="typeId">System identifier for the calendar</param>
    /// <returns>Calendar</returns>
    public static Calendar Fetch(Int32 companyId, Int32 year, Int32 calendarEventType, Int64 typeId) {
      // Filters on the same four columns as the index in CreateTableIndexCommand.
      using(var recordToLoad = DatabaseCommand.Create()) {
        recordToLoad.CommandText = "SELECT * FROM TMS_Calendars WHERE CompanyId = @CompanyId and [Year] = @Year and [Type] = @CalendarType and TypeId = @TypeId";
        DatabaseCommand.Add(recordToLoad.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
        DatabaseCommand.Add(recordToLoad.Parameters, "@Year", SqlDbType.Int).Value = year;
        DatabaseCommand.Add(recordToLoad.Parameters, "@CalendarType", SqlDbType.Int).Value = calendarEventType;
        DatabaseCommand.Add(recordToLoad.Parameters, "@TypeId", SqlDbType.BigInt).Value = typeId;
        // One calendar is expected per company, year, type and TypeId, since the save writes a
        // single row per Id.
        return Fetch<Calendar>(recordToLoad);
      }
    }

    /// <summary>
    /// Save the calendar to the database
    /// </summary>
    public override void Save()
    {
      try
      {
        // The delete and insert run as a single command, so a re-save replaces the row with the
        // same Id and never adds a second one.
        using (var saveCommand = DatabaseCommand.Create())
        {
          // delete from the table first in case this is a re-save
          // Run statements that must occur on both INSERT and UPDATE operations
          saveCommand.CommandText = "DELETE FROM TMS_Calendars WHERE Id = @Id; " + 
          "INSERT INTO TMS_Calendars (Id, CompanyId, Type, Year, TypeId, DateTimeCreated, DateTimeUpdated) " +
            "VALUES (@Id, @CompanyId, @Type, @Year, @TypeId, @DateTimeCreated, @DateTimeUpdated);";
          DatabaseCommand.Add(saveCommand.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
          DatabaseCommand.Add(saveCommand.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
          DatabaseCommand.Add(saveCommand.Parameters, "@Type", SqlDbType.Int).Value = this.calendarType;
          DatabaseCommand.Add(saveCommand.Parameters, "@Year", SqlDbType.Int).Value = this.year;
          // TypeId is a 64-bit value but is sent as Int, so values past the Int32 range will not
          // fit this parameter.
          DatabaseCommand.Add(saveCommand.Parameters, "@TypeId", SqlDbType.Int).Value = this.typeId;

          DatabaseCommand.Add(saveCommand.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = Pelratia.Base.DataAccess.Parameters.AssignParameterFromValue(DateTimeCreated);
          
          // The update time is stamped just before the parameter is built, so the saved row and
          // the object carry the same time.
          DateTimeUpdated = DateTime.Now;
          DatabaseCommand.Add(saveCommand.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = Pelratia.Base.DataAccess.Parameters.AssignParameterFromValue(DateTimeUpdated);
          DatabaseCommand.ExecuteNonQuery(saveCommand, this.Transaction);

          //on a successful INSERT or UPDATE operation call markClean
          MarkClean();
          IsNew = false;

          // Save all child objects
          Pelratia.AdvancedServices.TradeLedger.CalendarEventDateCollection.Clear(this.CompanyId, this.Id, this.Transaction);
          foreach (var calendarEventDate in this.calendarEventDateCollection)
          {
            // Each child joins this calendar's transaction so that the parent and child writes
            // succeed or fail together.
            calendarEventDate.AddToTransaction(this.Transaction);
            calendarEventDate.Save();
          }
        }
      }
      catch (Exception exception)
      {
        Core.Application.WriteLog(exception);
        // Rethrowing the caught variable resets the stack trace to this point; the logged
        // exception still holds the original trace.
        throw exception;
      }
    }

    #endregion
    #region Save And Load

    public override void LoadFromReader(IDataReader reader){
			this.Id = DataField.GetValue<Int64>(reader["Id"]);
			this.CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
			this.calendarType = DataField.GetValue<Int32>(reader["Type"]);
			this.year = DataField.GetValue<Int32>(reader["Year"]);
			this.typeId = DataField.GetValue<Int64>(reader["TypeId"]);
			this.DateTimeCreated = DataField.GetValue<System.DateTime>(reader["DateTimeCreated"]);
			this.DateTimeUpdated = DataField.GetValue<System.DateTime>(reader["DateTimeUpdated"]);
		}

		public override void LoadChildObjects() {
      // Adds to the dates already in the collection and doesn't replace them, so loading twice
      // duplicates them.
      CalendarEventDateCollection.AddRange(Pelratia.AdvancedServices.TradeLedger.CalendarEventDateCollection.Fill(this.CompanyId, this.Id));
		}

		public static string CreateTableCommand() {
			return "CREATE TABLE TMS_Calendars(Id BIGINT NOT NULL, CompanyId INTEGER NULL, Type INTEGER NULL, Year INTEGER NULL, TypeId BIGINT NULL, DateTimeCreated DATETIME NOT NULL,DateTimeUpdated DATETIME NOT NULL)";
		}
		public static string CreateTableIndexCommand() {
			// Matches the lookup in Fetch, which filters on company, year, type and TypeId.
			return "CREATE INDEX [IX_TMS_Calendars_CompanyId_Year_Type_TypeId] ON [TMS_Calendars] ([CompanyId] ASC, [Year] ASC, [Type] ASC, [TypeId] ASC);";
		}
		public static string ClearTableCommand() {
			return "DELETE FROM TMS_Calendars";
		}
		#endregion

	}
}
