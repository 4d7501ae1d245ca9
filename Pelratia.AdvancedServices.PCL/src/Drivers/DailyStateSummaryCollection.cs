/*
 * Builds per-day manifest state counts for a month, or a single summary across a date range, keyed
 * by vehicle registration or by driver. Fill and FillByDriver first add one DailyStateSummary per
 * day from 1 to daysInMonth. They then run one query grouped by LoadDate and State and write each
 * row's count onto the entry with the same date. FetchRangeSummary and FetchRangeSummaryByDriver
 * group by State only, and a company setting can make them leave out manifests whose status is
 * marked complete. The month fills log any exception and return what they built, while the range
 * fetches let exceptions reach the caller.
 */
using System;
using System.Linq;
using System.Data;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Drivers
{
    public class DailyStateSummaryCollection : BaseObjectCollection<DailyStateSummary>
	{
		#region Methods

        /// <summary>
        /// daysInMonth comes from the caller and is not checked against the month. Passing 31 for
        /// February of a non-leap year throws at day 29; the catch logs it, and the caller gets 28
        /// entries and no counts.
        /// </summary>
        public static DailyStateSummaryCollection Fill(int daysInMonth, int month, int year, string registration)
        {
            DailyStateSummaryCollection dailyStateSummaryCollection = new DailyStateSummaryCollection();
            try
            {
				#region Create valid days

                // The entries exist before the query runs, so days with no manifests still appear
                // with all counts at zero.
                for (int day = 1; day <= daysInMonth; day++)
					dailyStateSummaryCollection.Add(new DailyStateSummary() {Day = new DateTime(year, month, day), Registration = registration });
					
				#endregion
				
					// A null or empty registration yields the zero-count calendar without touching
					// the database.
					if (!string.IsNullOrEmpty(registration))
					{
				#region Get day results		
							
						using (var cmd = DatabaseCommand.Create())
						{
							cmd.CommandText = "SELECT LoadDate, State, COUNT(DISTINCT LoadId) As Count " +
												"FROM Manifests " +
												"WHERE VehicleReg = @VehicleReg " +
												"AND LoadDate BETWEEN @FromDate AND @ToDate " +
												"GROUP BY LoadDate, State";
							cmd.Parameters.Clear();
							cmd.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = new DateTime(year, month, 1);
							// Both bounds are midnight values, and BETWEEN is inclusive, so a
							// LoadDate stored as the last day at midnight is included.
							cmd.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = new DateTime(year, month, daysInMonth);
							cmd.Parameters.Add("@VehicleReg", SqlDbType.NVarChar, 50).Value = registration;
							using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
							{
								while (reader.Read())
								{
									// Rows are matched by exact DateTime equality, so a LoadDate
									// carrying a time part matches no entry and its row is
									// skipped. SingleOrDefault would throw on duplicate dates,
									// which the loop above cannot create.
									var day = dailyStateSummaryCollection.Where(o => o.Day == DataField.GetValue<DateTime>(reader["LoadDate"])).SingleOrDefault();
									if (day != null)
									{
										// State values outside the handled cases fall through the
										// switch and are ignored.
										switch (DataField.GetValue<int>(reader["State"]))
										{
											case (int)ManifestState.Acknowledged: //Acknowlegged
												day.AcknowlegedCount = DataField.GetValue<Int32>(reader["Count"]);
												break;
											case (int)ManifestState.Deleted: //Deleted
												day.DeletedCount = DataField.GetValue<Int32>(reader["Count"]);
												break;
											case (int)ManifestState.Amended: //Amended
											case (int)ManifestState.New: //New
												// Amended and New come back as separate rows for the
												// same date, so both are added into one counter that
												// starts at zero: 2 amended and 3 new give 5.
												// Assigning through the property also raises
												// HasAmendmentsOrNew.
												day.AmendedOrNewCount += DataField.GetValue<Int32>(reader["Count"]);
												break;
										}
									}
								}
								reader.Close();
							}
						}
				#endregion		
					}
            }
            catch (Exception ex)
            {
                // Any failure, including the DateTime construction above, is logged and swallowed,
                // so callers cannot tell an error from a month with no manifests.
                Application.WriteLog(ex);
            }
            return dailyStateSummaryCollection;
        }

        /// <summary>
        /// Same as Fill but filtered on DriverID; the driver value is stored in each entry's
        /// Registration.
        /// </summary>
        public static DailyStateSummaryCollection FillByDriver(int daysInMonth, int month, int year, string driver)
        {
            DailyStateSummaryCollection dailyStateSummaryCollection = new DailyStateSummaryCollection();
            try
            {
				#region Create valid days

                for (int day = 1; day <= daysInMonth; day++)
					dailyStateSummaryCollection.Add(new DailyStateSummary() {Day = new DateTime(year, month, day), Registration = driver });
					
				#endregion
				
					if (!string.IsNullOrEmpty(driver))
					{
				#region Get day results		
							
						using (var cmd = DatabaseCommand.Create())
						{
							cmd.CommandText = "SELECT LoadDate, State, COUNT(DISTINCT LoadId) As Count " +
												"FROM Manifests " +
												"WHERE DriverID = @DriverID " +
												"AND LoadDate BETWEEN @FromDate AND @ToDate " +
												"GROUP BY LoadDate, State";
							cmd.Parameters.Clear();
							cmd.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = new DateTime(year, month, 1);
							cmd.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = new DateTime(year, month, daysInMonth);
							cmd.Parameters.Add("@DriverID", SqlDbType.NVarChar, 50).Value = driver;
							using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
							{
								while (reader.Read())
								{
									var day = dailyStateSummaryCollection.Where(o => o.Day == DataField.GetValue<DateTime>(reader["LoadDate"])).SingleOrDefault();
									if (day != null)
									{
										switch (DataField.GetValue<int>(reader["State"]))
										{
											case (int)ManifestState.Acknowledged: //Acknowlegged
												day.AcknowlegedCount = DataField.GetValue<Int32>(reader["Count"]);
												break;
											case (int)ManifestState.Deleted: //Deleted
												day.DeletedCount = DataField.GetValue<Int32>(reader["Count"]);
												break;
											case (int)ManifestState.Amended: //Amended
											case (int)ManifestState.New: //New
												day.AmendedOrNewCount += DataField.GetValue<Int32>(reader["Count"]);
												break;
										}
									}
								}
								reader.Close();
							}
						}
				#endregion		
					}
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
            }
            return dailyStateSummaryCollection;
        }

		/// <summary>
		/// Widens one date to a whole-day range: 5 March at 14:30 becomes 5 March 00:00:00 to
		/// 23:59:59.
		/// </summary>
		public static DailyStateSummary FetchRangeSummary(string registration, DateTime day)
		{
            return FetchRangeSummary(registration, new DateTime(day.Year, day.Month, day.Day, 0,0,0), new DateTime(day.Year, day.Month, day.Day, 23, 59, 59));
		}

		public static DailyStateSummary FetchRangeSummary(string registration, DateTime fromDate, DateTime toDate)
		{
				// Day takes only the date part of fromDate, even when the range spans several
				// days.
				var summary = new DailyStateSummary() {Registration = registration, Day = fromDate.Date };
				
				
				// Without a key, the summary is returned with zero counts and no query runs.
				if (!string.IsNullOrEmpty(registration))
				{
					// The company setting is read on every call and decides whether completed
					// manifests are counted.
					bool excludeManifestsWithCompleteStatus = ClientDataCache.GetCompanySettingToType<bool>("ExcludeManifestWithCompleteStatus");
				
					using (var cmd = DatabaseCommand.Create())
					{
						// When the setting is on, {0} adds a LEFT OUTER JOIN to JB_Statuses on
						// StatusCode and StatusExtra, and {1} drops rows whose status is flagged
						// complete. IFNULL treats a manifest with no matching status row as not
						// complete, so it is still counted. When the setting is off, both slots
						// are empty; the trailing spaces keep the SQL keywords apart either way.
						cmd.CommandText =	string.Format("SELECT State, COUNT(DISTINCT M.LoadId) As Count " +
											"FROM Manifests M {0}" +
											"WHERE M.VehicleReg = @VehicleReg " +
											"AND M.LoadDate BETWEEN @FromDate AND @ToDate {1}" + 
											"GROUP BY State", 
                                            excludeManifestsWithCompleteStatus ? "LEFT OUTER JOIN JB_Statuses S ON S.StatusCode = M.StatusCode AND S.StatusExtra = M.StatusExtra " : "",
                                            excludeManifestsWithCompleteStatus ? "AND IFNULL(S.IsCompleteStatus, 0) <> 1 " : "");

						cmd.Parameters.Clear();
						cmd.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = fromDate;
						cmd.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = toDate;
						cmd.Parameters.Add("@VehicleReg", SqlDbType.NVarChar, 50).Value = registration;
						using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
						{
							// One row per State across the whole range, with no date matching;
							// amended and new rows are summed as in Fill.
							while (reader.Read())
							{
								switch (DataField.GetValue<int>(reader["State"]))
								{
									case (int)ManifestState.Acknowledged: //Acknowlegged
										summary.AcknowlegedCount = DataField.GetValue<Int32>(reader["Count"]);
										break;
									case (int)ManifestState.Deleted: //Deleted
										summary.DeletedCount = DataField.GetValue<Int32>(reader["Count"]);
										break;
									case (int)ManifestState.Amended: //Amended
									case (int)ManifestState.New: //New
										summary.AmendedOrNewCount += DataField.GetValue<Int32>(reader["Count"]);
										break;
								}
							}
						}
					}
				}
                // There is no try/catch here, so database or setting errors propagate to the
                // caller.
                return summary;
            }
		
		/// <summary>
		/// Whole-day overload for a driver, built the same way as the registration overload.
		/// </summary>
		public static DailyStateSummary FetchRangeSummaryByDriver(string driver, DateTime day)
		{
            return FetchRangeSummaryByDriver(driver, new DateTime(day.Year, day.Month, day.Day, 0, 0, 0), new DateTime(day.Year, day.Month, day.Day, 23, 59, 59));
		}

		/// <summary>
		/// Driver-keyed copy of FetchRangeSummary; the driver value is stored in Registration.
		/// </summary>
		public static DailyStateSummary FetchRangeSummaryByDriver(string driver, DateTime fromDate, DateTime toDate)
		{
				var summary = new DailyStateSummary() {Registration = driver, Day = fromDate.Date };
				
				
				if (!string.IsNullOrEmpty(driver))
				{
					bool excludeManifestsWithCompleteStatus = ClientDataCache.GetCompanySettingToType<bool>("ExcludeManifestWithCompleteStatus");

                    using (var cmd = DatabaseCommand.Create())
					{
						cmd.CommandText =	string.Format("SELECT State, COUNT(DISTINCT M.LoadId) As Count " +
											"FROM Manifests M {0}" +
											"WHERE M.DriverID = @DriverID " +
											"AND M.LoadDate BETWEEN @FromDate AND @ToDate {1}" + 
											"GROUP BY State",
                                            excludeManifestsWithCompleteStatus ? "LEFT OUTER JOIN JB_Statuses S ON S.StatusCode = M.StatusCode AND S.StatusExtra = M.StatusExtra " : "",
                                            excludeManifestsWithCompleteStatus ? "AND IFNULL(S.IsCompleteStatus, 0) <> 1 " : ""); 

						cmd.Parameters.Clear();
						cmd.Parameters.Add("@FromDate", SqlDbType.DateTime).Value = fromDate;
						cmd.Parameters.Add("@ToDate", SqlDbType.DateTime).Value = toDate;
						cmd.Parameters.Add("@DriverID", SqlDbType.NVarChar, 50).Value = driver;
						using (IDataReader reader = DatabaseCommand.ExecuteReader(cmd))
						{
							while (reader.Read())
							{
								switch (DataField.GetValue<int>(reader["State"]))
								{
									case (int)ManifestState.Acknowledged: //Acknowlegged
										summary.AcknowlegedCount = DataField.GetValue<Int32>(reader["Count"]);
										break;
									case (int)ManifestState.Deleted: //Deleted
										summary.DeletedCount = DataField.GetValue<Int32>(reader["Count"]);
										break;
									case (int)ManifestState.Amended: //Amended
									case (int)ManifestState.New: //New
										summary.AmendedOrNewCount += DataField.GetValue<Int32>(reader["Count"]);
										break;
								}
							}
						}
					}
				}
                return summary;
            }
		#endregion
    }
}
