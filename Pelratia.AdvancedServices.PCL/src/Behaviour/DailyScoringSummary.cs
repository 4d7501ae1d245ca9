/*
 * Stores one unit's driving-behaviour score summary for a single day in the
 * TR_DailyScoreCardSummary table, adding a day stamp to the fields inherited from ScoringSummary.
 * Fetch looks the row up by unit and calendar day and, when the loaded object is new, fills in its
 * key fields so a later Save can write it. LoadFromReader fills the inherited fields and then the
 * day stamp. Save replaces the row for that unit and day by deleting and inserting in one command
 * inside the object's transaction. Static helpers return the SQL to create the table and its index
 * and to empty it.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Behaviour
{
	/// <summary>
	/// This class encapsulates the common attributes of the Daily Driving Behaviour Contract
	/// </summary>
	public class DailyScoringSummary : ScoringSummary
	{

		#region Attributes

		#region DayStamp

		/// <summary>
		/// Backing field for Date. Fetch and LoadFromReader write it directly, so those paths raise
		/// no change or validation events.
		/// </summary>
		private DateTime date;

		/// <summary>
		/// Sets or returns the DayStamp attribute.
		/// </summary>
		/// <remarks>Date for which the scoring summary was calculated</remarks>
		public DateTime Date
		{
			get
			{
				return date;
			}
			set
			{
				// The value is stored, validated and announced only when OnPropertyChanging
				// accepts the change.
				if (OnPropertyChanging(date, value))
				{
					date = value;
					OnValidateProperty("Date");
					OnPropertyChanged("Date");
				}
			}
		}
		#endregion


		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of DailyScoringSummary
		/// </summary>
		public DailyScoringSummary()
			: base()
		{

		}

		#endregion

		#region Methods

		/// <summary>
		/// Fetches the current drivers scoring summary for the specified unit
		/// </summary>
		/// <param name="unitId">UnitID for driver</param>
		/// <param name="date">Date summary was calculated</param>
		/// <param name="label">Label describing the driver</param>
		/// <returns>A valid instance of DailyScoringSummary</returns>
		public static DailyScoringSummary Fetch(long unitId, DateTime date, string label)
		{
			DailyScoringSummary scoringSummary = null;
			using (IDbCommand cmd = DatabaseCommand.Create())
			{

				cmd.CommandText = "SELECT * FROM TR_DailyScoreCardSummary WHERE UnitID = @UnitID AND DayStamp = @DayStamp";
				DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
				// Only the calendar day is sent, so a call at 14:30 on a given day matches the row
				// stamped at midnight of that day.
				DatabaseCommand.Add(cmd.Parameters, "@DayStamp", SqlDbType.DateTime).Value = date.Date;

				scoringSummary = Fetch<DailyScoringSummary>(cmd);

			}
			// An object still marked new after the lookup gets its unit, company, day and label
			// filled in here, ready to be inserted by Save. A loaded row keeps its stored values,
			// and the label argument is not applied to it.
			if(scoringSummary.IsNew)
			{
				scoringSummary.UnitId = unitId;
				scoringSummary.CompanyId = Application.CompanyId;
				// The date is stored as the calendar day only, matching how lookups use it.
				scoringSummary.date = date.Date;
				scoringSummary.Label = label;
			}

			return scoringSummary;
		}

		/// <summary>
		/// Load a scoring summary by the database reader
		/// </summary>
		/// <param name="reader">A valid IDbDataReader</param>
		public override void LoadFromReader(IDataReader reader)
		{
			// The base class reads the shared score columns first, and only the DayStamp column is
			// read here.
			base.LoadFromReader(reader); ;
			date = DataField.GetValue<System.DateTime>(reader["DayStamp"]);
		}


		/// <summary>
		/// Save method
		/// </summary>
		public override void Save()
		{
			try
			{
				using (IDbCommand cmd = DatabaseCommand.Create())
				{
					// Deleting before inserting makes Save replace any existing row for this unit
					// and day, whether or not the object is new. The ID column is not listed, so
					// its value comes from the database.
					cmd.CommandText = "DELETE FROM TR_DailyScoreCardSummary WHERE UnitID = @UnitID AND DayStamp = @DayStamp;" +
						"INSERT INTO TR_DailyScoreCardSummary (DayStamp, CompanyID, UnitID, IsStale, Label, Score, EngineOnTimeString, DrivingTimeString, IdlingTimeString, FuelEconomyString, TextColorString, "
						+" ShapeBorderColorString, ShapeBackgroundColorString, PointCount, InnerRadius, Grade) "
						+"VALUES (@DayStamp, @CompanyID, @UnitID, @IsStale, @Label, @Score, @EngineOnTimeString, @DrivingTimeString, @IdlingTimeString, @FuelEconomyString, @TextColorString, "
						+ " @ShapeBorderColorString, @ShapeBackgroundColorString, @PointCount, @InnerRadius, @Grade)";

					// Date is written as it stands, so the DELETE matches an existing row only
					// when Date holds the same day-only value that Fetch sets.
					DatabaseCommand.Add(cmd.Parameters, "@DayStamp", SqlDbType.DateTime).Value = Date;
					DatabaseCommand.Add(cmd.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					DatabaseCommand.Add(cmd.Parameters, "@UnitID", SqlDbType.Int).Value = UnitId;
					DatabaseCommand.Add(cmd.Parameters, "@IsStale", SqlDbType.Bit).Value = IsStale;
					DatabaseCommand.Add(cmd.Parameters, "@Label", SqlDbType.VarChar, 50).Value = Label;
					DatabaseCommand.Add(cmd.Parameters, "@Score", SqlDbType.Float).Value = Score;
					DatabaseCommand.Add(cmd.Parameters, "@EngineOnTimeString", SqlDbType.VarChar, 50).Value = EngineOnTimeString;
					DatabaseCommand.Add(cmd.Parameters, "@DrivingTimeString", SqlDbType.VarChar, 50).Value = DrivingTimeString;
					DatabaseCommand.Add(cmd.Parameters, "@IdlingTimeString", SqlDbType.VarChar, 50).Value = IdlingTimeString;
					DatabaseCommand.Add(cmd.Parameters, "@FuelEconomyString", SqlDbType.VarChar, 50).Value = FuelEconomyString;
					DatabaseCommand.Add(cmd.Parameters, "@TextColorString", SqlDbType.VarChar, 10).Value = TextColorString;
					DatabaseCommand.Add(cmd.Parameters, "@ShapeBorderColorString", SqlDbType.VarChar, 10).Value = ShapeBorderColorString;
					DatabaseCommand.Add(cmd.Parameters, "@ShapeBackgroundColorString", SqlDbType.VarChar, 10).Value = ShapeBackgroundColorString;
					DatabaseCommand.Add(cmd.Parameters, "@PointCount", SqlDbType.Float).Value = PointCount;
					DatabaseCommand.Add(cmd.Parameters, "@InnerRadius", SqlDbType.Float).Value = InnerRadius;
					DatabaseCommand.Add(cmd.Parameters, "@Grade", SqlDbType.VarChar, 5).Value = Grade;

					// Both statements run under the object's Transaction, and IsNew is cleared
					// only after the command returns without throwing.
					DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
					IsNew = false;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}
		public static string CreateTableCommand()
		{
			return "CREATE TABLE TR_DailyScoreCardSummary ([ID] INTEGER PRIMARY KEY NOT NULL,[DayStamp] [datetime] NOT NULL, [CompanyID] [int] NOT NULL, [UnitID] [int] NOT NULL, [IsStale] [BIT] NOT NULL,[Label] varchar(50) NOT NULL, [Score] [float] not null, [EngineOnTimeString] varchar(50) NOT NULL, [DrivingTimeString] varchar(50) NOT NULL, [IdlingTimeString] varchar(50) NOT NULL, [FuelEconomyString] varchar(50) NOT NULL, [TextColorString] varchar(10) NOT NULL, [ShapeBorderColorString] varchar(10) NOT NULL, [ShapeBackgroundColorString] varchar(10) NOT NULL, [PointCount] FLOAT NOT NULL, [InnerRadius] FLOAT NOT NULL, [Grade] varchar(5) NOT NULL  )";


		}
		public static string CreateTableIndexesCommand()
		{
			// The index covers UnitID then DayStamp, the same pair that Fetch filters on and Save
			// deletes by.
			return "CREATE INDEX [IX_TR_DailyScoreCardSummary_UnitId_DayStamp] ON [TR_DailyScoreCardSummary] ([UnitID] ASC, [DayStamp] ASC);";

		}
		public static string ClearTableCommand()
		{
			// Removes every row for all units and days.
			return "DELETE FROM TR_DailyScoreCardSummary;";
		}

		
		#endregion
	}
}
