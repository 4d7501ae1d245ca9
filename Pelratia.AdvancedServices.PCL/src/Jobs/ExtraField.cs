using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// Extra field for a job.
	/// </summary>
	public class ExtraField : CompanyDataObject
	{
		/// <summary>
		/// Table shared by every query and schema script in this file.
		/// </summary>
		internal const string TABLE_NAME = "JB_JobExtraFields";
		internal const string InsertSql = "INSERT INTO JB_JobExtraFields (ID, JobID, CompanyID, JobExtraFieldName, JobExtraFieldValue) VALUES";

		#region Properties
		
		private string jobGuid;

		/// <summary>
		/// Parent job guid.
		/// </summary>
		public string JobGuid
		{
			get { return jobGuid; }
			set
			{
				if (OnPropertyChanging(jobGuid, value))
				{
					jobGuid = value;
					OnValidateProperty("JobGuid");
					OnPropertyChanged("JobGuid");
				}
			}
		}
		
		private string name;

		/// <summary>
		/// Name of the field.
		/// </summary>
		public string Name
		{
			get { return name; }
			set
			{
				if (OnPropertyChanging(name, value))
				{
					name = value;
					OnValidateProperty("Name");
					OnPropertyChanged("Name");
				}
			}
		}
		
		private string _value;

		/// <summary>
		/// Value of the field.
		/// </summary>
		public string Value
		{
			get { return _value; }
			set
			{
				if (OnPropertyChanging(_value, value))
				{
					_value = value;
					OnValidateProperty("Value");
					OnPropertyChanged("Value");
				}
			}
		}
		
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public ExtraField()
			: base()
		{
			jobGuid = "";
			name = "";
			_value = "";
		}

		/// <summary>
		/// Required for DataAccess utility functions.
		/// </summary>
		/// <param name="reader">Data reader.</param>
		public override void LoadFromReader(IDataReader reader)
		{
			// Column names here must match those in CreateTableCommand.
			Id = DataField.GetValue<long>(reader["ID"]);
			CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
			jobGuid = DataField.GetValue<string>(reader["JobID"]);
			name = DataField.GetValue<string>(reader["JobExtraFieldName"]);
			_value = DataField.GetValue<string>(reader["JobExtraFieldValue"]);
		}
		
		/// <summary>
		/// Inserts the extra field.
		/// </summary>
		public override void Save()
		{
			try
			{
				using (IDbCommand command = DatabaseCommand.Create())
				{
                    // ID is left out of the column list, so the database numbers the row, and
                    // last_insert_rowid() hands that number back as the field's Id.
                    command.CommandText = "INSERT INTO JB_JobExtraFields (JobID, CompanyID, JobExtraFieldName, JobExtraFieldValue) VALUES (@JobID, @CompanyID, @JobExtraFieldName, @JobExtraFieldValue); SELECT last_insert_rowid();";

                    DatabaseCommand.Add(command.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobGuid;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
					// Lengths match the 255 character columns in CreateTableCommand.
					DatabaseCommand.Add(command.Parameters, "@JobExtraFieldName", SqlDbType.NVarChar, 255).Value = name;
					DatabaseCommand.Add(command.Parameters, "@JobExtraFieldValue", SqlDbType.NVarChar, 255).Value = _value;

					Id = DataField.GetValue<long>(DatabaseCommand.ExecuteScalar(command, Transaction));
				}
			}
			catch (Exception ex)
			{
				// The error is logged before it is passed on to the caller.
				Core.Application.WriteLog(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Deletes the extra field.
		/// </summary>
		public void Delete()
		{
			try
			{
				using (IDbCommand command = DatabaseCommand.Create())
				{
					// Every row for this job with this name is removed, so duplicate names go
					// together.
					command.CommandText = "DELETE FROM JB_JobExtraFields WHERE JobId = @JobId AND JobExtraFieldName = @Key";

					// Named @JobID while the SQL uses @JobId, so the parameter match relies on the
					// database ignoring case in names.
					DatabaseCommand.Add(command.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobGuid;
					DatabaseCommand.Add(command.Parameters, "@Key", SqlDbType.NVarChar, 150).Value = name;

					DatabaseCommand.ExecuteNonQuery(command, Transaction);
				}
			}
			catch (Exception ex)
			{
				Core.Application.WriteLog(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Load a specific extrafield and job id and key.
		/// </summary>
		/// <param name="jobId">Job id.</param>
		/// <param name="key">key of the entry.</param>
		/// <param name="transaction">Transaction.</param>
        public static ExtraField Fetch(string jobId, string key, IDbTransaction transaction)
        {
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Fetch returns one ExtraField even if several rows share this job and name.
				command.CommandText = "SELECT * FROM JB_JobExtraFields WHERE JobId = @JobId AND JobExtraFieldName = @Key";

				DatabaseCommand.Add(command.Parameters, "@JobID", SqlDbType.VarChar, 50).Value = jobId;
				DatabaseCommand.Add(command.Parameters, "@Key", SqlDbType.NVarChar, 150).Value = key;
				
				return Fetch<ExtraField>(command, transaction);
			}
		}	
		
		/// <summary>
		/// Create script for table for schema update.
		/// </summary>
		public static string CreateTableCommand()
		{
			// ID is the primary key, numbered by the database; every other column allows null.
			return "CREATE TABLE [JB_JobExtraFields]([ID] INTEGER NULL,[JobID] [varchar](50) NULL,[CompanyID] [int] NULL,[JobExtraFieldName] [nvarchar](255) NULL,[JobExtraFieldValue] [nvarchar](255) NULL,PRIMARY KEY (ID))";
		}
		
		/// <summary>
		/// Create script for indexes for schema update.
		/// </summary>
		public static string CreateTableIndexesCommand()
		{
			// JobID is indexed because every read and delete filters on it.
			return "CREATE INDEX [IX_JB_JobExtraFields_JobID] ON [JB_JobExtraFields] ([JobID] ASC);";
		}

		/// <summary>
		/// Create script for clearing table.
		/// </summary>
		public static string ClearTableCommand()
		{
			return "DELETE FROM JB_JobExtraFields";
		}
	}
}
