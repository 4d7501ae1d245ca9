/*
 * Hands out per-company sequence numbers from the COMPANY_AutoNumbers table, with each sequence
 * chosen by a Label value that LabelString maps to the stored label text. Generate asks a stored
 * procedure for the next number and retries while the result is -1. Fetch only reads the stored
 * next number, and UpdateAutoNumber overwrites it.
 */
using System;
using System.Data;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core
{
	public static class AutoNumber
	{
		#region Public Methods
		/// <summary>
		/// Generates a unique number from the COMPANY_AutoNumbers
		/// </summary>
		/// <returns>The generated number.</returns>
		/// <param name="label">The label of the number sequence.</param>
		/// <param name="transaction">Transaction to join.</param>
		public static Int64 Generate(Int32 companyId, Label label, IDbTransaction transaction)
		{
			// -1 means no number was obtained; the loop runs until the stored procedure returns
			// anything else.
			Int64 rtnValue = -1;
			Int32 count = 0;
			while (rtnValue == -1)
			{
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.CommandText = "COMPANY_AutoNumbers_Generate";
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                    DatabaseCommand.Add(command.Parameters, "@Label", SqlDbType.NVarChar, 25).Value = LabelString(label);
                    // Runs inside the caller's transaction when one is passed.
                    rtnValue = DataField.GetValue<Int64>(DatabaseCommand.ExecuteScalar(command, transaction));
                    if (rtnValue != -1)
                    {
                        break;
                    }
                }
				count++;
				// At most five attempts are made. Attempts one to four each fail and sleep one
				// second, and a fifth -1 throws, so the caller waits about four seconds before the
				// exception.
				if (count == 5 && rtnValue == -1)
				{
					throw new Exception("An error has occurred please try repeating the process.");
				}
				// Blocks the calling thread for one second between attempts.
				System.Threading.Thread.Sleep(new TimeSpan(0, 0, 1));
			}

			return rtnValue;
		}
        #endregion
        #region Public Types

        /// <summary>
        /// Each value names one number sequence; adding a value needs a matching case in
        /// LabelString, or that method throws.
        /// </summary>
        public enum Label
		{
			TrafficJob,
			Load,
			TrafficInvoiceBatch,
			TrafficInvoiceNumber,
			TrafficUpliftBackup,
			TrafficJobQuotation,
			TrafficQuotationBatch,
			TrafficQuotationNumber,
		}
		#endregion
		#region Private Methods
		private static String LabelString(Label label)
		{
			String rtnValue;

			switch (label)
			{
				case Label.TrafficJob:
					rtnValue = "TMS_Jobs";
					break;
				case Label.Load:
					rtnValue = "TMS_Loads";
					break;
				case Label.TrafficInvoiceBatch:
					rtnValue = "TMS_InvoiceBatches";
					break;
				case Label.TrafficInvoiceNumber:
					rtnValue = "TMS_Invoices";
					break;
				case Label.TrafficUpliftBackup:
					rtnValue = "TMS_UpliftBackup";
					break;
				case Label.TrafficJobQuotation:
					rtnValue = "TMS_QuotedJobs";
					break;
				case Label.TrafficQuotationBatch:
					rtnValue = "TMS_QuoteBatches";
					break;
				case Label.TrafficQuotationNumber:
					rtnValue = "TMS_Quotes";
					break;
				// Reached for any integer cast to Label that none of the cases cover.
				default:
					throw new NotImplementedException();
			}

			return rtnValue;
		}

	    public static Int64 Fetch(Int32 companyId, Label label)
	    {
            using (var command = DatabaseCommand.Create())
            {
                // Only reads the number, outside any transaction; nothing is reserved, so a later
                // Generate can return a different value.
                command.CommandText = "SELECT NextNumber FROM COMPANY_AutoNumbers WITH(NOLOCK) WHERE CompanyId = @CompanyId AND Label = @Label";

                DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                DatabaseCommand.Add(command.Parameters, "@Label", SqlDbType.NVarChar, 25).Value = LabelString(label);

                return DataField.GetValue<Int64>(DatabaseCommand.ExecuteScalar(command, null));
            }
	    }

        /// <summary>
        /// Sets the next number of a sequence directly, outside any transaction. If no row matches
        /// the company and label, nothing is updated and no row is added.
        /// </summary>
        public static void UpdateAutoNumber(Int32 companyId, Label label, Int64 nextNumber)
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText = "UPDATE COMPANY_AutoNumbers SET NextNumber = @NextNumber WHERE CompanyId = @CompanyId AND Label = @Label";

                    DatabaseCommand.Add(command.Parameters, "@NextNumber", SqlDbType.BigInt).Value = nextNumber;
                    DatabaseCommand.Add(command.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
                    DatabaseCommand.Add(command.Parameters, "@Label", SqlDbType.NVarChar, 25).Value = LabelString(label);

                    DatabaseCommand.ExecuteNonQuery(command, null);
                }
            }
            catch(Exception ex)
            {
                // Logs the failure, then rethrows it to the caller.
                Application.WriteLog(ex);
                throw ex;
            }
        }
        #endregion
    }
}
