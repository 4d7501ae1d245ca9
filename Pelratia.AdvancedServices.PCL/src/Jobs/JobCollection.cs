/*
 * Loads JobCollection instances from GlobalJobStatusView by building parameterised SQL commands
 * and handing them to the inherited Fill method. FillByJobIds builds an IN list with one parameter
 * per supplied id and selects only the JBID column. Fill(companyId, loadDate) selects every column
 * for one company and one load day, ordered by load reference and then by load sequence.
 */
using System;
using System.Linq;

namespace Pelratia.AdvancedServices.Jobs
{
	public partial class JobCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<Job>
   	{
        public JobCollection()
        {
        }

        /// <summary>
        /// Fills jobs by id
        /// </summary>
        /// <param name="jobIds"></param>
        /// <param name="transaction"></param>
        /// <returns></returns>
        public static JobCollection FillByJobIds(System.Collections.Generic.IEnumerable<string>  jobIds, System.Data.IDbTransaction transaction)
        {
            using (System.Data.IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
            {
                command.CommandText = "SELECT JBID FROM GlobalJobStatusView WHERE JBID IN (";

                // i numbers the parameters, so ids A and B give "... WHERE JBID IN (@JBID0,@JBID1)
                // ORDER BY JBID ASC".
                int i = 0;
                foreach (string jobId in jobIds)
                {
                    command.CommandText += "@JBID" + i;
                    // A null id is sent as an empty string rather than as a database null.
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@JBID" + i, System.Data.SqlDbType.NVarChar).Value = jobId ?? "";

                    // A comma follows every parameter except the last, judged against the total
                    // count of the sequence.
                    if (i + 1 < jobIds.Count())
                    {
                        command.CommandText += ",";
                    }
                    i++;
                }

                command.CommandText += ") ORDER BY JBID ASC";

                return Fill<JobCollection>(command, true, transaction);
            }
        }

        /// <summary>
        /// Filles all jobs that have the load date
        /// </summary>
        /// <param name="companyId"></param>
        /// <param name="loadDate"></param>
        /// <returns></returns>
        public static JobCollection Fill(int companyId, DateTime loadDate)
        {
            using (System.Data.IDbCommand command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM GlobalJobStatusView WHERE JBCompanyId = @JBCompanyId AND JBLoadDate = @JBLoadDate ORDER BY JBLoadRef ASC, JBLoadSequence ASC ";

                Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@JBCompanyId", System.Data.SqlDbType.Int).Value = companyId;
                // Only the date portion is sent, so a loadDate with a time of 14:30 is passed as
                // midnight of the same day.
                Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@JBLoadDate", System.Data.SqlDbType.DateTime).Value = loadDate.Date;

                return Fill<JobCollection>(command, false);
            }
        }
   }
}
