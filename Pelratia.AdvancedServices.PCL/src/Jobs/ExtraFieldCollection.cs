using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Collections.Generic;
using System.Data;

namespace Pelratia.AdvancedServices.Jobs
{
	/// <summary>
	/// Collection of extra fields for a job.
	/// </summary>
	public class ExtraFieldCollection : BaseObjectCollection<ExtraField>
	{
		/// <summary>
		/// Job guid for collection.
		/// </summary>
		public string JobGuid { get; set; }

		/// <summary>
		/// Fills the collection with the specified value.
		/// </summary>
		/// <param name="jobGuid">Job guid.</param>
		public static ExtraFieldCollection Fill(string jobGuid)
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				// Returns every extra field stored for the job, in no set order.
				command.CommandText = "SELECT * FROM JB_JobExtraFields WHERE JobId = @JobId";
				DatabaseCommand.Add(command.Parameters, "@JobId", SqlDbType.VarChar, 50).Value = jobGuid;

				return Fill<ExtraFieldCollection>(command);
			}
		}
        
        /// <summary>
        /// Returns the ExtraField records with the JobId that is contained within the comma delimted list of strings 
        /// provided in the string
        /// </summary>
        /// <param name="jobGuids">Comma delimited job guids.</param>
        public static ExtraFieldCollection FetchAllByJobIds(string jobGuids)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // A null list is treated as empty. An empty list still yields one empty id, so the
                // IN list is never empty and the SQL stays valid.
                string[] ids = (jobGuids ?? "").Split(',');
                List<string> parameterNames = new List<string>();

                for (int i = 0; i < ids.Length; i++)
                {
                    // One parameter per id keeps the values out of the SQL text. For "'a', 'b'"
                    // the query gets @JobId0 = a and @JobId1 = b.
                    string parameterName = "@JobId" + i;
                    parameterNames.Add(parameterName);
                    // Spaces and then single quotes are stripped, so ids quoted as in SQL text
                    // still match.
                    DatabaseCommand.Add(command.Parameters, parameterName, SqlDbType.VarChar, 50).Value = ids[i].Trim().Trim('\'');
                }

                command.CommandText = String.Format("SELECT * FROM JB_JobExtraFields WHERE JobId IN ({0})", String.Join(", ", parameterNames));
                
                return Fill<ExtraFieldCollection>(command);
            }
        }

		/// <summary>
		/// Delete the extra fields for a job.
		/// </summary>
		public override void Delete()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{				
				// Removes every extra field of JobGuid in one statement, whatever the collection
				// holds.
				command.CommandText = "DELETE FROM JB_JobExtraFields WHERE JobId = @JobId";

				// JobGuid must be set on the collection first; Fill does not set it.
				DatabaseCommand.Add(command.Parameters, "@JobId", SqlDbType.VarChar, 50).Value = JobGuid;
				
				DatabaseCommand.ExecuteNonQuery(command, Transaction);
			}
		}
	}
}
