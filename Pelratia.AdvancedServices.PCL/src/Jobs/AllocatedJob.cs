/*
 * Loads, edits and saves one allocated job record together with its owner, goods lines,
 * references, extra fields and restrictions. Fetch builds the object from a job guid, and each
 * public property setter runs OnPropertyChanging, validation and change notification.
 * CreateJobStatusChange hands out a prefilled status record. Save writes the job and then, if a
 * newer device status exists, copies it into the job's status columns through UpdateStatus. It
 * then rewrites each child collection, and every one of these steps joins the object's
 * Transaction.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Jobs
{
    public class AllocatedJob : BaseObject
    {
        #region Fields

        /// <summary>
        /// When true, the CheckState setter pins the value to false. Setting this flag does not by
        /// itself clear a check state that was already set.
        /// </summary>
        bool selectionDisabled;
        MobileJobOwner owner;
        Job job;
        GoodsLineCollection goodsLineCollection;
        JobReferencesCollection referencesCollection;
        ExtraFieldCollection extraFieldCollection;
        RestrictionCollection restrictionCollection;

        #endregion

        #region Properties

        /// <summary>
        /// Excluded from XML serialization, so an instance rebuilt by the serializer starts with
        /// the field initializer's false.
        /// </summary>
        [XmlIgnore]
        public bool? CheckState
        {
            get
            {
                return checkState;
            }
            set
            {
                // A disabled row refuses any value, including true and null, and stores false
                // without raising PropertyChanged. Bound views are therefore not told that the
                // value was forced.
                if (selectionDisabled)
                {
                    checkState = false;
                    return;
                }

                // Unlike the other setters, this one skips OnPropertyChanging and validation. It
                // also raises PropertyChanged even when the value is unchanged.
                checkState = value;
                OnPropertyChanged("CheckState");
            }
        }

        public bool SelectionDisabled
        {
            get
            {
                return selectionDisabled;
            }
            set
            {
                // The field is written, validated and announced only when OnPropertyChanging
                // returns true; the setters below follow the same pattern.
                if (OnPropertyChanging(selectionDisabled, value))
                {
                    selectionDisabled = value;
                    OnValidateProperty("SelectionDisabled");
                    OnPropertyChanged("SelectionDisabled");
                }
            }
        }

        public MobileJobOwner Owner
        {
            get
            {
                return owner;
            }
            set
            {
                if (OnPropertyChanging(owner, value))
                {
                    owner = value;
                    OnValidateProperty("Owner");
                    OnPropertyChanged("Owner");
                }
            }
        }

        public Job Job
        {
            get
            {
                return job;
            }
            set
            {
                if (OnPropertyChanging(job, value))
                {
                    job = value;
                    OnValidateProperty("Job");
                    OnPropertyChanged("Job");
                }
            }
        }

        public GoodsLineCollection GoodsLineCollection
        {
            get
            {
                return goodsLineCollection;
            }
            set
            {
                if (OnPropertyChanging(goodsLineCollection, value))
                {
                    goodsLineCollection = value;
                    OnValidateProperty("GoodsLineCollection");
                    OnPropertyChanged("GoodsLineCollection");
                }
            }
        }

        public JobReferencesCollection ReferencesCollection
        {
            get
            {
                return referencesCollection;
            }
            set
            {
                if (OnPropertyChanging(referencesCollection, value))
                {
                    referencesCollection = value;
                    OnValidateProperty("ReferencesCollection");
                    OnPropertyChanged("ReferencesCollection");
                }
            }
        }

        public ExtraFieldCollection ExtraFieldCollection
        {
            get
            {
                return extraFieldCollection;
            }
            set
            {
                if (OnPropertyChanging(extraFieldCollection, value))
                {
                    extraFieldCollection = value;
                    OnValidateProperty("ExtraFieldCollection");
                    OnPropertyChanged("ExtraFieldCollection");
                }
            }
        }

        public RestrictionCollection RestrictionCollection
        {
            get
            {
                return restrictionCollection;
            }
            set
            {
                if (OnPropertyChanging(restrictionCollection, value))
                {
                    restrictionCollection = value;
                    OnValidateProperty("RestrictionCollection");
                    OnPropertyChanged("RestrictionCollection");
                }
            }
        }

        public string CompanyName
        {
            get
            {
                // Reads through the job field, so it throws NullReferenceException if Job has been
                // set to null. Fresh instances avoid this because the constructor creates a Job.
                return job.CompanyManpack3Name;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Starts false, so a new instance is unchecked.
        /// </summary>
        private bool? checkState = false;

        public AllocatedJob ()
        {
            // Every member starts as an empty object so that Save and CompanyName can dereference
            // them on an instance that was never fetched.
            owner = new MobileJobOwner();
            job = new Job();
            goodsLineCollection = new GoodsLineCollection();
            referencesCollection = new JobReferencesCollection();
            extraFieldCollection = new ExtraFieldCollection();
            restrictionCollection = new RestrictionCollection();
        }

        /// <summary>
        /// Fetches the allocated job with the given job guid, together with its owner, goods lines, references, extra fields and restrictions.
        /// </summary>
        /// <param name="jobGuid">The job guid of the job to be returned.</param>
        /// <returns>A Pelratia.AdvancedServices.Jobs.AllocatedJob object containing the details of the requested job.</returns>
        public static AllocatedJob Fetch(string jobGuid)
        {

            // Each part is loaded separately by the same job guid, in the order written, with no
            // shared transaction. The object initializer replaces the constructor's empty members.
            // The owner is assigned to its field directly, so unlike the others it bypasses
            // OnPropertyChanging, validation and change notification.
            return
                new AllocatedJob()
                {
                    owner = MobileJobOwner.Fetch(jobGuid),
                    Job = Jobs.Job.Fetch(jobGuid),
                    GoodsLineCollection = Jobs.GoodsLineCollection.Fill(jobGuid),
                    ReferencesCollection = JobReferencesCollection.Fill(jobGuid),
                    ExtraFieldCollection = Jobs.ExtraFieldCollection.Fill(jobGuid),
                    RestrictionCollection = Jobs.RestrictionCollection.Fill(jobGuid),
                };

        }

        /// <summary>
        /// Provides a blank <see cref="Pelratia.AdvancedServices.Jobs.JobStatusChange"/> based on the JobStatusChange ready to save the user's status change against this job.
        /// </summary>
        /// <returns>The blank <see cref="Pelratia.AdvancedServices.Jobs.JobStatusChange"/> object which should be filled and saved.</returns>
        public JobStatusChange CreateJobStatusChange()
        {
            // CompanyId comes from Job.TakenBy, while the conformance list is looked up for
            // Job.CompanyId, and FirstOrDefault takes its first entry. Text fields start as empty
            // strings and dates as null, so the caller fills in only what the user entered.
            return new JobStatusChange()
            {
                CompanyId = Job.TakenBy,
                JobGuid = Job.JobGuid,
                LoadId = Job.LoadId,
                LoadDate = Job.LoadDate,
                Job = Job,
                PODRef = "",
                PODRef2 = "",
                PODBy = "",
                PODDate = null,
                PODSignatureData = "",
                SelectedConformance = DisplayMenuCollection.FillConformanceForSubcontractor(Job.CompanyId).FirstOrDefault(),
                CustomerInformed = false,
                CustomerName = "",
                InformedDate = null,
                InformedBy = "",
                ConfOurRef = "",
                ConfCustRef = "",
                ConformanceNotes1 = "",
                ConformanceNotes2 = "",
                ConformanceNotes3 = ""
            };
        }

        /// <summary>
        /// Saves the <see cref="Pelratia.AdvancedServices.Jobs.AllocatedJob"/> and its collections to the database.
        /// Any exception raised while saving is written to the log.
        /// </summary>
        public override void Save()
        {
            // Every step runs in this object's Transaction, and the job is saved first because the
            // status check and the collections use its job guid. An exception stops the remaining
            // steps and is logged, then rethrown so callers can tell from this method that the
            // save failed.
            try
            {
                // The job joins the transaction before saving, so its write shares that
                // transaction with the status update and the collection writes that follow.
                job.AddToTransaction(Transaction);
                job.Save();

                // Update the job status fields as well as the job status (sometimes this doesn't update correctly.)
                JobStatusChange latestDeviceStatus = JobStatusChange.FindLatestDeviceStatus(job.JobGuid, Transaction);
                // The device status is applied only when one exists (not IsNew) and it is newer
                // than the job's latest status, or the job has no message time yet. For example, a
                // device status stamped 10:05 against a job status of 10:00 is written, while one
                // stamped 10:00 or earlier is skipped.
                if (!latestDeviceStatus.IsNew && (latestDeviceStatus.TimeStamp > job.LatestStatus.MessageDateTime || job.LatestStatus.MessageDateTime == null))
                {
                    // The same transaction is passed so the update runs alongside the job row that
                    // was just saved.
                    UpdateStatus(latestDeviceStatus, Transaction);

                    // We must update our reference of job so that we maintain the status we have just saved (JobOwner.Save does not pay attention to this!)
                    job = Job.Fetch(job.JobGuid, Transaction);
                }

                // Each collection is stamped with the job's guid and joined to the transaction
                // before DeleteAndSave, so its rows are written against this job inside the same
                // unit of work.
                goodsLineCollection.JobGuid = job.JobGuid;
                goodsLineCollection.AddToTransaction(Transaction);
                goodsLineCollection.DeleteAndSave();

                referencesCollection.JobGuid = job.JobGuid;
                referencesCollection.AddToTransaction(Transaction);
                referencesCollection.DeleteAndSave();

                extraFieldCollection.JobGuid = job.JobGuid;
                extraFieldCollection.AddToTransaction(Transaction);
                extraFieldCollection.DeleteAndSave();

                restrictionCollection.JobGuid = job.JobGuid;
                restrictionCollection.AddToTransaction(Transaction);
                restrictionCollection.DeleteAndSave();
            }
            catch (Exception ex)
            {
                Core.Application.WriteLog(ex);
                // A throw with no operand keeps the original stack trace for the caller.
                throw;
            }
        }

        /// <summary>
        /// Writes the given status change to the job's status fields in the database.
        /// </summary>
        /// <param name="statusChange">The status change to write.</param>
        /// <param name="transaction">An open transaction to perform this update within. This must be closed afterwards.</param>
        public static void UpdateStatus(JobStatusChange statusChange, IDbTransaction transaction)
        {
            // The command runs on the transaction passed in, so it takes part in the caller's
            // other writes. The affected row count is discarded, so a guid that matches no row
            // raises no error.
            using (IDbCommand updateCmd = DatabaseCommand.Create())
            {
                // Every status column is overwritten for rows whose JBID equals the status
                // change's job guid. All values are bound as parameters rather than built into the
                // SQL text.
                updateCmd.CommandText = "UPDATE GlobalJobStatusView SET " +
                    "MIMessageDate = @MIMessageDate, " +
                    "MIMessageTime = @MIMessageTime, " +
                    "MIStatus = @MIStatus, " +
                    "MIStatusCode = @MIStatusCode, " +
                    "MIStatusExtra = @MIStatusExtra, " +
                    "MIPOD = @MIPOD, " +
                    "MIPODRef = @MIPODRef, " +
                    "MIPODRef2 = @MIPODRef2, " +
                    "MIPODBy = @MIPODBy, " +
                    "MIPODDate = @MIPODDate, " +
                    "MIConformed = @MIConformed, " +
                    "MIConformance = @MIConformance, " +
                    "MIConfReason = @MIConfReason, " +
                    "MIConfCustRef = @MIConfCustRef, " +
                    "MINotes1 = @MINotes1, " +
                    "MINotes2 = @MINotes2, " +
                    "MINotes3 = @MINotes3, " +
                    "MISignatureData = @MISignatureData, " +
                    "MIActualDateTime = @MIActualDateTime, " +
                    "MIConfOurRef = @MIConfOurRef, " +
                    "MICustomerInformed = @MICustomerInformed, " +
                    "MIDateInformed = @MIDateInformed, " +
                    "MITimeInformed = @MITimeInformed, " +
                    "MICustomerName = @MICustomerName, " +
                    "MIInformedBy = @MIInformedBy " +
                    "WHERE JBID = @JBID";

                DatabaseCommand.Add(updateCmd.Parameters, "@JBID", SqlDbType.VarChar, 50).Value = statusChange.JobGuid;
                // The timestamp is converted by the extension and split into a date-only value and
                // a time-only value, one for each of the two columns.
                DatabaseCommand.Add(updateCmd.Parameters, "@MIMessageDate", SqlDbType.DateTime).Value = statusChange.TimeStamp.ToManpack3DateTimeFormat().DatePart;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIMessageTime", SqlDbType.DateTime).Value = statusChange.TimeStamp.ToManpack3DateTimeFormat().TimePart;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIStatus", SqlDbType.VarChar, 30).Value = statusChange.Status;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIStatusCode", SqlDbType.VarChar, 1).Value = statusChange.StatusCode;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIStatusExtra", SqlDbType.VarChar, 4).Value = statusChange.StatusExtra;
                // IsPOD is stored as a bit, whereas the conformed and customer-informed flags
                // below are stored as the characters Y or N.
                DatabaseCommand.Add(updateCmd.Parameters, "@MIPOD", SqlDbType.Bit).Value = statusChange.IsPOD;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIPODRef", SqlDbType.VarChar, 50).Value = statusChange.PODRef;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIPODRef2", SqlDbType.VarChar, 50).Value = statusChange.PODRef2;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIPODBy", SqlDbType.VarChar, 50).Value = statusChange.PODBy;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIPODDate", SqlDbType.DateTime).Value = statusChange.PODDate;
                if (statusChange.IsConformed)
                {
                    DatabaseCommand.Add(updateCmd.Parameters, "@MIConformed", SqlDbType.VarChar, 1).Value = "Y";
                }
                else
                {
                    DatabaseCommand.Add(updateCmd.Parameters, "@MIConformed", SqlDbType.VarChar, 1).Value = "N";
                }
                // A status change whose conformance list was empty has no SelectedConformance, so
                // the conformance columns are written as null.
                DatabaseCommand.Add(updateCmd.Parameters, "@MIConformance", SqlDbType.VarChar, 20).Value = statusChange.SelectedConformance != null ? (object)statusChange.SelectedConformance.Val : DBNull.Value;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIConfReason", SqlDbType.VarChar, 30).Value = statusChange.SelectedConformance != null ? (object)statusChange.SelectedConformance.Label : DBNull.Value;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIConfCustRef", SqlDbType.VarChar, 30).Value = statusChange.ConfCustRef;
                DatabaseCommand.Add(updateCmd.Parameters, "@MINotes1", SqlDbType.VarChar, 30).Value = statusChange.ConformanceNotes1;
                DatabaseCommand.Add(updateCmd.Parameters, "@MINotes2", SqlDbType.VarChar, 30).Value = statusChange.ConformanceNotes2;
                DatabaseCommand.Add(updateCmd.Parameters, "@MINotes3", SqlDbType.VarChar, 30).Value = statusChange.ConformanceNotes3;
                DatabaseCommand.Add(updateCmd.Parameters, "@MISignatureData", SqlDbType.VarChar, 4000).Value = statusChange.PODSignatureData;
                // The actual time is the local clock at the moment of writing, not the status
                // change's TimeStamp. A device status stamped 10:05 and saved at 10:20 gets 10:05
                // in the message columns and 10:20 here.
                DatabaseCommand.Add(updateCmd.Parameters, "@MIActualDateTime", SqlDbType.DateTime).Value = DateTime.Now;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIConfOurRef", SqlDbType.VarChar, 20).Value = statusChange.ConfOurRef;
                if (statusChange.CustomerInformed)
                {
                    DatabaseCommand.Add(updateCmd.Parameters, "@MICustomerInformed", SqlDbType.VarChar, 1).Value = "Y";
                }
                else
                {
                    DatabaseCommand.Add(updateCmd.Parameters, "@MICustomerInformed", SqlDbType.VarChar, 1).Value = "N";
                }
                // The informed date is split into date and time parts the same way as the message
                // timestamp.
                DatabaseCommand.Add(updateCmd.Parameters, "@MIDateInformed", SqlDbType.DateTime).Value = statusChange.InformedDate.ToManpack3DateTimeFormat().DatePart;
                DatabaseCommand.Add(updateCmd.Parameters, "@MITimeInformed", SqlDbType.DateTime).Value = statusChange.InformedDate.ToManpack3DateTimeFormat().TimePart;
                DatabaseCommand.Add(updateCmd.Parameters, "@MICustomerName", SqlDbType.VarChar, 20).Value = statusChange.CustomerName;
                DatabaseCommand.Add(updateCmd.Parameters, "@MIInformedBy", SqlDbType.VarChar, 8).Value = statusChange.InformedBy;

                // Nothing is written until this call, so a failure while adding parameters leaves
                // the row untouched.
                DatabaseCommand.ExecuteNonQuery(updateCmd, transaction);
            }
        }

        #endregion
    }
}
