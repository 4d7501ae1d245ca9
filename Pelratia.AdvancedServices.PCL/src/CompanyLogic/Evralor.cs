/*
 * Adjusts scan and quantity data for two fixed company ids. ProcessScanOnCollectionJobs returns a
 * status extra code, replacing "COLL" with "COLC" when the job's manifest matches a specific
 * delivery and stage type. ProcessJobQuantityChange queues a job amendment when the manifest's
 * first quantity differs from its barcode count. Both methods catch and log any exception instead
 * of throwing it.
 */
using System;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.CompanyLogic
{
    public static class Evralor
    {
        public const int COMPANY_ID = 196;
        public const int IRELAND_COMPANY_ID = 130003047;

        /// <summary>
        /// Runs the same check with no transaction, passing null through to the manifest fetch.
        /// </summary>
        public static string ProcessScanOnCollectionJobs(StatusChange statusChange)
        {
            return ProcessScanOnCollectionJobs(statusChange, null);
        }

        public static string ProcessScanOnCollectionJobs(StatusChange statusChange, IDbTransaction transaction)
        {
            // The incoming code is the default result, so a non-matching company, a missing
            // manifest or an exception returns it unchanged.
            string statusExtra = statusChange.StatusExtra;

            try
            {
                if (statusChange.CompanyId == COMPANY_ID || statusChange.CompanyId == IRELAND_COMPANY_ID)
                {
                    Manifest manifest = Manifest.FetchByJobId(statusChange.JobGuid, transaction);

                    // All five tests must pass. A manifest with delivery type "SD+1" and stage
                    // "C", scanned with status code "1" and extra "COLL", turns "COLL" into
                    // "COLC".
                    if (manifest != null && manifest.DeliveryType == "SD+1" && manifest.StageType == "C" && statusChange.StatusCode == "1" && statusChange.StatusExtra == "COLL")
                    {
                        statusExtra = "COLC";
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is swallowed here and the caller still gets the unchanged code.
                Application.WriteLog(ex);
            }

            return statusExtra;
        }

        public static void ProcessJobQuantityChange(StatusChange statusChange, string user, IDbTransaction transaction)
        {
            try
            {
                if (statusChange.Manifest.CompanyId == COMPANY_ID || statusChange.CompanyId == IRELAND_COMPANY_ID)
                {
                    // For example, a first quantity of 5 with 4 barcodes queues an amendment
                    // setting Quantity1 to 4. An empty Quantities list throws, and the catch below
                    // logs it.
                    int originalQuantity = statusChange.Manifest.Quantities[0].Value;
                    int barcodeQuantity = statusChange.Manifest.BarcodeCollection.Count;

                    if (originalQuantity != barcodeQuantity)
                    {
                        JobAmendment jobAmendment = new JobAmendment();
                        jobAmendment.JobGuid = statusChange.Manifest.JobId;
                        jobAmendment.StageGuid = statusChange.Manifest.StageId;
                        jobAmendment.CompanyId = statusChange.Manifest.CompanyId;
                        jobAmendment.AmendedByCompany = statusChange.Manifest.TakenBy;
                        jobAmendment.AmendedByUser = user;
                        jobAmendment.AmendedDatetime = DateTime.Now;
                        jobAmendment.IsWebAmendment = true;
                        jobAmendment.FieldsToAmend.Add(new NameValueItem() { Key = "Quantity1", Value = barcodeQuantity });

                        // The amendment is queued as a sync entry inside the caller's transaction
                        // rather than applied directly.
                        BatchItem.QueueSyncEntry(jobAmendment, transaction);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure anywhere above is only logged, so no amendment is queued.
                Application.WriteLog(ex);
            }
        }
    }
}
