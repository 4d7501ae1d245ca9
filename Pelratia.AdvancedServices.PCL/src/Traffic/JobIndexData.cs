/*
 * Reads one job's identifying data (customer, job number, web guid, order references and type
 * codes) from the TMS_JobsView view, looked up either by the job's id or by the web guid of one of
 * its stages. Each static method builds a parameterised command, passes it to the inherited
 * Fetch<JobIndexData>, and disposes the command on return. LoadFromReader copies a row into the
 * properties by column name. The same SELECT column list is repeated in all three queries and must
 * keep every name LoadFromReader reads.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using System.Data;

namespace Pelratia.AdvancedServices.Traffic
{
    public class JobIndexData : CompanyDataObject
    {
        public Int64 CustomerId { get; set; }
        public string CustomerAccountCode { get; set; }
        public Int64 JobNumber { get; set; }
        public string WebGuid { get; set; }
        public string OrderNumber { get; set; }
        public string ReferenceTwo { get; set; }
        public string ReferenceThree { get; set; }
        public string WorkTypeCode { get; set; }
        public string JobTypeCode { get; set; }
        public string DeliveryTypeCode { get; set; }
        public string CustomerName { get; set; }

        /// <summary>
        /// Starts every string property at an empty string rather than null, so an instance that
        /// was never loaded can be read without null checks.
        /// </summary>
        public JobIndexData()
            : base()
        {
            this.CustomerAccountCode = "";
            this.WebGuid = "";
            this.OrderNumber = "";
            this.ReferenceTwo = "";
            this.ReferenceThree = "";
            this.WorkTypeCode = "";
            this.JobTypeCode = "";
            this.DeliveryTypeCode = "";
            this.CustomerName = "";
        }

        public static JobIndexData Fetch(Int64 id)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT Id, CompanyId, CustomerId, CustomerCode, JobNumber, WebGuid, OrderNumber, Ref2, Ref3, WorkTypesCode, JobTypeCode, " +
                        "DeliveryTypeCode, CustomerName FROM TMS_JobsView WHERE Id = @Id";
                DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = id;

                return Fetch<JobIndexData>(cmd);
            }
        }

        /// <summary>
        /// Resolves a stage's web guid to its job: the subquery finds the JobId in TMS_JobStages
        /// for that company and guid, and the outer query reads that job. If no stage matches, the
        /// subquery yields NULL and Id = NULL matches no row; if several match, SQL Server raises
        /// an error because the subquery must return a single value.
        /// </summary>
        public static JobIndexData FetchFromStageGuid(int companyId, string stageGuid)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // WITH(NOLOCK) reads TMS_JobStages without taking shared locks, so the lookup can
                // see rows from uncommitted transactions.
                cmd.CommandText = "SELECT Id, CompanyId, CustomerId, CustomerCode, JobNumber, WebGuid, OrderNumber, Ref2, Ref3, WorkTypesCode, JobTypeCode, " +
                        "DeliveryTypeCode, CustomerName FROM TMS_JobsView WHERE Id = (SELECT JobId FROM TMS_JobStages WITH(NOLOCK) WHERE CompanyId = @CompanyId AND WebGuid = @StageGuid)";

                // Scoping by company means the same guid recorded under another company is not
                // matched.
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(cmd.Parameters, "@StageGuid", SqlDbType.VarChar, 50).Value = stageGuid;

                return Fetch<JobIndexData>(cmd);
            }

        }

        /// <summary>
        /// Runs the same query as the overload above but hands the caller's transaction to Fetch,
        /// so the read takes part in that transaction.
        /// </summary>
        public static JobIndexData FetchFromStageGuid(int companyId, string stageGuid, IDbTransaction transaction)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT Id, CompanyId, CustomerId, CustomerCode, JobNumber, WebGuid, OrderNumber, Ref2, Ref3, WorkTypesCode, JobTypeCode, " +
                        "DeliveryTypeCode, CustomerName FROM TMS_JobsView WHERE Id = (SELECT JobId FROM TMS_JobStages WITH(NOLOCK) WHERE CompanyId = @CompanyId AND WebGuid = @StageGuid)";

                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(cmd.Parameters, "@StageGuid", SqlDbType.VarChar, 50).Value = stageGuid;

                return Fetch<JobIndexData>(cmd, transaction);
            }

        }

        /// <summary>
        /// Columns are read by name, so their order in the SELECT does not matter, but several
        /// names differ from the properties: CustomerCode fills CustomerAccountCode, Ref2 and Ref3
        /// fill ReferenceTwo and ReferenceThree, and WorkTypesCode fills WorkTypeCode.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // Id and CompanyId are not declared in this class; they belong to the
            // CompanyDataObject base.
            this.Id = DataField.GetValue<Int64>(reader["Id"]);
            this.CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            this.CustomerId = DataField.GetValue<Int32>(reader["CustomerId"]);
            this.CustomerAccountCode = DataField.GetValue<string>(reader["CustomerCode"]);
            this.JobNumber = DataField.GetValue<Int64>(reader["JobNumber"]);
            this.WebGuid = DataField.GetValue<string>(reader["WebGuid"]);
            this.OrderNumber = DataField.GetValue<string>(reader["OrderNumber"]);
            this.ReferenceTwo = DataField.GetValue<string>(reader["Ref2"]);
            this.ReferenceThree = DataField.GetValue<string>(reader["Ref3"]);
            this.WorkTypeCode = DataField.GetValue<string>(reader["WorkTypesCode"]);
            this.JobTypeCode = DataField.GetValue<string>(reader["JobTypeCode"]);
            this.DeliveryTypeCode = DataField.GetValue<string>(reader["DeliveryTypeCode"]);
            this.CustomerName = DataField.GetValue<string>(reader["CustomerName"]);
        }
    }
}
