/*
 * Maps one leave allowance record for a staff member over a date span to the
 * STP_StaffLeaveAllowances table and back. Each property setter stores a value only when
 * OnPropertyChanging accepts the change, then validates it and raises the change notice, so
 * loading from the database and editing share one path. Save inserts a row built from the current
 * properties inside the object's Transaction, and LoadFromReader fills the properties from a row.
 * The static methods return the statements that create, index or empty the table. Remaining has no
 * column and is worked out from Allowance and Used.
 */
using System;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Xamarin.Forms;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.HumanResources
{
	public class StaffLeaveAllowance : CompanyDataObject
	{
		/// <summary>
		/// Links the allowance to a staff member; StaffLeaveAllowanceCollection.Fill selects rows
		/// by this value.
		/// </summary>
		private Int64 staffId;
		private DateTime fromDate;
		private DateTime toDate;
		private Double allowance;
		private Double used;
		private Double remaining;
		private Double pending;

		public Int64 StaffId
		{
			get { return staffId; }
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

		public DateTime FromDate
		{
			get { return fromDate; }
			set
			{
				if (OnPropertyChanging(fromDate, value))
				{
					fromDate = value;
					OnValidateProperty("FromDate");
					OnPropertyChanged("FromDate");
				}
			}
		}

		public DateTime ToDate
		{
			get { return toDate; }
			set
			{
				if (OnPropertyChanging(toDate, value))
				{
					toDate = value;
					OnValidateProperty("ToDate");
					OnPropertyChanged("ToDate");
				}
			}
		}

		public Double Allowance
		{
			get { return allowance; }
			set
			{
				if (OnPropertyChanging(allowance, value))
				{
					allowance = value;
					OnValidateProperty("Allowance");
					OnPropertyChanged("Allowance");
				}
			}
		}

		public Double Used
		{
			get { return used; }
			set
			{
				if (OnPropertyChanging(used, value))
				{
					used = value;
					OnValidateProperty("Used");
					OnPropertyChanged("Used");
				}
			}
		}

		/// <summary>
		/// Every read recomputes Allowance minus Used and stores it in the field, so a value given
		/// through the setter lasts only until the next read; for example Allowance 20 and Used 7.5
		/// read back as 12.5. The Allowance and Used setters raise no notice for Remaining.
		/// </summary>
		public Double Remaining
		{
			get  { return remaining = allowance - used;  }
			set
			{
				if (OnPropertyChanging(remaining, value))
				{
					remaining = value;  
					OnValidateProperty("Remaining");
					OnPropertyChanged("Remaining");
				}
			}
		}

		public Double Pending
		{
			get { return pending; }
			set
			{
				if (OnPropertyChanging(pending, value))
				{
					pending = value;
					OnValidateProperty("Pending");
					OnPropertyChanged("Pending");
				}
			}
		}

        public StaffLeaveAllowance()
        {
        }

		#region Database methods

		/// <summary>
		/// Writes a new row rather than updating one, and Remaining is not written. The command
		/// runs in the object's Transaction, and the using block disposes it even when execution
		/// throws.
		/// </summary>
		public override void Save()
		{ 
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "INSERT INTO STP_StaffLeaveAllowances (Id, CompanyId, StaffId, FromDate, ToDate, Allowance, Used, Pending, DateTimeCreated, DateTimeUpdated) " +
                                               "VALUES (@Id, @CompanyId, @StaffId, @FromDate, @ToDate, @Allowance, @Used, @Pending, @DateTimeCreated, @DateTimeUpdated);";

				DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
				DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
				DatabaseCommand.Add(command.Parameters, "@StaffId", SqlDbType.BigInt).Value = StaffId;
				DatabaseCommand.Add(command.Parameters, "@FromDate", SqlDbType.DateTime).Value = FromDate;
				DatabaseCommand.Add(command.Parameters, "@ToDate", SqlDbType.DateTime).Value = ToDate;
				DatabaseCommand.Add(command.Parameters, "@Allowance", SqlDbType.Float).Value = Allowance;
				DatabaseCommand.Add(command.Parameters, "@Used", SqlDbType.Float).Value = Used;
                DatabaseCommand.Add(command.Parameters, "@Pending", SqlDbType.Float).Value = Pending;
				DatabaseCommand.Add(command.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
				DatabaseCommand.Add(command.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;

				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
        }

		/// <summary>
		/// Removes the row whose Id matches this object, in the same Transaction that Save uses.
		/// </summary>
		public void Delete()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM [STP_StaffLeaveAllowances] WHERE Id = @Id";

                DatabaseCommand.Add(command.Parameters, "@Id", SqlDbType.BigInt).Value = Id;

				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}

		/// <summary>
		/// Every data column is NOT NULL except the two timestamps, so FromDate, ToDate and the
		/// three amounts always need a value.
		/// </summary>
		public static string CreateTableCommand()
		{
            return "CREATE TABLE [STP_StaffLeaveAllowances]( " +
                      "[Id] [BIGINT] NOT NULL, " +
                      "[CompanyId] [INT] NOT NULL, " +
                      "[StaffId] [BIGINT] NOT NULL, " +
                      "[FromDate] [DATETIME] NOT NULL, " +
                      "[ToDate] [DATETIME] NOT NULL, " +
                      "[Allowance] [FLOAT] NOT NULL, " +
                      "[Used] [FLOAT] NOT NULL, " +
                      "[Pending] [FLOAT] NOT NULL, " +
                      "[DateTimeCreated] [DATETIME] NULL, " +
                      "[DateTimeUpdated] [DATETIME] NULL);";
        }

		/// <summary>
		/// The StaffId index matches the per-staff lookup in StaffLeaveAllowanceCollection.Fill.
		/// </summary>
		public static string CreateTableIndexesCommand()
		{
            return "CREATE INDEX [IX_STP_StaffLeaveAllowances_StaffId] ON [STP_StaffLeaveAllowances] ([StaffId] ASC);";
        }

		/// <summary>
		/// Has no WHERE clause, so it empties the table for every company and staff member.
		/// </summary>
		public static string ClearTableCommand()
		{
			return "DELETE FROM STP_StaffLeaveAllowances";
		}

		/// <summary>
		/// Assigns through the properties, so each value passes OnPropertyChanging, validation and
		/// change notification as an edit would. The column names must match those in
		/// CreateTableCommand.
		/// </summary>
		public override void LoadFromReader(IDataReader reader)
		{
			Id = DataField.GetValue<Int64>(reader["Id"]);
			CompanyId = DataField.GetValue<Int32>(reader["CompanyId"]);
			StaffId = DataField.GetValue<Int32>(reader["StaffId"]);
			FromDate = DataField.GetValue<DateTime>(reader["FromDate"]);
			ToDate = DataField.GetValue<DateTime>(reader["ToDate"]);
			Allowance = DataField.GetValue<Double>(reader["Allowance"]);
			Used = DataField.GetValue<Double>(reader["Used"]);
            Pending = DataField.GetValue<Double>(reader["Pending"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
			DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
		}

		#endregion
	}
}
