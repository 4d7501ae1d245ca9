/*
 * Holds the goods lines of one or more jobs and loads or deletes them by job id. The select
 * methods build parameterized commands on the Goods table, order lines by UID, and hand the
 * command to the inherited generic Fill. JobGuid is read only by the instance Delete and nothing
 * here sets it, so a caller must assign it before deleting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
	public class GoodsLineCollection : BaseObjectCollection<GoodsLine>
	{
        public string JobGuid { get; set; }
        
        
        #region Static Methods

        /// <summary>
        /// Load a GoodsCollection object from the database. Based on the Job.
        /// </summary>
        /// <param name="jobId"></param>
        /// <returns></returns>
        public static GoodsLineCollection Fill(string jobId)
        {
            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                //Create Query
                cmd.CommandText = "SELECT * FROM Goods WHERE JobId = @JobId ORDER BY UID ASC";
                DatabaseCommand.Add(cmd.Parameters, "@JobId", SqlDbType.VarChar, 50).Value = jobId;

                return Fill<GoodsLineCollection>(cmd);
            }
        }

	    public static GoodsLineCollection FetchAllByJobIds(string jobGuids)
	    {
            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                //Create Query
                List<string> parameterNames = new List<string>();
                // Null becomes an empty string and empty pieces are dropped; each id is trimmed of
                // spaces, then single quotes, then spaces again, so "'A1', B2 ,,C3" gives A1, B2
                // and C3, bound as @JobId0 to @JobId2.
                string[] ids = (jobGuids ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < ids.Length; i++)
                {
                    string parameterName = "@JobId" + i;
                    DatabaseCommand.Add(cmd.Parameters, parameterName, SqlDbType.VarChar, 50).Value = ids[i].Trim().Trim('\'').Trim();
                    parameterNames.Add(parameterName);
                }

                // With no ids the list becomes IN (NULL), which matches no row, so an empty input
                // yields an empty collection rather than an invalid statement.
                cmd.CommandText = string.Format("SELECT * FROM Goods WHERE JobId IN ({0}) ORDER BY UID ASC", parameterNames.Count > 0 ? string.Join(", ", parameterNames) : "NULL");

                return Fill<GoodsLineCollection>(cmd);
            }
	    }

        /// <summary>
        /// Takes the transaction as an argument, unlike Delete, which uses the collection's own
        /// Transaction and JobGuid.
        /// </summary>
        public static void RemoveAllForJob(string jobId, IDbTransaction transaction)
        {
            using (System.Data.IDbCommand cmd = DatabaseCommand.Create())
            {
                //Create Query
                cmd.CommandText = "DELETE FROM Goods WHERE JobId = @JobId";
                DatabaseCommand.Add(cmd.Parameters, "@JobId", SqlDbType.VarChar, 50).Value = jobId;

                //Execute Query
                DatabaseCommand.ExecuteNonQuery(cmd, transaction);
            }
        }
        

        #endregion

		public override void Delete()
		{
			using ( System.Data.IDbCommand cmd = DatabaseCommand.Create() )
			{
				//Create Query
				cmd.CommandText = "DELETE FROM Goods WHERE JobId = @JobId";
				DatabaseCommand.Add(cmd.Parameters, "@JobId", SqlDbType.VarChar, 50).Value = JobGuid;

				//Execute Query
				DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
			}
		}
	}
}
