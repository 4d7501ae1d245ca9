/*
 * Loads the jobs allocated to a mobile user for a load date, and rewrites one day's
 * GlobalJobStatusView rows from an XML feed. There are two ways to read. FillByGuid reads full job
 * rows, fetches owners, goods lines, references, extra fields and restrictions in one batch each,
 * and pairs them with the jobs by GUID. The private Fill instead loads each job on its own by
 * GUID. Writing is done by RefreshForDay, which deletes the day's rows and then calls
 * BeginBulkInsert, BulkInsert once per job and BulkCommit. These three methods share the
 * StringBuilder fields as buffers of SQL value rows and DELETE statements. All of the writing runs
 * in one transaction that is rolled back on any exception.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// The instance carries bulk-insert state between BeginBulkInsert and BulkCommit, so each bulk
    /// run needs its own instance, as RefreshForDay creates.
    /// </summary>
    public class AllocatedJobCollection : BaseObjectCollection<AllocatedJob> 
    {
        /// <summary>
        /// True until the first job row is buffered, so BulkInsert writes SqlHelper.RowSeparator
        /// only between job rows; the child buffers test their own Length instead.
        /// </summary>
        bool isFirstInsert;
        /// <summary>
        /// Holds parenthesised GlobalJobStatusView value rows joined by SqlHelper.RowSeparator.
        /// BulkCommit splits on that separator, so a job value containing the separator text would
        /// be split as well.
        /// </summary>
        StringBuilder jobInsertSql;
        StringBuilder jobDeleteSql;

        /// <summary>
        /// Goods-line value rows, plus one DELETE statement per job that carried a
        /// GoodsLineCollection element.
        /// </summary>
        StringBuilder goodsLineInsertSql;
        StringBuilder goodsLineDeleteSql;

        /// <summary>
        /// Reference value rows and the per-job DELETE statements for JB_References.
        /// </summary>
        StringBuilder referencesInsertSql;
        StringBuilder referencesDeleteSql;

        /// <summary>
        /// Extra-field value rows and the per-job DELETE statements for JB_JobExtraFields.
        /// </summary>
        StringBuilder extraFieldInsertSql;
        StringBuilder extraFieldDeleteSql;

        /// <summary>
        /// Restriction value rows and the per-job DELETE statements for JB_Restrictions.
        /// </summary>
        StringBuilder restrictionInsertSql;
        StringBuilder restrictionDeleteSql;

        /// <summary>
        /// Returns the user's non-deleted allocations whose owner row has this LoadDate, ordered by
        /// company, load reference and load sequence. The query returns the whole job row so that
        /// FillByGuid can build Job objects straight from the reader.
        /// </summary>
        public static AllocatedJobCollection Fill(long mobileUserId, DateTime loadDate)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                 command.CommandText = "SELECT J.* FROM JB_MobileJobOwner AS O LEFT OUTER JOIN GlobalJobStatusView AS J ON O.JobGuid = J.JBID " +
                                         " WHERE O.MobileUserId = @MobileUserId AND O.IsDeleted = 0 AND O.LoadDate = @LoadDate" + 
                                       " ORDER BY J.JBCompanyID ASC, J.JBLoadRef ASC, J.JBLoadSequence ASC";

                // Both values are bound as typed parameters. The date is compared for equality, so
                // a loadDate carrying a time of day matches only rows stored with exactly that
                // time.
                DatabaseCommand.Add(command.Parameters, "@MobileUserId", SqlDbType.BigInt).Value = mobileUserId;
                DatabaseCommand.Add(command.Parameters, "@LoadDate", SqlDbType.DateTime).Value = loadDate;

                return FillByGuid(command);
            }
        }

        /// <summary>
        /// Narrows the allocation to one haulier company, load date and load reference. Here the
        /// date is matched on the job's JBLoadDate rather than on the owner row. Only JobGuid is
        /// selected, so the private Fill loads each job separately.
        /// </summary>
        public static AllocatedJobCollection Fill(int haulierCompanyId, long mobileUserId, DateTime loadDate, string loadReference)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT JobGuid FROM JB_MobileJobOwner AS O LEFT OUTER JOIN GlobalJobStatusView AS J ON J.JBID = O.JobGuid" +
                                      " WHERE (O.MobileUserId = @MobileUserId AND O.IsDeleted = 0) AND J.JBCompanyID = @HaulierCompanyId AND J.JBLoadDate = @LoadDate AND J.JBLoadRef = @LoadRef ORDER BY J.JBLoadRef ASC, J.JBLoadSequence ASC";

                DatabaseCommand.Add(command.Parameters, "@MobileUserId", SqlDbType.BigInt).Value = mobileUserId;
                DatabaseCommand.Add(command.Parameters, "@HaulierCompanyId", SqlDbType.Int).Value = haulierCompanyId;
                DatabaseCommand.Add(command.Parameters, "@LoadDate", SqlDbType.DateTime).Value = loadDate;
                DatabaseCommand.Add(command.Parameters, "@LoadRef", SqlDbType.VarChar, 10).Value = loadReference;

                return Fill(command);
            }
        }

        /// <summary>
        /// Replaces the stored status rows for loadDate with the jobs in xml. The XML is expected
        /// to hold one child element per job, each wrapping a Job element. When xml has no child
        /// elements the method returns without touching the database, so an empty feed never clears
        /// a day.
        /// </summary>
        public static void RefreshForDay(DateTime loadDate, XElement xml)
        {
            if (!xml.HasElements) {
                return;
            }
            // Do everything in a transaction so as not to hamper the users.
            using (TransactionCoordinator transaction = TransactionCoordinator.NewTransactionCoordinator()) {
                try {
                    // The transaction starts before any read, so the lookup, the delete and the
                    // bulk insert all run on transaction.Transaction.
                    transaction.BeginTransaction();

                    // There are x jobs in the XML, there may also be x jobs in the db.
                    // If they exist in the database does jobs status change table have a better status that says for example it's been collected
                    // If this is the case update xml so that it says it has been collected.
                    JobCollection dbJobs = JobCollection.FillByJobIds(xml.Elements().Elements("Job").Elements("JobGuid").Select(o => o.Value), transaction.Transaction);

                    // The existing jobs were read above, before this delete, so the statuses they
                    // carry are still available when each XML job is merged. Every row with this
                    // load date is removed, including rows for jobs that are no longer in the
                    // feed.
                    using (IDbCommand command = DatabaseCommand.Create()) {
                        command.CommandText = "DELETE FROM GlobalJobStatusView WHERE JBLoadDate = @LoadDate";
                        DatabaseCommand.Add(command.Parameters, "@LoadDate", SqlDbType.DateTime).Value = loadDate;
                        DatabaseCommand.ExecuteNonQuery(command, transaction.Transaction);
                    }

                    // This collection serves only as a SQL buffer; no AllocatedJob items are added
                    // to it.
                    AllocatedJobCollection jobs = new AllocatedJobCollection();
                    // Creates empty buffers tied to this transaction; BulkCommit later executes on
                    // it.
                    jobs.BeginBulkInsert(transaction.Transaction);
                    foreach (XElement xmlJob in xml.Elements()) {
                        Job dbJob = null;
                        JobStatusChange job_latestDeviceStatus = null; 

                        // Each child must contain a Job element with a JobGuid. A child without
                        // one throws a NullReferenceException, which rolls back the whole refresh,
                        // delete included.
                        XElement job = xmlJob.Element("Job");
                        dbJob = dbJobs.Where(o => o.JobGuid == job.Element("JobGuid").Value).FirstOrDefault();
                        // The newest device-reported status for this GUID, read inside the
                        // transaction; null when none exists.
                        job_latestDeviceStatus = JobStatusChange.FindLatestDeviceStatus(job.Element("JobGuid").Value, transaction.Transaction);

                        if (dbJob != null) {
                            // Removing the match shrinks the list for later lookups. If the feed
                            // repeats a GUID, only the first occurrence is merged with the stored
                            // job; later ones go in as the feed has them.
                            dbJobs.Remove(dbJob);
                            // Jobs flagged IsNew are written exactly as the feed gives them.
                            if (!dbJob.IsNew) {
                                // The stored status wins when its ActualDateTime is later than the
                                // device's TimeStamp, or when there is no device status but a
                                // stored status exists. Example: stored 10:30 against device 10:15
                                // keeps the stored status, while device 10:45 leaves the feed's. A
                                // null LatestStatus makes the lifted comparison false.
                                if ((job_latestDeviceStatus != null && dbJob.LatestStatus?.ActualDateTime > job_latestDeviceStatus.TimeStamp) || 
                                    (job_latestDeviceStatus == null && dbJob.LatestStatus != null)) { // If we have no latest status and we have a locally updated latest status
                                    // Update new job record to include latest status 
                                    if (!string.IsNullOrEmpty(dbJob.LatestStatus.Status)) {
                                        // Only the three status text fields are copied;
                                        // ActualDateTime, PodDetail and the other LatestStatus
                                        // children still come from the feed. The XML must already
                                        // contain LatestStatus with Status, StatusCode and
                                        // StatusExtra elements.
                                        job.Element("LatestStatus").Element("Status").Value = dbJob.LatestStatus.Status;
                                        job.Element("LatestStatus").Element("StatusCode").Value = dbJob.LatestStatus.StatusCode;
                                        job.Element("LatestStatus").Element("StatusExtra").Value = dbJob.LatestStatus.StatusExtra;
                                    }
                                }
                            }
                        }
                        // The XML, possibly edited above, is what gets buffered, not the stored
                        // job.
                        jobs.BulkInsert(job);
                    }
                    // All buffered SQL goes to the database in one command, and the commit follows
                    // only if that command succeeds.
                    jobs.BulkCommit();
                    transaction.Commit();
                }
                catch (Exception e) {
                    // The failure is logged, the delete and any inserts are undone, and the
                    // exception is rethrown so the caller still sees it.
                    Application.WriteLog(e);
                    transaction.Rollback();
                    throw;
                }
                finally {
                    // Finish is called whether the commit or the rollback ran.
                    transaction.Finish();
                }
            }
        }

        /// <summary>
        /// Must be called before BulkInsert, because it creates every buffer, and BulkInsert on a
        /// collection that was never started fails on the null builders. Calling it again discards
        /// anything buffered but not yet committed.
        /// </summary>
        public void BeginBulkInsert(IDbTransaction transaction)
        {
            // BulkCommit executes on this.Transaction, so the collection is attached to the
            // caller's transaction here.
            this.AddToTransaction(transaction);

            this.isFirstInsert = true;

            this.jobInsertSql = new StringBuilder();
            this.jobDeleteSql = new System.Text.StringBuilder();

            this.goodsLineInsertSql = new StringBuilder();
            this.goodsLineDeleteSql = new System.Text.StringBuilder();

            this.referencesInsertSql = new StringBuilder();
            this.referencesDeleteSql = new System.Text.StringBuilder();

            this.extraFieldInsertSql = new StringBuilder();
            this.extraFieldDeleteSql = new System.Text.StringBuilder();

            this.restrictionInsertSql = new StringBuilder();
            this.restrictionDeleteSql = new System.Text.StringBuilder();
        }

        /// <summary>
        /// Appends one job as a single GlobalJobStatusView value row, plus its child rows and
        /// DELETE statements; nothing reaches the database until BulkCommit. Values are positional,
        /// so their order must match the column list in BulkCommit exactly. Every value, numbers
        /// and dates included, is written as a quoted literal. The empty value after TraceId fills
        /// JBJobStatus. Integers use the invariant culture. Each date passes through
        /// ToManpack3DateTimeFormat, its DatePart or TimePart is taken, and the result is formatted
        /// as yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public void BulkInsert(XElement job)
        {
            // The separator goes before every job row except the first, so splitting in BulkCommit
            // gives one entry per job.
            if (!this.isFirstInsert) {
                this.jobInsertSql.Append(SqlHelper.RowSeparator);
            }
            this.isFirstInsert = false;

            // Insert all the Job information
            this.jobInsertSql.Append(
                "('" + DataField.GetValue<int>(job.Element("Id"))                           .ToString(CultureInfo.InvariantCulture) + "','" +
                       EscapeSql(job.Element("JobGuid"))                               + "','" +
                       EscapeSql(job.Element("RefGuid"))                               + "','" +
                       DataField.GetValue<int>(job.Element("TraceId"))                     .ToString(CultureInfo.InvariantCulture) + "','','" + 
                       EscapeSql(job.Element("UserId"))                                + "','" +
                       DataField.GetValue<int>(job.Element("CompanyId"))                   .ToString(CultureInfo.InvariantCulture) + "','" +
                       ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("SubDate"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss")   + "','" +
                       EscapeSql(job.Element("LoadSequence"))                          + "','" +
                       EscapeSql(job.Element("LoadReference"))                         + "','" +
                       ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("LoadDate"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss")    + "','" +
                       EscapeSql(job.Element("LoadId"))                                + "','" +
                       EscapeSql(job.Element("RoutingCode"))                           + "','" +
                       EscapeSql(job.Element("CustomerReference"))                     + "','" +
                       ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("CollectionDate"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss")   + "','" +
                       ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("CollectionTime"))).TimePart).ToString("yyyy-MM-dd HH:mm:ss")   + "','" +
                       ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("DeliveryDate"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss")   + "','" +
                       ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("DeliveryTime"))).TimePart).ToString("yyyy-MM-dd HH:mm:ss")   + "','" +
                       EscapeSql(job.Element("Reference1"))                            + "','" +
                       EscapeSql(job.Element("Reference2"))                            + "','" +
                       EscapeSql(job.Element("Reference3"))                            + "',");
                // Ten Goods Types
                for (int i = 0; i <= 9; i++) {
                    // Missing goods values are padded with '' so every row keeps exactly ten goods
                    // columns, and items past the tenth are ignored. Example: three JobGoods give
                    // three values and seven empty strings. The Goods element itself must exist,
                    // because Elements is called on it directly.
                    XElement jobGoods = job.Element("Goods").Elements("JobGoods").ElementAtOrDefault(i);
                    if (jobGoods == null) {
                        this.jobInsertSql.Append("'',");
                    }
                    else {
                        this.jobInsertSql.Append("'" + EscapeSql(jobGoods.Element("Value")) + "',");
                    }
                }
                // Seven lines each for the from and to addresses, then the vehicle and trailer
                // registrations. FromAddress and ToAddress must both be present.
                this.jobInsertSql.Append(
                       "'" + EscapeSql(job.Element("FromAddress").Element("AddressLine1"))     + "','" +
                       EscapeSql(job.Element("FromAddress").Element("AddressLine2"))          + "','" +
                       EscapeSql(job.Element("FromAddress").Element("AddressLine3"))          + "','" +
                       EscapeSql(job.Element("FromAddress").Element("AddressLine4"))          + "','" +
                       EscapeSql(job.Element("FromAddress").Element("AddressLine5"))          + "','" +
                       EscapeSql(job.Element("FromAddress").Element("AddressLine6"))          + "','" +
                       EscapeSql(job.Element("FromAddress").Element("AddressLine7"))          + "','" +
                       EscapeSql(job.Element("ToAddress").Element("AddressLine1"))            + "','" +
                       EscapeSql(job.Element("ToAddress").Element("AddressLine2"))            + "','" +
                       EscapeSql(job.Element("ToAddress").Element("AddressLine3"))            + "','" +
                       EscapeSql(job.Element("ToAddress").Element("AddressLine4"))            + "','" +
                       EscapeSql(job.Element("ToAddress").Element("AddressLine5"))            + "','" +
                       EscapeSql(job.Element("ToAddress").Element("AddressLine6"))            + "','" +
                       EscapeSql(job.Element("ToAddress").Element("AddressLine7"))            + "','" +
                       EscapeSql(job.Element("VehicleRegistration"))                          + "','" +
                       EscapeSql(job.Element("TrailerRegistration"))                          + "',");
                // Ten Job Quantites
                for (int i = 0; i <= 9; i++) {
                    // Quantities are padded to ten like the goods. They are formatted with the
                    // invariant culture, so 12.5 is written as 12.5 even where the current culture
                    // uses a comma. An absent slot is written as '' rather than 0.
                    XElement quantity = job.Element("JobQuantity").Elements("JobQuantity").ElementAtOrDefault(i);
                    if (quantity == null) {
                        this.jobInsertSql.Append("'',");
                    }
                    else {
                        this.jobInsertSql.Append("'" + DataField.GetValue<double>(quantity.Element("Value")).ToString(CultureInfo.InvariantCulture) + "',");
                    }
                }
                // Weight and Volume are each written twice, filling both the actual and the
                // estimated columns. The empty value after ExchangeId fills JBStatus. IsCancelled
                // goes through bool.ToString, so its literal is True or False.
                this.jobInsertSql.Append(
                        "'" + DataField.GetValue<double>(job.Element("Weight")                   ).ToString(CultureInfo.InvariantCulture) + "','" + // Weight
                       DataField.GetValue<double>(job.Element("Weight")                   ).ToString(CultureInfo.InvariantCulture) + "','" + // Estimated weight
                       EscapeSql(job.Element("Measure"))                          + "','" +
                       DataField.GetValue<double>(job.Element("Volume")                   ).ToString(CultureInfo.InvariantCulture) + "','" + // volume
                       DataField.GetValue<double>(job.Element("Volume")                   ).ToString(CultureInfo.InvariantCulture) + "','" + // Estimated volume
                       DataField.GetValue<double>(job.Element("JobVal")                   ).ToString(CultureInfo.InvariantCulture) + "','" + 
                       EscapeSql(job.Element("Notes"))                            + "','" +
                       EscapeSql(job.Element("Instructions"))                     + "','" +
                       DataField.GetValue<int>(job.Element("ExchangeId"))                  .ToString(CultureInfo.InvariantCulture) + "','" +
                       "','" +         // status
                       EscapeSql(job.Element("TakenByUser"))                      + "','" +
                       DataField.GetValue<int>(job.Element("TakenBy"))                     .ToString(CultureInfo.InvariantCulture) + "','" +
                       EscapeSql(job.Element("ToCheck"))                          + "','" +
                       EscapeSql(job.Element("WorkType"))                         + "','" +
                       EscapeSql(job.Element("JobType"))                          + "','" +
                       EscapeSql(job.Element("DeliveryType"))                     + "','" +
                       EscapeSql(job.Element("Depot"))                            + "','" +
                       EscapeSql(job.Element("OriginalDepot"))                    + "','" +
                       EscapeSql(job.Element("Batch"))                            + "','" +
                       DataField.GetValue<bool>(job.Element("IsCancelled"))                .ToString() + "','" +
                       EscapeSql(job.Element("CancellationReason"))               + "','" +
                       EscapeSql(job.Element("Confirmed"))                        + "','" +
                       EscapeSql(job.Element("JobAction"))                        + "','" +
                       DataField.GetValue<int>(job.Element("AmendedBy"))                   .ToString(CultureInfo.InvariantCulture) + "','" +
                       EscapeSql(job.Element("AmendedByuser"))                    + "','" +
                       ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("AmendedDateTime"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss")   + "',");
                    
                // 20 Job Configuration STrings
                for (int i = 0; i <= 19; i++) {
                    // Twenty configuration strings, padded with '' the same way.
                    XElement config = job.Element("ConfigurationStrings").Elements("JobConfigurationString").ElementAtOrDefault(i);
                    if (config == null) {
                        this.jobInsertSql.Append("'',");
                    }
                    else {
                        this.jobInsertSql.Append("'" + EscapeSql(config.Element("Value")) + "',");
                    }
                }
                // 10 Job Configuration Integers
                for (int i = 0; i <= 9; i++) {
                    // Ten configuration integers; an absent slot is written as '' rather than 0.
                    XElement config = job.Element("ConfigurationIntegers").Elements("JobConfigurationInteger").ElementAtOrDefault(i);
                    if (config == null) {
                        this.jobInsertSql.Append("'',");
                    }
                    else {
                        this.jobInsertSql.Append("'" + DataField.GetValue<int>(config.Element("Value")).ToString(CultureInfo.InvariantCulture) + "',");
                    }
                }
                // 4 Job Configruation Dates
                for (int i = 0; i <= 3; i++) {
                    // Four configuration dates, each reduced to its DatePart before formatting.
                    XElement config = job.Element("ConfigurationDates").Elements("JobConfigurationDate").ElementAtOrDefault(i);
                    if (config == null) {
                        this.jobInsertSql.Append("'',");
                    }
                    else {
                        this.jobInsertSql.Append("'" + ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(config.Element("Value"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "',");
                    }
                }
                // 10 Job Configuration Doubles
                for (int i = 0; i <= 9; i++) {
                    // Ten configuration doubles. The comma left after the last one is followed
                    // directly by the BarCode value below.
                    XElement config = job.Element("ConfigurationDoubles").Elements("JobConfigurationDouble").ElementAtOrDefault(i);
                    if (config == null) {
                        this.jobInsertSql.Append("'',");
                    }
                    else {
                        this.jobInsertSql.Append("'" + DataField.GetValue<double>(config.Element("Value")).ToString(CultureInfo.InvariantCulture) + "',");
                    }
                }
                // Closes the job row with the status, proof-of-delivery, company, taken-by, ETA,
                // distance and job-number fields. MessageDateTime and InformedDateTime are each
                // split into a date column and a time column. IsPod is appended as a bool, giving
                // True or False, whereas IsConformed and CustomerInformed map to Y or N.
                // LatestStatus, PodDetail, ActualDateTime, CompanyDetail, TakeByDetail and ETA
                // must all be present.
                this.jobInsertSql.Append(
                         "'" + EscapeSql(job.Element("BarCode"))            + "', '" + 
                        EscapeSql(job.Element("InvStatus"))                + "','" +
                        EscapeSql(job.Element("EmailAddress"))             + "','" +
                        EscapeSql(job.Element("PodReceived"))              + "','" + // pod received
                        EscapeSql(job.Element("Conformed"))                + "','" + // cong
                                                                                                      // Most recent device status Message
                        EscapeSql(job.Element("LatestStatus").Element("GUID")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("ReferenceGUID")) + "','" +
                        DataField.GetValue<int>(job.Element("LatestStatus").Element("CompanyId")).ToString(CultureInfo.InvariantCulture) + "','" +
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("LatestStatus").Element("LoadDate"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("LoadId")) + "','" +
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("LatestStatus").Element("MessageDateTime"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("LatestStatus").Element("MessageDateTime"))).TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("Status")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("StatusCode")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("StatusExtra")) + "','" +
                        DataField.GetValue<bool>(job.Element("LatestStatus").Element("PodDetail").Element("IsPod")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("Reference")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("SecondReference")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("By")) + "','" +
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("LatestStatus").Element("PodDetail").Element("Date"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        (DataField.GetValue<bool>(job.Element("LatestStatus").Element("PodDetail").Element("IsConformed")) ? "Y" : "N") + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("Conformance")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("ConformanceReason")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("CustomerConformanceReference")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("Note1")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("Note2")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("Note3")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("SignatureData")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("Vehicle")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("JobId")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("Type")) + "','" +
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("LatestStatus").Element("ActualDateTime").Element("Date"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("OurConformanceReference")) + "','" +
                        (DataField.GetValue<bool>(job.Element("LatestStatus").Element("PodDetail").Element("CustomerInformed"))          ? "Y" : "N") + "','" +
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("LatestStatus").Element("PodDetail").Element("InformedDateTime"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("LatestStatus").Element("PodDetail").Element("InformedDateTime"))).TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("CustomerName")) + "','" +
                        EscapeSql(job.Element("LatestStatus").Element("PodDetail").Element("InformedBy")) + "','" +
                        // Company Detail
                        DataField.GetValue<int>(job.Element("CompanyDetail").Element("Id")).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSql(job.Element("CompanyDetail").Element("Code")) + "','" +
                        EscapeSql(job.Element("CompanyDetail").Element("Manpack3Account")) + "','" +
                        EscapeSql(job.Element("CompanyDetail").Element("Name")) + "','" +
                        // Take By Detial
                        DataField.GetValue<int>(job.Element("TakeByDetail").Element("Id")).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSql(job.Element("TakeByDetail").Element("Code")) + "','" +
                        EscapeSql(job.Element("TakeByDetail").Element("Manpack3Account")) + "','" +
                        // ETA
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("ETA").Element("ArrivalDateTime"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        ((DateTime)Manpack3Functions.ToManpack3DateTimeFormat(DataField.GetValue<DateTime>(job.Element("ETA").Element("DeliveryDateTime"))).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        DataField.GetValue<double>(job.Element("ETA").Element("Distance")).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSql(job.Element("RejectionReason"))          + "', '" +
                        DataField.GetValue<double>(job.Element("Distance")).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(job.Element("EstDistance")).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(job.Element("EstQuantity")).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(job.Element("OriginalJobNumber")).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSql(job.Element("JobNumber")) + "') "); 
            
            // Now Goods Lines
        
             if (job.Element("GoodsLineCollection") != null)
                 this.goodsLineDeleteSql.Append("DELETE FROM Goods WHERE JobId = '" + EscapeSql(job.Element("JobGuid")) + "';");
             // A DELETE for the job's goods lines is queued whenever GoodsLineCollection is
             // present, even when it is empty. An empty collection therefore clears the stored
             // lines, while an absent one leaves them untouched. The loop yields nothing when the
             // element is absent.
             foreach (XElement goodsLine in job.Elements("GoodsLineCollection").Elements())
             {
                // The buffer's Length decides the separator, so only the first goods row of the
                // whole batch has none. The JobId in each row comes from the goods line's own
                // element, not from the parent job's GUID.
                this.goodsLineInsertSql.Append(
                    (this.goodsLineInsertSql.Length > 0 ? SqlHelper.RowSeparator + "(" : "(") + "'" + DataField.GetValue<int>(goodsLine.Element("Id")).ToString(CultureInfo.InvariantCulture) + "', '" +
                    EscapeSql(goodsLine.Element("JobId")) + "', '" +
                    EscapeSql(goodsLine.Element("Goods")) + "', '" +
                    EscapeSql(goodsLine.Element("MeasureIn")) + "', '" +
                    DataField.GetValue<double>(goodsLine.Element("Units")).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<double>(goodsLine.Element("Weight")).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<double>(goodsLine.Element("Volume")).ToString(CultureInfo.InvariantCulture) + "','" +
                    EscapeSql(goodsLine.Element("PalletType")) + "', '" +
                    EscapeSql(goodsLine.Element("UseTemp")) + "', '" +
                    DataField.GetValue<double>(goodsLine.Element("Temperature")).ToString(CultureInfo.InvariantCulture) + "','" +
                    EscapeSql(goodsLine.Element("Description")) + "', '" +
                    DataField.GetValue<int>(goodsLine.Element("LineNumber")).ToString(CultureInfo.InvariantCulture) + "','" +
                    EscapeSql(goodsLine.Element("ProductCode")) + "', '" +
                    EscapeSql(goodsLine.Element("BarCode")) + "', '" +
                    EscapeSql(goodsLine.Element("OnInvoice")) + "', "
                    );

                // Goods config strings
                for (int j = 0; j <= 9; j++) {
                    // Ten string, five integer and five double configuration slots, padded with ''
                    // like the job columns. Each goods line must carry all three configuration
                    // elements, or Elements is called on null.
                    XElement config = goodsLine.Element("ConfigurationStrings").Elements("JobConfigurationString").ElementAtOrDefault(j);
                    if (config == null) {
                        this.goodsLineInsertSql.Append("'',");
                    }
                    else {
                        this.goodsLineInsertSql.Append("'" + EscapeSql(config.Element("Value")) + "',");
                    }
                }
                // Goods config ints
                for (int j = 0; j <= 4; j++) {
                    XElement config = goodsLine.Element("ConfigurationIntegers").Elements("JobConfigurationInteger").ElementAtOrDefault(j);
                    if (config == null) {
                        this.goodsLineInsertSql.Append("'',");
                    }
                    else {
                        this.goodsLineInsertSql.Append("'" + DataField.GetValue<int>(config.Element("Value")).ToString(CultureInfo.InvariantCulture) + "',");
                    }
                }
                // Goods config doubles
                for (int j = 0; j <= 4; j++) {
                    XElement config = goodsLine.Element("ConfigurationDoubles").Elements("JobConfigurationDouble").ElementAtOrDefault(j);
                    if (config == null) {
                        this.goodsLineInsertSql.Append("'',");
                    }
                    else {
                        this.goodsLineInsertSql.Append("'" + DataField.GetValue<double>(config.Element("Value")).ToString(CultureInfo.InvariantCulture) + "',");
                    }
                }
                // Every slot ends with a comma, so the last character is dropped before the row is
                // closed. Example: a row ending in '1.5', becomes '1.5').
                this.goodsLineInsertSql.Remove(this.goodsLineInsertSql.Length - 1, 1).Append(")");
            }

            // Now References

            if (job.Element("ReferencesCollection") != null)
                this.referencesDeleteSql.Append("DELETE FROM JB_References " + " WHERE JobId = '" + EscapeSql(job.Element("JobGuid")) + "';");
            // References follow the same pattern as goods lines. The DELETE above is queued when
            // ReferencesCollection exists, so an empty collection clears and an absent one keeps.
            foreach (XElement reference in job.Elements("ReferencesCollection").Elements())
            {
                // Eight values per reference, in the column order of the JB_References insert in
                // BulkCommit.
                this.referencesInsertSql.Append(
                    (this.referencesInsertSql.Length > 0 ? SqlHelper.RowSeparator + "(" : "(") + "'" + DataField.GetValue<int>(reference.Element("Id")).ToString(CultureInfo.InvariantCulture) + "', '" +
                    EscapeSql(reference.Element("JobGuid")) + "', '" +
                    DataField.GetValue<int>(reference.Element("CompanyId")).ToString(CultureInfo.InvariantCulture) + "', '" +
                    EscapeSql(reference.Element("ExRefOne")) + "', '" +
                    EscapeSql(reference.Element("ExRefTwo")) + "', '" +
                    EscapeSql(reference.Element("ReferenceType")) + "', '" +
                    EscapeSql(reference.Element("UniqueLineGUID")) + "', '" +
                    EscapeSql(reference.Element("ParentLineGUID")) + "') "
                );
            }
             
            // Now Extra Fields

            if (job.Element("ExtraFieldCollection") != null)
                this.extraFieldDeleteSql.Append("DELETE FROM JB_JobExtraFields " + " WHERE JobId = '" + EscapeSql(job.Element("JobGuid")) + "';");
            // Extra fields follow the same present-means-replace rule, and their DELETE is keyed
            // on JobId.
            foreach (XElement extraField in job.Elements("ExtraFieldCollection").Elements())
            {
                this.extraFieldInsertSql.Append(
                    (this.extraFieldInsertSql.Length > 0 ? SqlHelper.RowSeparator + "(" : "(") + "'" + DataField.GetValue<int>(extraField.Element("Id")).ToString(CultureInfo.InvariantCulture) + "', '" +
                    EscapeSql(extraField.Element("JobGuid")) + "', '" +
                    DataField.GetValue<int>(extraField.Element("CompanyId")).ToString(CultureInfo.InvariantCulture) + "', '" +
                    EscapeSql(extraField.Element("Name")) + "', '" +
                    EscapeSql(extraField.Element("Value")) + "') "
                );
            }

            // Now Restrictions

            if (job.Element("RestrictionCollection") != null)
                this.restrictionDeleteSql.Append("DELETE FROM JB_Restrictions " + " WHERE StageID = '" + EscapeSql(job.Element("JobGuid")) + "';");
            // Restrictions are deleted by matching StageID against the job's GUID, then re-added
            // from the XML.
            foreach (XElement restriction in job.Elements("RestrictionCollection").Elements())
            {
                // Four values per restriction, in the order Restriction.InsertSql expects.
                this.restrictionInsertSql.Append(
                    (this.restrictionInsertSql.Length > 0 ? SqlHelper.RowSeparator + "(" : "(") + "'" + DataField.GetValue<int>(restriction.Element("Id")).ToString(CultureInfo.InvariantCulture) + "', '" +
                    EscapeSql(restriction.Element("JobGuid")) + "', '" +
                    EscapeSql(restriction.Element("RestrictionType")) + "', '" +
                    EscapeSql(restriction.Element("Value")) + "') "
                );
            }
        }

        /// <summary>
        /// Builds one command text from all the buffers and executes it once on the collection's
        /// transaction. Each child table's DELETE statements come before its inserts, so the batch
        /// does not remove the rows it adds. Job rows are only inserted here. Clearing the old
        /// GlobalJobStatusView rows is left to the caller, as RefreshForDay does by load date.
        /// </summary>
        public void BulkCommit()
        {
            using (IDbCommand command = DatabaseCommand.Create()) {

                if (this.jobInsertSql.Length > 0)
                {
                    // The column list must line up with the value order built in BulkInsert, so
                    // adding a column means changing both in step. The buffered rows are split
                    // back on SqlHelper.RowSeparator and passed with this header to
                    // GenerateInsertBlocks.
                    command.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO GlobalJobStatusView (JBJobID, JBID, JBRefID, JBTraceId, JBJobStatus, JBUserID, JBCompanyID, JBSubDate, JBLoadSequence, JBLoadRef, JBLoadDate,JBLoadID, JBRoutingCode, JBCustRef, JBCollectDate, JBCollectTime, JBDeliveryDate, JBDeliveryTime, JBRef1, JBRef2, JBRef3," +
                                                                                                                     "JBGoods1, JBGoods2, JBGoods3, JBGoods4, JBGoods5, JBGoods6, JBGoods7, JBGoods8, JBGoods9, JBGoods10, JBFromAddress1, JBFromAddress2, JBFromAddress3, JBFromAddress4, JBFromAddress5, "+
                                                                                                                     "JBFromAddress6, JBFromAddress7, JBToAddress1, JBToAddress2, JBToAddress3, JBToAddress4, JBToAddress5, JBToAddress6, JBToAddress7, JBVehicleReg, JBTrailerReg, JBQuantity1, JBQuantity2," +
                                                                                                                     "JBQuantity3, JBQuantity4, JBQuantity5, JBQuantity6, JBQuantity7, JBQuantity8, JBQuantity9, JBQuantity10, JBWeight, JBEstWeight, JBMeasure, JBVolume, JBEstVolume, JBJobVal, JBNotes,"+ 
                                                                                                                     "JBInstructions, JBExchangeID, JBStatus, JBTakenByUser, JBTakenBy, JBToCheck, JBWorkType, JBJobType, JBDelType, JBDepot, JBOrigDepot, JBBatch, JBCancelled, JBCancellationReason, JBConfirmed,"+
                                                                                                                     "JBJobAction, JBAmendedBy, JBAmendedByUser,  JBAmendedDateTime, JBConfigStr1, JBConfigStr2, JBConfigStr3, JBConfigStr4, JBConfigStr5, JBConfigStr6, JBConfigStr7, JBConfigStr8, JBConfigStr9," + 
                                                                                                                     "JBConfigStr10, JBConfigStr11, JBConfigStr12, JBConfigStr13, JBConfigStr14, JBConfigStr15, JBConfigStr16, JBConfigStr17, JBConfigStr18, JBConfigStr19, JBConfigStr20, JBConfigInt1, JBConfigInt2,"+
                                                                                                                     "JBConfigInt3, JBConfigInt4, JBConfigInt5, JBConfigInt6, JBConfigInt7, JBConfigInt8, JBConfigInt9, JBConfigInt10, JBConfigDat1, JBConfigDat2, JBConfigDat3, JBConfigDat4, JBConfigDbl1, JBConfigDbl2," +
                                                                                                                     "JBConfigDbl3, JBConfigDbl4, JBConfigDbl5, JBConfigDbl6, JBConfigDbl7, JBConfigDbl8, JBConfigDbl9, JBConfigDbl10, JBBarCode, JBInvStatus, JBEmailAddr, JBPODRecd, JBConformed, " + 
                                                                                                                     "MIID, MIRefID, MICompanyID, MILoadDate, MILoadID, MIMessageDate, MIMessageTime, MIStatus, MIStatusCode, MIStatusExtra, MIPOD, MIPODRef, MIPODRef2, MIPODBy, MIPODDate, MIConformed, MIConformance, " +
                                                                                                                     "MIConfReason, MIConfCustRef, MINotes1, MINotes2, MINotes3, MISignatureData, MIVehicle, MIJobID, MIAType, MIActualDateTime, MIConfOurRef, MICustomerInformed, MIDateInformed, MITimeInformed,"+
                                                                                                                     "MICustomerName, MIInformedBy, COID, COCode,  COMP3ACC, COMPName, TBID, TBCode, TBMP3Acc, ETETA, ETDeliveryTime, ETDistance, JBRejectionReason, JBDistance, JBEstDistance, JBEstQuantity, JBOriginalJobNumber, JBJobNo) VALUES", this.jobInsertSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }

                // Each queued DELETE already ends in a semicolon, so the statements are appended
                // unchanged.
                if (this.goodsLineDeleteSql.Length > 0)
                {
                    command.CommandText += this.goodsLineDeleteSql.ToString();
                }

                if (this.goodsLineInsertSql.Length > 0)
                {
                    // Goods rows use the column list in GoodsLine.InsertSql, which must match the
                    // value order written in BulkInsert.
                    command.CommandText += SqlHelper.GenerateInsertBlocks(GoodsLine.InsertSql, this.goodsLineInsertSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }

                if (this.extraFieldDeleteSql.Length > 0)
                {
                    command.CommandText += this.extraFieldDeleteSql.ToString();
                }

                if (this.extraFieldInsertSql.Length > 0)
                {
                    // Five values per extra field, matching the columns named here.
                    command.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO JB_JobExtraFields (ID, JobID, CompanyID, JobExtraFieldName, JobExtraFieldValue) VALUES", this.extraFieldInsertSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }

                if (this.referencesDeleteSql.Length > 0)
                {
                    command.CommandText += this.referencesDeleteSql.ToString();
                }

                if (this.referencesInsertSql.Length > 0)
                {
                    command.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO JB_References(ID, JobID, CompanyID, ExRef1, ExRef2, RefType, UniqueLineGUID, ParentLineGUID) VALUES", this.referencesInsertSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }

                if (this.restrictionDeleteSql.Length > 0)
                {
                    command.CommandText += this.restrictionDeleteSql.ToString();
                }

                if (this.restrictionInsertSql.Length > 0)
                {
                    command.CommandText += SqlHelper.GenerateInsertBlocks(Restriction.InsertSql, this.restrictionInsertSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                

                // If every buffer was empty the text is never assigned, and no command is
                // executed.
                if (command.CommandText != null && command.CommandText.Length > 0) {
                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                }
            }
        }
        // -----------------------------------------------------------------------------------------------------------------------------------------

        #region Private Methods

        private static string EscapeSql(XElement element)
        {
            // Doubles every single quote so the value fits inside a quoted SQL literal: O'Neil
            // becomes O''Neil. A null stays null, and string concatenation renders it as nothing,
            // so the caller writes ''.
            string value = DataField.GetValue<string>(element);
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs a query that yields a JobGuid column and loads each AllocatedJob through
        /// AllocatedJob.Fetch, one call per row, in the query's order. An empty result gives an
        /// empty collection, and errors are logged and rethrown.
        /// </summary>
        private static AllocatedJobCollection Fill(IDbCommand command)
        {
            AllocatedJobCollection collection = new AllocatedJobCollection();
            try
            {
                using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                {
                    while (reader.Read())
                    {
                        string jobGuid = DataField.GetValue<string>(reader["JobGuid"]);
                        // Each row costs a separate Fetch call, so load time grows with the number
                        // of allocated jobs.
                        collection.Add(AllocatedJob.Fetch(jobGuid));
                    }

                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
                throw ex;
            }

            return collection;
        }

        /// <summary>
        /// Reads full job rows, then loads owners and child records in five set-based calls keyed
        /// by the same GUID list, and pairs them up in memory. This avoids the one fetch per job
        /// that the other Fill makes.
        /// </summary>
        private static AllocatedJobCollection FillByGuid(IDbCommand command)
        {
            AllocatedJobCollection collection = new AllocatedJobCollection();

            JobCollection jobCollection = new JobCollection();
            try
            {
                using (IDataReader reader = DatabaseCommand.ExecuteReader(command))
                {
                    while (reader.Read())
                    {
                        Job job = new Job();
                        // LoadFromReader maps the current row, so the query must return the job
                        // table's columns, as J.* does.
                        job.LoadFromReader(reader);
                        jobCollection.Add(job);
                    }

                    reader.Close();
                }
            }
            catch (Exception ex)
            {
                Application.WriteLog(ex);
                throw ex;
            }

            // Each GUID is wrapped in single quotes with embedded quotes doubled, and ToCsv
            // combines them into the list passed to every FetchAllByJobIds call. Example: GUIDs a
            // and b become 'a' and 'b'. A null JobGuid becomes '' because string.Format renders
            // null as empty.
            string jobIdCsv = jobCollection.Select(o => string.Format("'{0}'", o.JobGuid?.Replace("'", "''"))).ToCsv();
            
            // These five batch fetches share one GUID list, and each returns rows for all of the
            // jobs at once.
            var owners    = MobileJobOwnerCollection.FetchAllByJobIds(jobIdCsv);
            var goodsLine = GoodsLineCollection.FetchAllByJobIds(jobIdCsv);
            var references = JobReferencesCollection.FetchAllByJobIds(jobIdCsv);
            var extraField = ExtraFieldCollection.FetchAllByJobIds(jobIdCsv);
            var restriction = RestrictionCollection.FetchAllByJobIds(jobIdCsv);

            // Children are matched by GUID with a linear scan per job, so the work grows with the
            // number of jobs times the number of records.
            foreach (Job job in jobCollection)
            {
                AllocatedJob allocatedJob = new AllocatedJob();
                // Owner is null when no owner row matches the job.
                allocatedJob.Owner = owners.Where(o => o.JobGuid == job.JobGuid).FirstOrDefault();
                // Looks the job up again by GUID. With unique GUIDs this is the same job; with
                // duplicates it is always the first one.
                allocatedJob.Job = jobCollection.Where(o => o.JobGuid == job.JobGuid).FirstOrDefault();
                // Goods lines link to the job through JobId, and the other three child collections
                // through JobGuid.
                allocatedJob.GoodsLineCollection.AddRange(goodsLine.Where(o => o.JobId == job.JobGuid));
                allocatedJob.ReferencesCollection.AddRange(references.Where(o => o.JobGuid == job.JobGuid));
                allocatedJob.ExtraFieldCollection.AddRange(extraField.Where(o => o.JobGuid == job.JobGuid));
                allocatedJob.RestrictionCollection.AddRange(restriction.Where(o => o.JobGuid == job.JobGuid));
                // Collection order follows the ORDER BY of the query that produced the job rows.
                collection.Add(allocatedJob);
            }

            return collection;
        }

        #endregion
    }
}
