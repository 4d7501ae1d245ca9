/*
 * Loads and deletes the reference rows of jobs in the JB_References table through parameterized
 * commands, either for one job or for a comma-separated list of job ids.
 */
using Pelratia.Base.ObjectModel;
using System.Collections.Generic;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Jobs
{
    public class JobReferencesCollection : BaseObjectCollection<JobReferences>
    {
        #region Public Properties

        public string JobGuid { get; set; }

        #endregion

        #region Public Methods

        public static JobReferencesCollection Fill(string jobGuid)
        {
            string sql = "SELECT * FROM JB_References WHERE JobId = @JobId";

            using(IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = sql;
                // The id goes in as a parameter rather than being spliced into the SQL text.
                cmd.Parameters.Add("@JobId", SqlDbType.NVarChar, 50).Value = jobGuid;
                return Fill<JobReferencesCollection>(cmd);
            }
        }

        public static JobReferencesCollection FetchAllByJobIds(string jobGuids)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                List<string> parameterNames = new List<string>();
                // A null list is treated as empty text; each comma-separated piece is trimmed and
                // blank pieces are skipped.
                string[] ids = (jobGuids ?? "").Split(',');

                for (int i = 0; i < ids.Length; i++)
                {
                    string id = ids[i].Trim();
                    if (id.Length == 0)
                        continue;

                    // Accepts SQL-style quoted ids: "'o''k'" becomes o'k, while an unquoted id
                    // passes through unchanged.
                    if (id.Length >= 2 && id.StartsWith("'") && id.EndsWith("'"))
                        id = id.Substring(1, id.Length - 2).Replace("''", "'");

                    // Names are numbered by accepted ids, not by position, so "'a', b,,c" yields
                    // @JobId0, @JobId1 and @JobId2 with the empty piece skipped.
                    string name = "@JobId" + parameterNames.Count;
                    cmd.Parameters.Add(name, SqlDbType.VarChar, 50).Value = id;
                    parameterNames.Add(name);
                }

                // The IN list contains only the generated parameter names, never the ids
                // themselves.
                cmd.CommandText = string.Format("SELECT * FROM JB_References WHERE JobId IN ({0})", string.Join(", ", parameterNames));
                return Fill<JobReferencesCollection>(cmd);
            }
        }

        /// <summary>
        /// Removes every stored row for JobGuid within this collection's Transaction; JobGuid must
        /// be assigned first, since neither factory method here assigns it, and the items held in
        /// memory are not touched.
        /// </summary>
        public override void Delete()
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM JB_References WHERE JobId = @JobId";
                cmd.Parameters.Add("@JobId", SqlDbType.VarChar, 50).Value = this.JobGuid;
                DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
            }
        }

        #endregion
    }
}
