/*
 * Loads the active owner rows for several jobs at once from one comma-separated list of job GUIDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Jobs
{
    internal class MobileJobOwnerCollection : BaseObjectCollection<MobileJobOwner>
    {
        #region Database

        public static MobileJobOwnerCollection FetchAllByJobIds(string jobGuid)   
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                List<string> parameterNames = new List<string>();
                if (!String.IsNullOrEmpty(jobGuid))
                {
                    // Each piece is trimmed of spaces, then of single quotes, and bound as its own
                    // parameter. For example, "'a1', 'b2'" binds @JobGuid0 = a1 and @JobGuid1 =
                    // b2.
                    foreach (string part in jobGuid.Split(','))
                    {
                        string parameterName = "@JobGuid" + parameterNames.Count;
                        DatabaseCommand.Add(cmd.Parameters, parameterName, SqlDbType.VarChar, 50).Value = part.Trim().Trim('\'');
                        parameterNames.Add(parameterName);
                    }
                }

                // Only parameter names go into the SQL text; the GUID values travel as parameters.
                cmd.CommandText = String.Format("SELECT * FROM JB_MobileJobOwner WHERE JobGuid IN ({0}) AND IsDeleted = 0", String.Join(",", parameterNames.ToArray()));
                return Fill<MobileJobOwnerCollection>(cmd);
            }
        }
        #endregion
    }
}
