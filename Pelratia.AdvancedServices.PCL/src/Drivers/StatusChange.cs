/*
 * Models one driver status change on a job stage, exposes it to the UI through property-change
 * notifications, and stores it in the JB_DriverManifestStatusChange table. Save only ever inserts
 * rows. Fetch and FindLatestDeviceStatus read back the newest row for a stage, LoadFromReader maps
 * its columns by position, and LoadChildObjects then turns the stored conformance label into an
 * object. Several read-only color and count properties are computed from the attached Manifest and
 * the two upload collections, and the Update* methods raise their notifications so bindings read
 * them again. Clone and CheckForChanges work as a pair, letting a caller snapshot an instance and
 * later tell whether any field, point, conformance or attachment differs. GetIndexData and
 * GetIndexDataForJobAttachments turn the uploaded files into serialized index records, each tagged
 * with a cabinet name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Aldanor;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Newtonsoft.Json;
using Xamarin.Forms;
using Index = Pelratia.AdvancedServices.Aldanor.Index;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Builds on CompanyDataObject, whose members used here (Id, CompanyId, IsNew, Transaction,
    /// OnPropertyChanging, OnValidateProperty, OnPropertyChanged) carry identity, the database
    /// transaction and change notification. Most setters follow one pattern: they assign the field
    /// and notify only when OnPropertyChanging returns true. Computed properties such as the colors
    /// and count strings are not stored, so something must raise their notifications for bindings
    /// to refresh.
    /// </summary>
    public class StatusChange : CompanyDataObject
    {
        #region Fields

        /// <summary>
        /// Stage identifier: Fetch and FindLatestDeviceStatus filter on it, and Save writes it to
        /// the StageID column.
        /// </summary>
        private string stageGuid;
        private string jobGuid;
        private string stageType;
        private string jobNumber;
        private string loadId;
        /// <summary>
        /// Not nullable, so a load date that is never set is saved as default(DateTime) rather than
        /// as a database null.
        /// </summary>
        private DateTime loadDate;
        private string status;
        /// <summary>
        /// Together with statusExtra this selects the JobStatus record that JobStatusDetails looks
        /// up; the schema limits the two to 1 and 4 characters.
        /// </summary>
        private string statusCode;
        private string statusExtra;
        private bool isPOD;
        private string pODRef;
        private string pODRef2;
        private string pODBy;
        private DateTime? pODDate;
        /// <summary>
        /// Starts as an empty string rather than null, so a new instance saves and compares an
        /// empty signature.
        /// </summary>
        private string pODSignatureData = "";
        /// <summary>
        /// IsConformed treats null as conformed, and Save writes the label CONFORMED in that case.
        /// </summary>
        private DisplayMenu selectedConformance;
        /// <summary>
        /// Assigning through the SelectedTrafficConformance property also replaces
        /// selectedConformance with this code's DisplayMenu form. Save does not write this field
        /// itself; only the derived selectedConformance label is stored.
        /// </summary>
        private ConformanceCode selectedTrafficConformance;
        private bool customerInformed;
        private string customerName;
        private DateTime? informedDate;
        private string informedBy;
        private string confOurRef;
        private string confCustRef;
        private string conformanceNotes1;
        private string conformanceNotes2;
        private string conformanceNotes3;
        /// <summary>
        /// Fetch and FindLatestDeviceStatus order by this column, so it decides which saved row for
        /// a stage counts as the latest.
        /// </summary>
        private DateTime timeStamp;
        private string username;
        private bool requiresConformance;
        /// <summary>
        /// Owning manifest. The POC and POD branches of AttachmentCountString, GoodsColor, the
        /// weight, volume and quantity properties and GetIndexData all dereference it with no null
        /// check, so it must be set before they are read; only Label handles null.
        /// </summary>
        private Manifest manifest;
        /// <summary>
        /// Starts as an empty GeoPoint rather than null. Save and GetIndexData check HasValue
        /// before using the coordinates, and LoadFromReader replaces the point with GeoPoint.Null
        /// when a stored coordinate is zero.
        /// </summary>
        private GeoPoint geopoint = new GeoPoint();
        /// <summary>
        /// Saved in the one-character COP column.
        /// </summary>
        private string customerOwnPaperworkReceived;
        private DateTime? onSiteDateTime;
        private DateTime? offSiteDateTime;
        private string driverName = "";
        private string driverSignature = "";
        /// <summary>
        /// Raw conformance label read by LoadFromReader from the Conformance column;
        /// LoadChildObjects turns it into selectedConformance.
        /// </summary>
        private string conformanceString = "";
        private string sicCode;
        private string receiptName;
        private string receiptEmail;

        /// <summary>
        /// Proof files for this status. The collection is created once and exposed through a
        /// getter-only property, so callers add and remove items rather than replace it.
        /// GetIndexData builds one index record per item, and CheckForChanges compares the items by
        /// position.
        /// </summary>
        private ObservableCollection<FileInfoDetails> uploadCollection = new ObservableCollection<FileInfoDetails>();
        /// <summary>
        /// Files attached to the job itself. Like uploadCollection, the collection is never
        /// replaced; it feeds GetIndexDataForJobAttachments and JobAttachmentCountString.
        /// </summary>
        private ObservableCollection<FileInfoDetails> jobAttachmentUploadCollection = new ObservableCollection<FileInfoDetails>();

        /// <summary>
        /// Written only as a side effect of reading AttachmentCountString, so it holds the color
        /// from the last time that string was read, and white until the first read.
        /// </summary>
        private string attachmentCountColor = "#FFFFFF";
        /// <summary>
        /// Written by JobAttachmentCountString, which only ever sets the positive color.
        /// </summary>
        private string jobAttachmentCountColor = "#FFFFFF";

        #endregion

        #region Constructors

        /// <summary>
        /// Stamps the creation time, so a change saved without an explicit TimeStamp carries the
        /// moment the object was built. Username starts empty rather than null.
        /// </summary>
        public StatusChange()
        {
            timeStamp = DateTime.Now;
            username = "";
        }

        #endregion

        #region Properties

        /// <summary>
        /// Shown as "No changes" until JobInstructionsChangedLabel is assigned. Save, Clone and
        /// CheckForChanges do not use it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        private string jobInstructionsChangedLabel = "No changes";

        /// <summary>
        /// Computed from IsConformed on every read: the positive color when conformed, the negative
        /// color otherwise, returned as hex text. Because nothing is cached, a binding only
        /// refreshes when UpdateConformanceStateColor or one of the conformance setters raises the
        /// notification.
        /// </summary>
        public string ConformanceStateColor
        {
            get
            {
                if (IsConformed)
                {
                    return ResourceHelper.PositiveColor.ToHex();
                }
                else
                {
                    return ResourceHelper.NegativeColor.ToHex();
                }
            }
        }
        /// <summary>
        /// Raises the ConformanceStateColor notification for callers that change the conformance
        /// without going through the SelectedConformance or SelectedTrafficConformance setters.
        /// </summary>
        public void UpdateConformanceStateColor()
        {
            OnPropertyChanged("ConformanceStateColor");
        }

        /// <summary>
        /// Gets / Sets the Job status details
        /// </summary>
        private JobStatus jobStatusDetails;
        /// <summary>
        /// Gets / Sets the Job status details and resolves the job status from the code and extra
        /// </summary>
        public JobStatus JobStatusDetails
        {
            get
            {
                // Resolved lazily and cached. With an empty StatusCode, a blank JobStatus is
                // cached and HasJobStatusDetails becomes false. Otherwise JobStatus.Fetch runs
                // with the code, the extra and the company, and the flag is true only for a
                // non-null record that is not new. If Fetch returns null, the cache stays null and
                // the next read fetches again. Changing StatusCode or StatusExtra does not clear
                // the cache, so ClearJobStatusDetails must be called after either changes.
                if (jobStatusDetails == null)
                {
                    if (string.IsNullOrEmpty(StatusCode))
                    {
                        jobStatusDetails = new JobStatus();
                        HasJobStatusDetails = false;
                    }
                    else
                    {
                        jobStatusDetails = JobStatus.Fetch(StatusCode, StatusExtra, CompanyId);
                        if (jobStatusDetails != null && !jobStatusDetails.IsNew)
                        {
                            HasJobStatusDetails = true;
                        }
                        else
                        {
                            HasJobStatusDetails = false;
                        }
                    }
                }
                return jobStatusDetails;
            }
        }

        /// <summary>
        /// Drops the cached record so the next JobStatusDetails read looks it up again from the
        /// current StatusCode and StatusExtra. HasJobStatusDetails keeps its old value until that
        /// read happens.
        /// </summary>
        public void ClearJobStatusDetails()
        {
            jobStatusDetails = null;
            OnPropertyChanged(nameof(JobStatusDetails));
        }

        /// <summary>
        /// Gets / Sets if this status has job status details
        /// </summary>
        private bool hasJobStatusDetails;
        /// <summary>
        /// Gets / Sets if this status has job status details
        /// </summary>
        public bool HasJobStatusDetails
        {
            get
            {
                return hasJobStatusDetails;
            }
            set
            {
                // Assigned from inside the JobStatusDetails getter as well as by Clone, so simply
                // reading JobStatusDetails can raise a HasJobStatusDetails notification.
                if (OnPropertyChanging(hasJobStatusDetails, value))
                {
                    hasJobStatusDetails = value;
                    OnValidateProperty("HasJobStatusDetails");
                    OnPropertyChanged("HasJobStatusDetails");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the type of proof document required
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ProofType ProofDocumentRequiredType
        {
            get
            {
                return proofDocumentRequiredType;
            }
            // Save does not write this value and XML serialization ignores it, so callers must set
            // it again after loading. It picks the branch in AttachmentCountString and turns on
            // one company-specific check in GoodsColor. Setting it does not refresh the count
            // text; call UpdateCounts afterwards.
            set
            {
                if (OnPropertyChanging(proofDocumentRequiredType, value))
                {
                    proofDocumentRequiredType = value;
                    OnValidateProperty("ProofDocumentRequiredType");
                    OnPropertyChanged("ProofDocumentRequiredType");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the upload collection
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ObservableCollection<FileInfoDetails> UploadCollection
        {
            get
            {
                return uploadCollection;
            }
        }

        /// <summary>
        /// Gets / Sets the upload collection for attachments attached to the job
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ObservableCollection<FileInfoDetails> JobAttachmentUploadCollection
        {
            get
            {
                return jobAttachmentUploadCollection;
            }
        }

        /// <summary>
        /// Gets the attachment count string including required count
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string AttachmentCountString
        {
            // Takes the required count from the manifest according to the proof type and sets
            // attachmentCountColor before returning. With a non-zero requirement the text shows
            // uploaded over required: 2 files against a PODRequiredCount of 3 gives "2/3 items" in
            // the negative color, and 3 files gives "3/3 items" in the positive color. The plural
            // depends only on the uploaded count, so 1 of 3 reads "1/3 item".
            get
            {
                // Set the string color first
                switch (ProofDocumentRequiredType)
                {
                    case ProofType.POC:
                        // The POC and POD branches read manifest directly, so a null manifest
                        // throws here. The ProofType.None branch does not touch it.
                        if (manifest.POCRequiredCount == 0)
                        {
                            // If no POC required then it's always green
                            attachmentCountColor = ResourceHelper.PositiveColor.ToHex();
                            return string.Format("{0} item{1}", uploadCollection.Count, uploadCollection.Count == 1 ? "" : "s");
                        }
                        else
                        {
                            if (uploadCollection.Count >= manifest.POCRequiredCount)
                            {
                                // If we have enough then it's always green
                                attachmentCountColor = ResourceHelper.PositiveColor.ToHex();
                            }
                            else
                            {
                                // We don't have enough then red
                                attachmentCountColor = ResourceHelper.NegativeColor.ToHex();
                            }
                            return string.Format("{0}/{1} item{2}", uploadCollection.Count, manifest.POCRequiredCount, uploadCollection.Count == 1 ? "" : "s");
                        }
                    case ProofType.POD:
                        // Same rule as the POC branch, but using PODRequiredCount. A zero
                        // requirement shows only the count, as in "0 items", and is never red.
                        if (manifest.PODRequiredCount == 0)
                        {
                            // If no POD required then it's always green
                            attachmentCountColor = ResourceHelper.PositiveColor.ToHex();
                            return string.Format("{0} item{1}", uploadCollection.Count, uploadCollection.Count == 1 ? "" : "s");
                        }
                        else
                        {
                            if (uploadCollection.Count >= manifest.PODRequiredCount)
                            {
                                // If we have enough then it's always green
                                attachmentCountColor = ResourceHelper.PositiveColor.ToHex();
                            }
                            else
                            {
                                // We don't have enough then red
                                attachmentCountColor = ResourceHelper.NegativeColor.ToHex();
                            }
                            return string.Format("{0}/{1} item{2}", uploadCollection.Count, manifest.PODRequiredCount, uploadCollection.Count == 1 ? "" : "s");
                        }
                    // ProofType.None and any value not listed above fall through to here: the text
                    // is the bare count and the color is positive.
                    case ProofType.None:
                    default:
                        // If we don't require proof of anything then it's always green
                        attachmentCountColor = ResourceHelper.PositiveColor.ToHex();
                        return string.Format("{0} item{1}", uploadCollection.Count, uploadCollection.Count == 1 ? "" : "s");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the attachment count string color
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string AttachmentCountColor
        {
            // Only as current as the last read of AttachmentCountString, which is where the color
            // is recalculated.
            get
            {
                return attachmentCountColor;
            }
        }
        /// <summary>
        /// Updates the count strings and colors
        /// </summary>
        public void UpdateCounts()
        {
            // The string is announced before the color because the color is recalculated only
            // inside the string getter. Call this after changing UploadCollection,
            // ProofDocumentRequiredType or the manifest's required counts.
            OnPropertyChanged("AttachmentCountString");
            OnPropertyChanged("AttachmentCountColor");
        }

        /// <summary>
        /// Gets the attachment count string including required count
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string JobAttachmentCountString
        {
            get
            {
                // Job attachments have no required count, so the color is reset to positive and
                // the text is the bare count, for example "0 items" or "1 item".
                jobAttachmentCountColor = ResourceHelper.PositiveColor.ToHex();
                return string.Format("{0} item{1}", jobAttachmentUploadCollection.Count, jobAttachmentUploadCollection.Count == 1 ? "" : "s");
            }
        }

        /// <summary>
        /// Gets / Sets the attachment count string color
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string JobAttachmentCountColor
        {
            get
            {
                return jobAttachmentCountColor;
            }
        }
        /// <summary>
        /// Updates the job attachment count strings and colors
        /// </summary>
        public void UpdateJobAttachmentsCounts()
        {
            // Call this after changing JobAttachmentUploadCollection; the string comes first
            // because its getter is what sets the color.
            OnPropertyChanged("JobAttachmentCountString");
            OnPropertyChanged("JobAttachmentCountColor");
        }

        /// <summary>
        /// Gets the goods reference missing color
        /// </summary>
        public string GoodsColor
        {
            get
            {
                // Returns the negative color as soon as one goods line fails its check, and the
                // positive color otherwise, including when GoodsCollection is empty.
                var missing = false;
                // Read once per call rather than once per goods line; it only matters when the
                // TmsGo license exists.
                var checkForExtra = ClientDataCache.GetCompanySettingToType<bool>("ShowExtraChargesNotGoodsManifests");

                foreach (var goodsLine in Manifest.GoodsCollection)
                {
                    // With the TmsGo license, every line is settled inside this block, either by
                    // continue or by being marked missing. The company-specific check and the
                    // Reference check below therefore apply only when the license is absent.
                    if (ClientDataCache.TmsGoLicenseExists)
                    {
                        // With the setting on, a line passes only if it has a description and a
                        // positive Quantity; weight or volume alone are not enough.
                        if (checkForExtra)
                        {
                            if (!string.IsNullOrEmpty(goodsLine.Description) && goodsLine.Quantity > 0) continue;
                        }
                        else
                        {
                            // With the setting off, a line with a description passes if any of
                            // Quantity, Weight or Volume is positive. For example, description
                            // "Pallet" with Quantity 0 and Weight 12 passes, while a blank
                            // description fails whatever the amounts.
                            if (!string.IsNullOrEmpty(goodsLine.Description))
                            {
                                if (goodsLine.Quantity > 0) continue;
                                if (goodsLine.Weight != null && goodsLine.Weight > 0) continue;
                                if (goodsLine.Volume != null && goodsLine.Volume > 0) continue;
                            }
                        }

                        missing = true;
                        break;
                    }

                    // For one specific company id, when the required proof type is POD, any line
                    // with an empty ConfigStr1 fails before its reference is considered.
                    if (CompanyId == CompanyLogic.RalveLio.COMPANY_ID && proofDocumentRequiredType == ProofType.POD && string.IsNullOrEmpty(goodsLine.ConfigStr1))
                    {
                        missing = true;
                        break;
                    }

                    // Otherwise a line passes if it has a Reference and at least one positive
                    // amount. A line with no Reference fails even when its amounts are filled in.
                    if (!string.IsNullOrEmpty(goodsLine.Reference))
                    {
                        if (goodsLine.Quantity > 0) continue;
                        if (goodsLine.Weight != null && goodsLine.Weight > 0) continue;
                        if (goodsLine.Volume != null && goodsLine.Volume > 0) continue;
                    }

                    missing = true;
                    break;
                }

                if (missing)
                {
                    return ResourceHelper.NegativeColor.ToHex();
                }
                else
                {
                    return ResourceHelper.PositiveColor.ToHex();
                }
            }
        }

        /// <summary>
        /// JobWeightColor is computed on each read; raise this after Manifest.Weight changes.
        /// </summary>
        public void UpdateJobWeightColor()
        {
            OnPropertyChanged("JobWeightColor");
        }

        /// <summary>
        /// Gets the weight color
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string JobWeightColor
        {
            get
            {
                // A weight of zero or less shows the negative color, so a manifest with no weight
                // entered is flagged.
                if (Manifest.Weight <= 0) return ResourceHelper.NegativeColor.ToHex();
                return ResourceHelper.PositiveColor.ToHex();
            }
        }

        /// <summary>
        /// JobVolumeColor is computed on each read; raise this after Manifest.Volume changes.
        /// </summary>
        public void UpdateJobVolumeColor()
        {
            OnPropertyChanged("JobVolumeColor");
        }
        /// <summary>
        /// Gets the volume color
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string JobVolumeColor
        {
            get
            {
                // A volume of zero or less shows the negative color, in the same way as the weight
                // check.
                if (Manifest.Volume <= 0) return ResourceHelper.NegativeColor.ToHex();
                return ResourceHelper.PositiveColor.ToHex();
            }
        }

        public void UpdateJobInstructionsColor()
        {
            OnPropertyChanged("JobIntructionsColor");
        }

        /// <summary>
        /// Gets the job instructions color
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string JobInstructionsColor
        {
            get
            {
                // Returns the positive color no matter what the instructions contain.
                return ResourceHelper.PositiveColor.ToHex();
            }
        }

        /// <summary>
        /// The setter is not gated by OnPropertyChanging, so every assignment raises a
        /// notification, even when the text does not change.
        /// </summary>
        public string JobInstructionsChangedLabel
        {
            get
            {
                return jobInstructionsChangedLabel;
            }
            set
            {
                jobInstructionsChangedLabel = value;
                OnPropertyChanged("JobInstructionsChangedLabel");
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Fetches the last status change for a given stageID
        /// </summary>
        /// <param name="stageId"></param>
        /// <returns></returns>
        public static StatusChange Fetch(string stageId)
        {
            using (var command = DatabaseCommand.Create())
            {
                // Picks the newest row for the stage by sorting on the timestamp in descending
                // order and keeping one row. CreateTableIndexesCommand puts an index on StageID,
                // the column filtered here. Unlike the two-argument FindLatestDeviceStatus, this
                // always runs without a transaction.
                command.CommandText = "SELECT * FROM JB_DriverManifestStatusChange WHERE StageID=@StageID ORDER BY Timestamp DESC LIMIT 1";
                DatabaseCommand.Add(command.Parameters, "@StageID", System.Data.SqlDbType.VarChar, 50).Value = stageId;
                return BaseObject.Fetch<StatusChange>(command);
            }
        }

        /// <summary>
        /// Finds the latest status for a given stageID
        /// </summary>
        /// <param name="stageId">The stage guid</param>
        /// <returns>The status change object or null if not found</returns>
        public static StatusChange FindLatestDeviceStatus(string stageId)
        {
            // Passes a null transaction, which sends the lookup down the plain Fetch path.
            return FindLatestDeviceStatus(stageId, null);
        }

        /// <summary>
        /// Finds the latest status for a given stageID
        /// </summary>
        /// <param name="stageId">The stage guid</param>
        /// <param name="transaction">The database transaction</param>
        /// <returns>The status change object or null if not found</returns>
        public static StatusChange FindLatestDeviceStatus(string stageId, System.Data.IDbTransaction transaction)
        {
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "SELECT * FROM JB_DriverManifestStatusChange WHERE StageID=@StageID ORDER BY TimeStamp DESC LIMIT 1";
                DatabaseCommand.Add(command.Parameters, "@StageID", System.Data.SqlDbType.VarChar, 50).Value = stageId;
                // A null transaction uses the plain Fetch. Otherwise the query runs inside the
                // caller's transaction, so it can see rows that Save inserted earlier in that same
                // transaction.
                if (transaction == null)
                {
                    return BaseObject.Fetch<StatusChange>(command);
                }
                else
                {
                    return BaseObject.Fetch<StatusChange>(command, transaction);
                }
            }
        }


        /// <summary>
        /// Clones this object deeply
        /// </summary>
        /// <returns></returns>
        public StatusChange Clone()
        {
            // Copies every saved and compared value into a new instance through the public
            // setters, so the copy raises its own notifications. The copy starts with its own
            // construction timestamp, which the TimeStamp assignment then overwrites.
            StatusChange clone = new StatusChange();
            //Copy our base properties here
            clone.Id = this.Id;
            clone.CompanyId = this.CompanyId;
            clone.ConfCustRef = this.confCustRef;
            clone.ConformanceNotes1 = this.conformanceNotes1;
            clone.ConformanceNotes2 = this.conformanceNotes2;
            clone.ConformanceNotes3 = this.conformanceNotes3;
            clone.ConfOurRef = this.confOurRef;
            clone.CustomerInformed = this.customerInformed;
            clone.CustomerName = this.customerName;
            clone.CustomerOwnPaperworkReceived = this.customerOwnPaperworkReceived;
            clone.DriverName = this.driverName;
            clone.DriverSignature = this.driverSignature;
            // Builds a new GeoPoint, so editing the clone's coordinates does not move the
            // original's point. A null point stays null.
            clone.Geopoint = this.geopoint == null ? null : new GeoPoint()
            {
                Lat = this.geopoint.Lat,
                Long = this.geopoint.Long
            };
            // The flag is copied but the cached jobStatusDetails is not. The clone therefore looks
            // up its status again on its first JobStatusDetails read, and may reset this flag at
            // that point.
            clone.HasJobStatusDetails = this.HasJobStatusDetails;
            clone.InformedBy = this.informedBy;
            clone.InformedDate = this.informedDate;
            // IsNew is copied because CheckForChanges compares it; a clone of a saved object still
            // reads as saved.
            clone.IsNew = this.IsNew;
            clone.IsPOD = this.isPOD;
            clone.JobGuid = this.jobGuid;
            clone.JobNumber = this.jobNumber;
            clone.LoadDate = this.loadDate;
            clone.LoadId = this.loadId;
            clone.OffSiteDateTime = this.offSiteDateTime;
            clone.OnSiteDateTime = this.onSiteDateTime;
            clone.PODBy = this.pODBy;
            clone.PODDate = this.pODDate;
            clone.PODRef = this.pODRef;
            clone.PODRef2 = this.pODRef2;
            clone.PODSignatureData = this.pODSignatureData;
            clone.ProofDocumentRequiredType = this.proofDocumentRequiredType;
            clone.ReceiptEmail = this.receiptEmail;
            clone.ReceiptName = this.receiptName;
            clone.RequiresConformance = this.requiresConformance;
            clone.RowColor = this.rowColor;
            // SelectedConformance is copied first. If a traffic conformance exists, the next
            // line's setter replaces the clone's SelectedConformance with that code's
            // ToDisplayMenu(0) result.
            clone.SelectedConformance = this.selectedConformance != null ? (DisplayMenu)this.selectedConformance.Clone() : null;
            clone.SelectedTrafficConformance = this.selectedTrafficConformance != null ? this.selectedTrafficConformance.Clone() : null;
            clone.SicCode = this.sicCode;
            clone.StageGuid = this.stageGuid;
            clone.StageType = this.stageType;
            clone.Status = this.status;
            clone.StatusCode = this.statusCode;
            clone.StatusExtra = this.statusExtra;
            clone.TimeStamp = this.timeStamp;
            // This writes the same timeStamp field a second time, by round-tripping it through the
            // "o" text format. The clock time is kept to the tick, but Kind becomes Unspecified.
            // DateTime equality compares ticks only, so CheckForChanges still sees the two
            // timestamps as equal.
            clone.TimeStampIncOffset = this.TimeStampIncOffset;
            clone.Username = this.username;
            // The manifest is shared by reference, not copied, and CheckForChanges does not
            // compare it.
            clone.Manifest = this.manifest;
            //Copy our upload files
            foreach (var fileInfo in this.uploadCollection)
            {
                // Each file is copied through FileInfoDetails.Clone, so the positional comparison
                // in CheckForChanges works on independent items.
                clone.UploadCollection.Add(fileInfo.Clone());
            }
            foreach (var fileInfo in this.jobAttachmentUploadCollection)
            {
                clone.JobAttachmentUploadCollection.Add(fileInfo.Clone());
            }
            return clone;
        }

        /// <summary>
        /// Modifies this object to include the difference on a given status
        /// </summary>
        /// <param name="statusChange">The status to include differences</param>
        public void CheckForChanges(StatusChange statusChange)
        {
            // Resets HasChanges, then sets it when anything differs from statusChange, which must
            // not be null. The scalar chain stops at the first difference. The point, conformance
            // and attachment checks that follow always run, so the nested CheckForChanges calls
            // refresh the flags on this instance's conformance objects and files even when a
            // scalar already differed. Manifest and JobInstructionsChangedLabel are not compared.
            HasChanges = false;
            //Base properties
            if (this.Id != statusChange.Id) HasChanges = true;
            else if (this.CompanyId != statusChange.CompanyId) HasChanges = true;
            //Other properties
            else if (ConfCustRef != statusChange.confCustRef) HasChanges = true;
            else if (ConformanceNotes1 != statusChange.conformanceNotes1) HasChanges = true;
            else if (ConformanceNotes2 != statusChange.conformanceNotes2) HasChanges = true;
            else if (ConformanceNotes3 != statusChange.conformanceNotes3) HasChanges = true;
            else if (ConfOurRef != statusChange.confOurRef) HasChanges = true;
            else if (CustomerInformed != statusChange.customerInformed) HasChanges = true;
            else if (CustomerName != statusChange.customerName) HasChanges = true;
            else if (CustomerOwnPaperworkReceived != statusChange.customerOwnPaperworkReceived) HasChanges = true;
            else if (DriverName != statusChange.driverName) HasChanges = true;
            else if (DriverSignature != statusChange.driverSignature) HasChanges = true;
            else if (HasJobStatusDetails != statusChange.HasJobStatusDetails) HasChanges = true;
            else if (InformedBy != statusChange.informedBy) HasChanges = true;
            else if (InformedDate != statusChange.informedDate) HasChanges = true;
            else if (IsNew != statusChange.IsNew) HasChanges = true;
            else if (IsPOD != statusChange.isPOD) HasChanges = true;
            else if (JobGuid != statusChange.jobGuid) HasChanges = true;
            else if (JobNumber != statusChange.jobNumber) HasChanges = true;
            else if (LoadDate != statusChange.loadDate) HasChanges = true;
            else if (LoadId != statusChange.loadId) HasChanges = true;
            else if (OffSiteDateTime != statusChange.offSiteDateTime) HasChanges = true;
            else if (OnSiteDateTime != statusChange.onSiteDateTime) HasChanges = true;
            else if (PODBy != statusChange.pODBy) HasChanges = true;
            else if (PODDate != statusChange.pODDate) HasChanges = true;
            else if (PODRef != statusChange.pODRef) HasChanges = true;
            else if (PODRef2 != statusChange.pODRef2) HasChanges = true;
            else if (PODSignatureData != statusChange.pODSignatureData) HasChanges = true;
            else if (ProofDocumentRequiredType != statusChange.proofDocumentRequiredType) HasChanges = true;
            else if (ReceiptEmail != statusChange.receiptEmail) HasChanges = true;
            else if (ReceiptName != statusChange.receiptName) HasChanges = true;
            else if (RequiresConformance != statusChange.requiresConformance) HasChanges = true;
            else if (RowColor != statusChange.rowColor) HasChanges = true;
            else if (SicCode != statusChange.sicCode) HasChanges = true;
            else if (StageGuid != statusChange.stageGuid) HasChanges = true;
            else if (StageType != statusChange.stageType) HasChanges = true;
            else if (Status != statusChange.status) HasChanges = true;
            else if (StatusCode != statusChange.statusCode) HasChanges = true;
            else if (StatusExtra != statusChange.statusExtra) HasChanges = true;
            else if (TimeStamp != statusChange.timeStamp) HasChanges = true;
            else if (Username != statusChange.username) HasChanges = true;

            // Two null points mean no change, and one null point means a change. With two points,
            // a change is a HasValue mismatch or, when HasValue matches, any difference in
            // latitude or longitude.
            if (this.Geopoint != null && statusChange.Geopoint != null)
            {
                //One has a value while the other doesn't
                if (this.Geopoint.HasValue != statusChange.Geopoint.HasValue)
                {
                    HasChanges = true;
                }
                //See if the coords have changed
                else if (this.Geopoint.Lat != statusChange.Geopoint.Lat || this.Geopoint.Long != statusChange.Geopoint.Long)
                {
                    HasChanges = true;
                }
            }
            //One is null and the other isn't
            else if ((this.Geopoint == null && statusChange.Geopoint != null) || (this.Geopoint != null && statusChange.Geopoint == null))
            {
                HasChanges = true;
            }

            //Check the conformance code
            if (this.selectedTrafficConformance != null && statusChange.SelectedTrafficConformance != null)
            {
                // The nested comparison sets the flag on this instance's ConformanceCode object,
                // and that flag then lifts this object's HasChanges.
                this.selectedTrafficConformance.CheckForChanges(statusChange.SelectedTrafficConformance);
                if (this.selectedTrafficConformance.HasChanges)
                {
                    HasChanges = true;
                }
            }
            else if((this.selectedTrafficConformance == null && statusChange.SelectedTrafficConformance != null) || (this.selectedTrafficConformance != null && statusChange.SelectedTrafficConformance == null))
            {
                HasChanges = true;
            }

            //Check the conformance code
            if (this.selectedConformance != null && statusChange.SelectedConformance != null)
            {
                // Same approach for the DisplayMenu conformance: its own CheckForChanges sets its
                // flag, which is then copied up.
                this.selectedConformance.CheckForChanges(statusChange.SelectedConformance);
                if (this.selectedConformance.HasChanges)
                {
                    HasChanges = true;
                }
            }
            else if ((this.selectedConformance == null && statusChange.SelectedConformance != null) || (this.selectedConformance != null && statusChange.SelectedConformance == null))
            {
                HasChanges = true;
            }

            //Check the file attachment counts
            if (uploadCollection.Count != statusChange.uploadCollection.Count)
            {
                // A different number of proof files is a change without any per-item comparison.
                HasChanges = true;
            }
            else if (uploadCollection.Count > 0)
            {
                //Unless there are exactly matched file counts, without any checksum issues then we have a change
                for (int i = 0; i < uploadCollection.Count; i++)
                {
                    try
                    {
                        // Items are matched by index, so the same files in a different order count
                        // as a change. Any exception from an item comparison is also treated as a
                        // change rather than passed to the caller.
                        uploadCollection[i].CheckForChanges(statusChange.uploadCollection[i]);
                        if (uploadCollection[i].HasChanges) HasChanges = true;
                    }
                    catch
                    {
                        HasChanges = true;
                    }
                }
            }

            //Check the job attachment counts
            if (jobAttachmentUploadCollection.Count != statusChange.jobAttachmentUploadCollection.Count)
            {
                HasChanges = true;
            }
            else if (jobAttachmentUploadCollection.Count > 0)
            {
                //Unless there are exactly matched file counts, without any checksum issues then we have a change
                for (int i = 0; i < jobAttachmentUploadCollection.Count; i++)
                {
                    try
                    {
                        // Job attachments follow the same rule as the proof files: counts first,
                        // then comparison by index, and an exception counts as a change.
                        jobAttachmentUploadCollection[i].CheckForChanges(statusChange.jobAttachmentUploadCollection[i]);
                        if (jobAttachmentUploadCollection[i].HasChanges) HasChanges = true;
                    }
                    catch
                    {
                        HasChanges = true;
                    }
                }
            }
        }

        /// <summary>
        /// Only inserts, never updates, so each save adds another row to the stage's history and
        /// Fetch returns the one with the newest timestamp. ID is left out of the column list, so
        /// its value comes from the database. Any exception is logged and then thrown again to the
        /// caller.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = Pelratia.Base.DataAccess.DatabaseCommand.Create())
                {
                    // Parameter types and lengths below match the columns in CreateTableCommand,
                    // for example StatusCode VARCHAR(1) and PODSignatureData VARCHAR(4000).
                    command.CommandText = "INSERT INTO JB_DriverManifestStatusChange (StageID, JobID, CompanyID, LoadID, LoadDate, Status, StatusCode, StatusExtra, POD, PODRef, PODRef2, PODBy, PODDate, PODSignatureData, Conformance, IsConformed, CustomerInformed, CustomerName, InformedDate, InformedBy, ConfOurRef, ConfCustRef, ConformanceNotes1, ConformanceNotes2, ConformanceNotes3, TimeStamp, Username, Latitude, Longitude, COP, DriverName, DriverSignature, OnSiteDateTime, OffSiteDateTime)VALUES (@StageID, @JobID, @CompanyID, @LoadID, @LoadDate, @Status, @StatusCode, @StatusExtra, @POD, @PODRef, @PODRef2, @PODBy, @PODDate, @PODSignatureData, @Conformance, @IsConformed, @CustomerInformed, @CustomerName, @InformedDate, @InformedBy, @ConfOurRef, @ConfCustRef, @ConformanceNotes1, @ConformanceNotes2, @ConformanceNotes3, @TimeStamp, @Username, @Latitude, @Longitude, @COP, @DriverName, @DriverSignature, @OnSiteDateTime, @OffSiteDateTime);";
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@StageID", System.Data.SqlDbType.VarChar, 50).Value = stageGuid;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@JobID", System.Data.SqlDbType.VarChar, 50).Value = jobGuid;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@CompanyID", System.Data.SqlDbType.Int).Value = CompanyId;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@LoadID", System.Data.SqlDbType.VarChar, 50).Value = loadId;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@LoadDate", System.Data.SqlDbType.DateTime).Value = loadDate;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@Status", System.Data.SqlDbType.VarChar, 30).Value = status;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@StatusCode", System.Data.SqlDbType.VarChar, 1).Value = statusCode;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@StatusExtra", System.Data.SqlDbType.VarChar, 4).Value = statusExtra;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@POD", System.Data.SqlDbType.Bit).Value = isPOD;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@PODRef", System.Data.SqlDbType.VarChar, 50).Value = pODRef;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@PODRef2", System.Data.SqlDbType.VarChar, 50).Value = pODRef2;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@PODBy", System.Data.SqlDbType.VarChar, 50).Value = pODBy;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@PODDate", System.Data.SqlDbType.DateTime).Value = Pelratia.Base.DataAccess.Parameters.AssignParameterFromValue(pODDate);
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@PODSignatureData", System.Data.SqlDbType.VarChar, 4000).Value = pODSignatureData;
                    // A null conformance is written as CONFORMED, which matches IsConformed
                    // treating null as conformed.
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@Conformance", System.Data.SqlDbType.VarChar, 20).Value = selectedConformance == null ? "CONFORMED" : this.selectedConformance.Label;
                    // Written for the table, but LoadFromReader does not read this column back,
                    // because IsConformed is derived from the conformance on every read.
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@IsConformed", System.Data.SqlDbType.Bit).Value = this.IsConformed;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@CustomerInformed", System.Data.SqlDbType.Bit).Value = this.customerInformed;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@CustomerName", System.Data.SqlDbType.VarChar, 20).Value = customerName;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@InformedDate", System.Data.SqlDbType.DateTime).Value = this.informedDate;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@InformedBy", System.Data.SqlDbType.VarChar, 20).Value = this.informedBy;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@ConfOurRef", System.Data.SqlDbType.VarChar, 20).Value = confOurRef;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@ConfCustRef", System.Data.SqlDbType.VarChar, 20).Value = confCustRef;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@ConformanceNotes1", System.Data.SqlDbType.VarChar, 40).Value = conformanceNotes1;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@ConformanceNotes2", System.Data.SqlDbType.VarChar, 40).Value = conformanceNotes2;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@ConformanceNotes3", System.Data.SqlDbType.VarChar, 40).Value = conformanceNotes3;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@TimeStamp", System.Data.SqlDbType.DateTime).Value = timeStamp;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@Username", System.Data.SqlDbType.VarChar, 50).Value = username;
                    // Coordinates are written only when a point with a value exists. Otherwise
                    // both columns get the null value supplied by the IDbFactory from
                    // DependencyService.
                    if (geopoint != null && geopoint.HasValue)
                    {
                        Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@Latitude", System.Data.SqlDbType.Float).Value = geopoint.Lat;
                        Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@Longitude", System.Data.SqlDbType.Float).Value = geopoint.Long;
                    }
                    else
                    {
                        Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@Latitude", System.Data.SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
                        Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@Longitude", System.Data.SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
                    }
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@COP", System.Data.SqlDbType.Char, 1).Value = customerOwnPaperworkReceived;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@DriverName", System.Data.SqlDbType.NVarChar, 50).Value = driverName;
                    Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@DriverSignature", System.Data.SqlDbType.NVarChar, 4000).Value = driverSignature;
                    // Missing on-site and off-site times are written as DBNull.Value, so the
                    // nullable columns stay empty rather than holding a default date.
                    if (onSiteDateTime.HasValue) Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@OnSiteDateTime", System.Data.SqlDbType.DateTime).Value = onSiteDateTime.Value;
                    else Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@OnSiteDateTime", System.Data.SqlDbType.DateTime).Value = DBNull.Value;
                    if (offSiteDateTime.HasValue) Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@OffSiteDateTime", System.Data.SqlDbType.DateTime).Value = offSiteDateTime.Value;
                    else Pelratia.Base.DataAccess.DatabaseCommand.Add(command.Parameters, "@OffSiteDateTime", System.Data.SqlDbType.DateTime).Value = DBNull.Value;

                    //Run the insert
                    Pelratia.Base.DataAccess.DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                    // Cleared only after the insert succeeds; an exception leaves IsNew as it was.
                    IsNew = false;
                }
            }
            catch (Exception ex)
            {
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Maps columns by position, so it relies on SELECT * returning them in CreateTableCommand
        /// order, from index 0 (ID) to index 34 (OffSiteDateTime). Adding a column anywhere but the
        /// end would shift every later index. Fields are assigned directly, so no change
        /// notifications fire while loading.
        /// </summary>
        public override void LoadFromReader(System.Data.IDataReader reader)
        {
            Id = Pelratia.Base.DataAccess.DataField.GetValue<long>(reader[0]);
            CompanyId = Pelratia.Base.DataAccess.DataField.GetValue<int>(reader[1]);
            jobGuid = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[2]);
            stageGuid = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[3]);
            loadId = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[4]);
            loadDate = Pelratia.Base.DataAccess.DataField.GetValue<DateTime>(reader[5]);

            status = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[6]);
            statusCode = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[7]);
            statusExtra = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[8]);
            isPOD = Pelratia.Base.DataAccess.DataField.GetValue<bool>(reader[9]);
            pODRef = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[10]);
            pODRef2 = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[11]);
            pODBy = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[12]);
            pODDate = Pelratia.Base.DataAccess.DataField.GetValue<DateTime?>(reader[13]);
            pODSignatureData = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[14]);
            // Only the label text is kept here; LoadChildObjects turns it into
            // selectedConformance. Index 16, IsConformed, is skipped.
            conformanceString = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[15]);
            customerInformed = Pelratia.Base.DataAccess.DataField.GetValue<bool>(reader[17]);
            customerName = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[18]);
            informedDate = Pelratia.Base.DataAccess.DataField.GetValue<DateTime?>(reader[19]);
            informedBy = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[20]);
            confOurRef = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[21]);
            confCustRef = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[22]);
            conformanceNotes1 = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[23]);
            conformanceNotes2 = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[24]);
            conformanceNotes3 = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[25]);
            timeStamp = Pelratia.Base.DataAccess.DataField.GetValue<DateTime>(reader[26]);
            username = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[27]);
            var latitude = Pelratia.Base.DataAccess.DataField.GetValue<double>(reader[28]);
            var longitude = Pelratia.Base.DataAccess.DataField.GetValue<double>(reader[29]);
            // A point is built only when both coordinates are non-zero. A zero in either, such as
            // latitude 51.5 with longitude 0, loads as GeoPoint.Null.
            if (latitude != 0 && longitude != 0)
            {
                geopoint = new GeoPoint()
                {
                    Lat = latitude,
                    Long = longitude
                };
            }
            else
            {
                geopoint = Pelratia.Base.Spatial.GeoPoint.Null;
            }
            // The COP column is read into customerOwnPaperworkReceived, the same field Save writes
            // to it.
            customerOwnPaperworkReceived = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[30]);
            driverName = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[31]);
            driverSignature = Pelratia.Base.DataAccess.DataField.GetValue<string>(reader[32]);

            onSiteDateTime = Pelratia.Base.DataAccess.DataField.GetValue<DateTime?>(reader[33]);
            offSiteDateTime = Pelratia.Base.DataAccess.DataField.GetValue<DateTime?>(reader[34]);
        }

        public override void LoadChildObjects()
        {
            // Depends on conformanceString having been set by LoadFromReader, and looks the label
            // up inside the same Transaction as the load.
            this.selectedConformance = DisplayMenu.Fetch(conformanceString, Transaction);
        }

        /// <summary>
        /// Builds one Index per proof file. The order of EntryCollection entries is the field order
        /// of the record, so inserting or removing an entry shifts every later field. Each record
        /// needs Manifest and its Delivery to be set, and each file's AdditionalData must hold at
        /// least two items. With no uploads the result is an empty serialized list.
        /// </summary>
        public string GetIndexData()
        {
            var indexes = new List<Index>();
            foreach (FileInfoDetails file in UploadCollection)
            {
                var index = new Index();
                index.Cabinet = "DocStoragePODsCabinet";
                index.EntryCollection.Add(jobGuid);
                index.EntryCollection.Add(CompanyId.ToString());
                index.EntryCollection.Add(file.Description);
                index.EntryCollection.Add(file.IsInternal.ToString());
                index.EntryCollection.Add(JobNumber);
                index.EntryCollection.Add(this.Manifest.CustomerReference);
                // The first AdditionalData item is added as it stands, and the second is parsed as
                // the file's creation date just below.
                index.EntryCollection.Add(file.AdditionalData[0]);
                index.EntryCollection.Add(this.Manifest.Account);
                // TryParse sets its out value to DateTime.MinValue on failure, which is why the
                // current time is assigned again. The date is formatted with the en-GB "g"
                // pattern: day before month, then hours and minutes.
                DateTime dateCreated = DateTime.Now;
                if(!DateTime.TryParse(file.AdditionalData[1], out dateCreated)) dateCreated = DateTime.Now;
                index.EntryCollection.Add(dateCreated.ToString("g", new System.Globalization.CultureInfo("en-GB")));
                index.EntryCollection.Add(System.IO.Path.GetFileName(file.FileName));
                index.EntryCollection.Add(this.Manifest.Delivery.DueDate.ToString("g", new System.Globalization.CultureInfo("en-GB")));
                // This slot depends on the manifest's company: for one company id it holds the
                // delivery diary line, for another the first delivery address line, and otherwise
                // ReferenceTwo.
                if (manifest.CompanyId == CompanyLogic.MelteMex.COMPANY_ID)
                {
                    index.EntryCollection.Add(manifest.GetDeliveryDiaryLine());
                }
                else if (manifest.CompanyId == CompanyLogic.Evvarex.COMPANY_ID)
                {
                    index.EntryCollection.Add(manifest.Delivery.Address.AddressLine1);
                }
                else
                {
                    index.EntryCollection.Add(manifest.ReferenceTwo);
                }
                index.EntryCollection.Add(manifest.ReferenceThree);
                index.EntryCollection.Add(manifest.StageNumber.ToString());
                index.EntryCollection.Add(manifest.VehicleRegistration);

                // An empty string keeps the field count fixed when there are no goods, so the
                // later fields stay in their positions.
                if(Manifest.Goods.Count > 0)
                {
                    index.EntryCollection.Add(Manifest.Goods.FirstOrDefault().Value);
                }
                else
                {
                    index.EntryCollection.Add("");
                }

                index.EntryCollection.Add(this.IsConformed ? "Y" : "N");
                // Coordinates are joined with a space using current-culture number formatting, and
                // "0 0" stands in when there is no point with a value.
                if(this.geopoint != null && geopoint.HasValue) index.EntryCollection.Add(string.Format("{0} {1}", this.geopoint.Lat, this.geopoint.Long));
                else index.EntryCollection.Add("0 0");
                index.EntryCollection.Add(this.pODBy);
                index.EntryCollection.Add("Y");

                // The record keeps the full FileName, while the entry above holds only the name
                // part from Path.GetFileName.
                index.Filename = file.FileName;
                indexes.Add(index);
            }
            return Pelratia.Base.CompressionManager.SerializeTypeToString(indexes);
        }

        /// <summary>
        /// Builds a smaller five-field record per job attachment, with its own cabinet name. The
        /// field order is positional, in the same way as GetIndexData.
        /// </summary>
        public string GetIndexDataForJobAttachments()
        {
            var indexes = new List<Index>();
            foreach (FileInfoDetails file in JobAttachmentUploadCollection)
            {
                var index = new Index();
                index.Cabinet = "DocStorageJobAttachmentsCabinet";
                index.EntryCollection.Add(jobGuid);
                index.EntryCollection.Add(CompanyId.ToString());
                index.EntryCollection.Add(file.Description);
                index.EntryCollection.Add(file.IsInternal.ToString());
                index.EntryCollection.Add(System.IO.Path.GetFileName(file.FileName));
                index.Filename = file.FileName;
                indexes.Add(index);
            }
            return Pelratia.Base.CompressionManager.SerializeTypeToString(indexes);
        }
        #endregion

        #region Schema

        /// <summary>
        /// The column order here defines the positions LoadFromReader reads, and the types and
        /// lengths match the parameters Save sends. Only ID and CompanyID are declared NOT NULL.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE [JB_DriverManifestStatusChange] ( " +
                    "[ID] INTEGER PRIMARY KEY NOT NULL, " +
                    "[CompanyID] INTEGER NOT NULL, " +
                    "[JobID] [varchar](50) NULL, " +
                    "[StageID] [varchar](50) NULL, " +
                    "[LoadID] [varchar](50) NULL, " +
                    "[LoadDate] DATETIME NULL, " +
                    "[Status] VARCHAR(30)," +
                    "[StatusCode] VARCHAR(1)," +
                    "[StatusExtra] VARCHAR(4)," +
                    "[POD] BIT," +
                    "[PODRef] VARCHAR(50), " +
                    "[PODRef2] VARCHAR(50), " +
                    "[PODBy] VARCHAR(50), " +
                    "[PODDate] DATETIME, " +
                    "[PODSignatureData] VARCHAR(4000), " +
                    "[Conformance] VARCHAR(20), " +
                    "[IsConformed] BIT, " +
                    "[CustomerInformed] BIT, " +
                    "[CustomerName] VARCHAR(20), " +
                    "[InformedDate] DATETIME, " +
                    "[InformedBy] VARCHAR(20), " +
                    "[ConfOurRef] VARCHAR(20), " +
                    "[ConfCustRef] VARCHAR(20), " +
                    "[ConformanceNotes1] VARCHAR(40), " +
                    "[ConformanceNotes2] VARCHAR(40), " +
                    "[ConformanceNotes3] VARCHAR(40), " +
                    "[TimeStamp] DATETIME, " +
                    "[Username] VARCHAR(50), " +
                    "[Latitude] FLOAT NULL, " +
                    "[Longitude] FLOAT NULL, " +
                    "[COP] CHAR(1), " +
                    "[DriverName] NVARCHAR(50), " +
                    "[DriverSignature] NVARCHAR(4000), " +
                    "[OnSiteDateTime] DATETIME, " +
                    "[OffSiteDateTime] DATETIME )";
        }

        /// <summary>
        /// Indexes StageID, the column Fetch and FindLatestDeviceStatus filter on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_JB_DrivermanifestStatusChange_StageId] ON [JB_DriverManifestStatusChange] " +
                    "([StageID] ASC);";
        }

        /// <summary>
        /// Deletes every row with no filter, clearing all stages and companies at once.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM JB_DriverManifestStatusChange";
        }
        #endregion

        /// <summary>
        /// Backs ProofDocumentRequiredType. GoodsColor reads the field directly, and the value is
        /// not stored in the table.
        /// </summary>
        private ProofType proofDocumentRequiredType;

        /// <summary>
        /// Gets / Sets the stage guid
        /// </summary>
        public string StageGuid
        {
            get
            {
                return stageGuid;
            }
            set
            {
                if (OnPropertyChanging(stageGuid, value))
                {
                    stageGuid = value;
                    OnValidateProperty("StageGuid");
                    OnPropertyChanged("StageGuid");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the job guid
        /// </summary>
        public string JobGuid
        {
            get
            {
                return jobGuid;
            }
            set
            {
                if (OnPropertyChanging(jobGuid, value))
                {
                    jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the stage type
        /// </summary>
        public string StageType
        {
            get
            {
                return stageType;
            }
            set
            {
                if (OnPropertyChanging(stageType, value))
                {
                    stageType = value;
                    OnValidateProperty("StageType");
                    OnPropertyChanged("StageType");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the job number
        /// </summary>
        public string JobNumber
        {
            get
            {
                return jobNumber;
            }
            set
            {
                if (OnPropertyChanging(jobNumber, value))
                {
                    jobNumber = value;
                    OnValidateProperty("JobNumber");
                    OnPropertyChanged("JobNumber");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the load id
        /// </summary>
        public string LoadId
        {
            get
            {
                return loadId;
            }
            set
            {
                if (OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the load date
        /// </summary>
        public DateTime LoadDate
        {
            get
            {
                return loadDate;
            }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the status
        /// </summary>
        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                if (OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the status code
        /// </summary>
        public string StatusCode
        {
            // Changing the code does not clear the cached JobStatusDetails; call
            // ClearJobStatusDetails afterwards so the next read fetches the matching record.
            get
            {
                return statusCode;
            }
            set
            {
                if (OnPropertyChanging(statusCode, value))
                {
                    statusCode = value;
                    OnValidateProperty("StatusCode");
                    OnPropertyChanged("StatusCode");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the status extra
        /// </summary>
        public string StatusExtra
        {
            // Like StatusCode, a change here leaves the cached JobStatusDetails in place until
            // ClearJobStatusDetails is called.
            get
            {
                return statusExtra;
            }
            set
            {
                if (OnPropertyChanging(statusExtra, value))
                {
                    statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        }

        /// <summary>
        /// Gets / Sets if this is a proof of delivery
        /// </summary>
        public bool IsPOD
        {
            // Stored in the POD bit column. It is separate from ProofDocumentRequiredType, which
            // is what drives the attachment counts and GoodsColor.
            get
            {
                return isPOD;
            }
            set
            {
                if (OnPropertyChanging(isPOD, value))
                {
                    isPOD = value;
                    OnValidateProperty("IsPOD");
                    OnPropertyChanged("IsPOD");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the POD reference
        /// </summary>
        public string PODRef
        {
            get
            {
                return pODRef;
            }
            set
            {
                if (OnPropertyChanging(pODRef, value))
                {
                    pODRef = value;
                    OnValidateProperty("PODRef");
                    OnPropertyChanged("PODRef");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the second POD reference
        /// </summary>
        public string PODRef2
        {
            get
            {
                return pODRef2;
            }
            set
            {
                if (OnPropertyChanging(pODRef2, value))
                {
                    pODRef2 = value;
                    OnValidateProperty("PODRef2");
                    OnPropertyChanged("PODRef2");
                }
            }
        }

        /// <summary>
        /// Gets / Sets who signed the POD
        /// </summary>
        public string PODBy
        {
            get
            {
                return pODBy;
            }
            set
            {
                if (OnPropertyChanging(pODBy, value))
                {
                    pODBy = value;
                    OnValidateProperty("PODBy");
                    OnPropertyChanged("PODBy");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the POD date
        /// </summary>
        public DateTime? PODDate
        {
            get
            {
                return pODDate;
            }
            set
            {
                if (OnPropertyChanging(pODDate, value))
                {
                    pODDate = value;
                    OnValidateProperty("PODDate");
                    OnPropertyChanged("PODDate");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the POD signature data
        /// </summary>
        public string PODSignatureData
        {
            // The schema allows up to 4000 characters for this column.
            get
            {
                return pODSignatureData;
            }
            set
            {
                if (OnPropertyChanging(pODSignatureData, value))
                {
                    pODSignatureData = value;
                    OnValidateProperty("PODSignatureData");
                    OnPropertyChanged("PODSignatureData");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the selected conformance
        /// </summary>
        public DisplayMenu SelectedConformance
        {
            get
            {
                return selectedConformance;
            }
            set
            {
                // IsConformed and ConformanceStateColor are derived from this value, so their
                // notifications are raised here as well.
                if (OnPropertyChanging(selectedConformance, value))
                {
                    selectedConformance = value;
                    OnValidateProperty("SelectedConformance");
                    OnPropertyChanged("SelectedConformance");
                    OnPropertyChanged("IsConformed");
                    OnPropertyChanged("ConformanceStateColor");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the selected traffic conformance
        /// </summary>
        public ConformanceCode SelectedTrafficConformance
        {
            get
            {
                return selectedTrafficConformance;
            }
            set
            {
                // Raises ConformanceStateColor here. The SelectedConformance assignment below
                // raises that setter's own notifications.
                if (OnPropertyChanging(selectedTrafficConformance, value))
                {
                    selectedTrafficConformance = value;
                    OnValidateProperty("SelectedTrafficConformance");
                    OnPropertyChanged("SelectedTrafficConformance");
                    OnPropertyChanged("ConformanceStateColor");
                    // A non-null code is converted with ToDisplayMenu(0) and replaces
                    // SelectedConformance. Setting this to null leaves SelectedConformance as it
                    // was.
                    if (selectedTrafficConformance != null)
                    {
                        //Update the existing conformace code
                        SelectedConformance = selectedTrafficConformance.ToDisplayMenu(0);
                    }
                }
            }
        }

        /// <summary>
        /// Gets if we have conformed here
        /// </summary>
        public bool IsConformed
        {
            get
            {
                // Null counts as conformed. Otherwise the label is upper-cased before comparison,
                // so "Conformed" is also true and any other label is false.
                if (selectedConformance == null || selectedConformance.Label.ToUpper() == "CONFORMED") return true;
                return false;
            }
        }

        public string FirstQuantity
        {
            get
            {
                // Returns the first entry's Value from manifest.Quantities as text, or an empty
                // string when there are none. The manifest must be set.
                if (manifest.Quantities.Count > 0)
                {
                    return manifest.Quantities.FirstOrDefault().Value.ToString();
                }
                return "";
            }
        }

        /// <summary>
        /// Gets / Sets if we informed the customer about this job
        /// </summary>
        public bool CustomerInformed
        {
            get
            {
                return customerInformed;
            }
            set
            {
                if (OnPropertyChanging(customerInformed, value))
                {
                    customerInformed = value;
                    OnValidateProperty("CustomerInformed");
                    OnPropertyChanged("CustomerInformed");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the customer name who was informed
        /// </summary>
        public string CustomerName
        {
            get
            {
                return customerName;
            }
            set
            {
                if (OnPropertyChanging(customerName, value))
                {
                    customerName = value;
                    OnValidateProperty("CustomerName");
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the informed date
        /// </summary>
        public DateTime? InformedDate
        {
            get
            {
                return informedDate;
            }
            set
            {
                if (OnPropertyChanging(informedDate, value))
                {
                    informedDate = value;
                    OnValidateProperty("InformedDate");
                    OnPropertyChanged("InformedDate");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the informed by
        /// </summary>
        public string InformedBy
        {
            get
            {
                return informedBy;
            }
            set
            {
                if (OnPropertyChanging(informedBy, value))
                {
                    informedBy = value;
                    OnValidateProperty("InformedBy");
                    OnPropertyChanged("InformedBy");
                }
            }
        }

        /// <summary>
        /// Gets / Sets our ref
        /// </summary>
        public string ConfOurRef
        {
            get
            {
                return confOurRef;
            }
            set
            {
                if (OnPropertyChanging(confOurRef, value))
                {
                    confOurRef = value;
                    OnValidateProperty("ConfOurRef");
                    OnPropertyChanged("ConfOurRef");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the customer ref
        /// </summary>
        public string ConfCustRef
        {
            get
            {
                return confCustRef;
            }
            set
            {
                if (OnPropertyChanging(confCustRef, value))
                {
                    confCustRef = value;
                    OnValidateProperty("ConfCustRef");
                    OnPropertyChanged("ConfCustRef");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the Conformance Note 1
        /// </summary>
        public string ConformanceNotes1
        {
            get
            {
                return conformanceNotes1;
            }
            set
            {
                if (OnPropertyChanging(conformanceNotes1, value))
                {
                    conformanceNotes1 = value;
                    OnValidateProperty("ConformanceNotes1");
                    OnPropertyChanged("ConformanceNotes1");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the Conformance Note 2
        /// </summary>
        public string ConformanceNotes2
        {
            get
            {
                return conformanceNotes2;
            }
            set
            {
                if (OnPropertyChanging(conformanceNotes2, value))
                {
                    conformanceNotes2 = value;
                    OnValidateProperty("ConformanceNotes2");
                    OnPropertyChanged("ConformanceNotes2");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the conformance Note 3
        /// </summary>
        public string ConformanceNotes3
        {
            get
            {
                return conformanceNotes3;
            }
            set
            {
                if (OnPropertyChanging(conformanceNotes3, value))
                {
                    conformanceNotes3 = value;
                    OnValidateProperty("ConformanceNotes3");
                    OnPropertyChanged("ConformanceNotes3");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the time stamp
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DateTime TimeStamp
        {
            get
            {
                // Ignored by XML serialization; TimeStampIncOffset carries this value under the
                // TimeStamp element name instead.
                return timeStamp;
            }
            set
            {
                if (OnPropertyChanging(timeStamp, value))
                {
                    timeStamp = value;
                    OnValidateProperty("TimeStamp");
                    OnPropertyChanged("TimeStamp");
                }
            }
        }

        [XmlElement("TimeStamp")]
        public string TimeStampIncOffset
        {
            get
            {
                // The "o" round-trip format keeps every tick and, for local or UTC values, the
                // offset or Z marker.
                return timeStamp.ToString("o");
            }
            set
            {
                // Parses the text with its offset and keeps only the clock time, so the offset is
                // dropped and Kind becomes Unspecified. It writes the field directly, so no change
                // notification is raised.
                timeStamp = System.Xml.XmlConvert.ToDateTimeOffset(value).DateTime;
            }
        }

        /// <summary>
        /// Gets / Sets the username who performed the status
        /// </summary>
        public string Username
        {
            get
            {
                return username;
            }
            set
            {
                if (OnPropertyChanging(username, value))
                {
                    username = value;
                    OnValidateProperty("Username");
                    OnPropertyChanged("Username");
                }
            }
        }

        /// <summary>
        /// Gets / Sets if this needs conformance completion
        /// </summary>
        public bool RequiresConformance
        {
            // Cloned and compared, but not written by Save.
            get
            {
                return requiresConformance;
            }
            set
            {
                if (OnPropertyChanging(requiresConformance, value))
                {
                    requiresConformance = value;
                    OnValidateProperty("RequiresConformance");
                    OnPropertyChanged("RequiresConformance");
                }
            }
        }

        /// <summary>
        /// Gets if the conformance is valid
        /// </summary>
        public bool IsConformanceValid
        {
            get
            {
                // Returns true whatever the conformance fields hold.
                return true;
            }
        }

        /// <summary>
        /// Gets / Sets the manifest that this status belongs too
        /// </summary>
        public Manifest Manifest
        {
            get
            {
                return manifest;
            }
            set
            {
                // Label is derived from the manifest, so its notification is raised too. The color
                // and count properties are not raised here; callers use the Update* methods for
                // those.
                if (OnPropertyChanging(manifest, value))
                {
                    manifest = value;
                    OnValidateProperty("Manifest");
                    OnPropertyChanged("Manifest");
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the geopoint for this status
        /// </summary>
        public GeoPoint Geopoint
        {
            get
            {
                return geopoint;
            }
            set
            {
                // Not gated by OnPropertyChanging, so every assignment notifies. Null is accepted;
                // Save, GetIndexData and CheckForChanges each handle a null point.
                geopoint = value;
                OnPropertyChanged("Geopoint");
            }
        }

        /// <summary>
        /// Gets / Sets if we have the customers paperwork
        /// </summary>
        public string CustomerOwnPaperworkReceived
        {
            get
            {
                return customerOwnPaperworkReceived;
            }
            set
            {
                if (OnPropertyChanging(customerOwnPaperworkReceived, value))
                {
                    customerOwnPaperworkReceived = value;
                    OnValidateProperty("CustomerOwnPaperworkReceived");
                    OnPropertyChanged("CustomerOwnPaperworkReceived");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the on site date (when arrived on site - only used in status change tables)
        /// </summary>
        public DateTime? OnSiteDateTime
        {
            get
            {
                return onSiteDateTime;
            }
            set
            {
                // Unlike most setters, this one skips OnValidateProperty. Save writes null as
                // DBNull.
                if (OnPropertyChanging(onSiteDateTime, value))
                {
                    onSiteDateTime = value;
                    OnPropertyChanged("OnSiteDateTime");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the off site date (when left site - only used in status change tables)
        /// </summary>
        public DateTime? OffSiteDateTime
        {
            get
            {
                return offSiteDateTime;
            }
            set
            {
                if (OnPropertyChanging(offSiteDateTime, value))
                {
                    offSiteDateTime = value;
                    OnPropertyChanged("OffSiteDateTime");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the driver name from the PDA
        /// </summary>
        public string DriverName
        {
            get
            {
                return driverName;
            }
            set
            {
                // Skips OnValidateProperty. The value is stored in an NVARCHAR(50) column.
                if (OnPropertyChanging(driverName, value))
                {
                    driverName = value;
                    OnPropertyChanged("DriverName");
                }
            }
        }
        /// <summary>
        /// Gets / Sets the driver signature
        /// </summary>
        public string DriverSignature
        {
            get
            {
                return driverSignature;
            }
            set
            {
                if (OnPropertyChanging(driverSignature, value))
                {
                    driverSignature = value;
                    OnPropertyChanged("DriverSignature");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the SIC code of the location on site
        /// </summary>
        public string SicCode
        {
            get
            {
                return sicCode;
            }
            set
            {
                // Cloned and compared, but not written by Save.
                if (OnPropertyChanging(sicCode, value))
                {
                    sicCode = value;
                    OnValidateProperty("SicCode");
                    OnPropertyChanged("SicCode");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the receipt name required on an electronic acceptance form
        /// </summary>
        public string ReceiptName
        {
            get
            {
                return receiptName;
            }
            set
            {
                // Cloned and compared, but not written by Save.
                if (OnPropertyChanging(receiptName, value))
                {
                    receiptName = value;
                    OnValidateProperty("ReceiptName");
                    OnPropertyChanged("ReceiptName");
                }
            }
        }

        /// <summary>
        /// Gets / Sets the receipt email required on an electronic acceptance form
        /// </summary>
        public string ReceiptEmail
        {
            get
            {
                return receiptEmail;
            }
            set
            {
                // Like ReceiptName, this stays in memory only; it is not part of the saved row.
                if (OnPropertyChanging(receiptEmail, value))
                {
                    receiptEmail = value;
                    OnValidateProperty("ReceiptEmail");
                    OnPropertyChanged("ReceiptEmail");
                }
            }
        }

        /// <summary>
        /// Gets the load and job label
        /// </summary>
        public string Label
        {
            get
            {
                // Returns "LOAD - JOB" without a manifest. Otherwise it joins the load number and
                // the job number with trailing spaces trimmed, so "L12" and "J900  " give "L12 -
                // J900".
                if (manifest == null) return "LOAD - JOB";
                return string.Format("{0} - {1}", manifest.LoadNumber, manifest.JobNumber.TrimEnd());
            }
        }

        /// <summary>
        /// Ignored by XML serialization and not saved, but Clone copies it and CheckForChanges
        /// compares it.
        /// </summary>
        [XmlIgnore]
        public string RowColor
        {
            get
            {
                return rowColor;
            }
            set
            {
                if(OnPropertyChanging(rowColor, value))
                {
                    rowColor = value;
                    OnValidateProperty("RowColor");
                    OnPropertyChanged("RowColor");
                }
            }
        }

        /// <summary>
        /// Set by CheckForChanges; the gated setter means bindings only hear about real changes of
        /// the flag.
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return hasChanges;
            }
            set
            {
                if (OnPropertyChanging(hasChanges, value))
                {
                    hasChanges = value;
                    OnValidateProperty("HasChanges");
                    OnPropertyChanged("HasChanges");
                }
            }
        }

        /// <summary>
        /// Defaults to white until a caller assigns a row color.
        /// </summary>
        private string rowColor = "#FFFFFF";
        private bool hasChanges = false;
    }
}
