/*
 * Models one scanned barcode on a manifest and stores it in one of two tables with the same
 * columns: ManifestBarcodes, or its STORAGE_ copy. Property setters pass each change through the
 * base class's change, validate and notify hooks, and also notify the UI-facing properties derived
 * from them, such as colours, fonts, images and placeholder text. Save and SaveToStorage both call
 * SaveToTable, which deletes the old row and inserts a fresh one in one command, and then save the
 * assets that carry serial numbers. LoadFromReader reads rows back by column position. Clone
 * builds a copy that does not share collections with the source.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Aldanor;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.IO;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Index = Pelratia.AdvancedServices.Aldanor.Index;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// One barcode row plus the UI state a scan screen binds to: selection, error text and location
    /// styling. Persistence runs through the Transaction inherited from CompanyDataObject, which
    /// each asset also joins when saved.
    /// </summary>
    public class ManifestBarcode : CompanyDataObject
    {
        private string jobId;
        private string stageId;
        private string barcodeId;
        private string parentId;
        private string goodsId;
        private string batchId;
        private string barcode;
        private string stausFlag;
        private string nonConformance;
        private string notes;
        private string location;
        /// <summary>
        /// Both date fields start at a fixed 1900 value rather than DateTime.MinValue, and
        /// SaveToTable writes that value as is when no scan time was ever assigned.
        /// </summary>
        private DateTime utcScanDateTime = new DateTime(1900, 1, 1, 0, 0, 0);
        /// <summary>
        /// Starts as an empty GeoPoint. SaveToTable writes database nulls for latitude and
        /// longitude unless it is non-null and HasValue is true.
        /// </summary>
        private GeoPoint scanLocation = new GeoPoint();
        private DateTime scanLocationDateTime = new DateTime(1900, 1, 1, 0, 0, 0);
        /// <summary>
        /// Null until assigned. HasAssets, Save and Clone all check for null before using it.
        /// </summary>
        private BarcodeAssetCollection assets;

        private NameValueItemCollection extraData;
        private Manifest manifest;
        /// <summary>
        /// Built by the field initializer and exposed without a setter, so Clone fills the copy's
        /// own collection instead of replacing it.
        /// </summary>
        private ObservableCollection<FileInfoDetails> uploadCollection = new ObservableCollection<FileInfoDetails>();
        private bool isSelected;
        private string lastLocation;
        private string displayError;
        private bool errorResolved;
        /// <summary>
        /// Working styling for the location label. The LocationPlaceholder getter overwrites both
        /// values on every read.
        /// </summary>
        private Font locationFont = Font.Default;
        private Color locationColor = Color.Black;

        #region INSERT & TABLE SQL
        /// <summary>
        /// INSERT_SQL, INSERT_STORAGE_SQL and INSERT_COLUMNS list the same 17 columns, in the same
        /// order, as TABLE_COLUMNS and the CREATE TABLE strings. LoadFromReader depends on that
        /// order when it reads by position.
        /// </summary>
        internal const string INSERT_SQL =
                "INSERT INTO ManifestBarcodes (" +
                "ID, " +
                "JobGUID, " +
                "StageGUID, " +
                "BarcodeGUID, " +
                "ParentGUID, " +
                "GoodsGUID, " +
                "BatchGUID, " +
                "Barcode, " +
                "StatusFlag, " +
                "NonConf, " +
                "Notes, " +
                "CompanyID, " +
                "Location, " +
                "UtcScanDateTime, " +
                "ScanLocationLatitude, " +
                "ScanLocationLongitude, " +
                "ScanLocationDateTime" +
                ") VALUES ";

        internal const string INSERT_STORAGE_SQL =
                "INSERT INTO STORAGE_ManifestBarcodes (" +
                "ID, " +
                "JobGUID, " +
                "StageGUID, " +
                "BarcodeGUID, " +
                "ParentGUID, " +
                "GoodsGUID, " +
                "BatchGUID, " +
                "Barcode, " +
                "StatusFlag, " +
                "NonConf, " +
                "Notes, " +
                "CompanyID, " +
                "Location, " +
                "UtcScanDateTime, " +
                "ScanLocationLatitude, " +
                "ScanLocationLongitude, " +
                "ScanLocationDateTime" +
                ") VALUES ";

        internal const string INSERT_COLUMNS =
                "(ID, JobGUID, StageGUID, BarcodeGUID, ParentGUID, GoodsGUID, BatchGUID, Barcode, StatusFlag, NonConf, Notes, CompanyID, Location, UtcScanDateTime, ScanLocationLatitude, ScanLocationLongitude, ScanLocationDateTime)";

        internal const string TABLE_NAME = "ManifestBarcodes";
        internal const string STORAGE_TABLE_NAME = "STORAGE_ManifestBarcodes";
        /// <summary>
        /// The column sizes here match the parameter sizes in SaveToTable, for example Barcode 100,
        /// StatusFlag 6 and Notes 255. A column change must be made in every SQL string, in
        /// SaveToTable and in LoadFromReader's ordinals.
        /// </summary>
        internal const string TABLE_COLUMNS =
            "ID BIGINT, " +
            "JobGUID VARCHAR(50), " +
            "StageGUID VARCHAR(50), " +
            "BarcodeGUID VARCHAR(50), " +
            "ParentGUID VARCHAR(50), " +
            "GoodsGUID VARCHAR(50), " +
            "BatchGUID VARCHAR(50), " +
            "Barcode NVARCHAR(100), " +
            "StatusFlag VARCHAR(6), " +
            "NonConf NVARCHAR(20), " +
            "Notes NVARCHAR(255), " +
            "CompanyID INT, " +
            "Location NVARCHAR(60)," +
            "UtcScanDateTime DATETIME," +
            "ScanLocationLatitude FLOAT," +
            "ScanLocationLongitude FLOAT," +
            "ScanLocationDateTime DATETIME";

        #endregion

        /// <summary>
        /// Every string field except stageId starts as an empty string. stageId stays null, so
        /// CheckValidity reports a missing stage until one is assigned. StatusFlag goes through its
        /// setter, so it raises change notifications during construction.
        /// </summary>
        public ManifestBarcode()
        {
            this.jobId = "";
            this.barcodeId = "";
            this.parentId = "";
            this.goodsId = "";
            this.batchId = "";
            this.barcode = "";
            this.StatusFlag = "";
            this.nonConformance = "";
            this.notes = "";
            this.location = "";
        }


        #region Properties


        /// <summary>
        /// Each persisted setter follows one pattern: it stores, validates and notifies only when
        /// OnPropertyChanging(old, new) returns true. When that returns false the field keeps its
        /// old value.
        /// </summary>
        public string JobId 
        {
            get { return this.jobId; }
            set
            {
                if (this.OnPropertyChanging(this.jobId, value))
                {
                    this.jobId = value;
                    this.OnValidateProperty("JobId");
                    this.OnPropertyChanged("JobId");
                }
            }
        }


        public string StageId 
        {
            get { return this.stageId; }
            set
            {
                if (this.OnPropertyChanging(this.stageId, value))
                {
                    this.stageId = value;
                    this.OnValidateProperty("StageId");
                    this.OnPropertyChanged("StageId");
                }
            }
        }


        public string BarcodeId 
        {
            get { return this.barcodeId; }
            set
            {
                if (this.OnPropertyChanging(this.barcodeId, value))
                {
                    this.barcodeId = value;
                    this.OnValidateProperty("BarcodeId");
                    this.OnPropertyChanged("BarcodeId");
                }
            }
        }

        public string ParentId 
        {
            get { return this.parentId; }
            set
            {
                if (this.OnPropertyChanging(this.parentId, value))
                {
                    this.parentId = value;
                    this.OnValidateProperty("ParentId");
                    this.OnPropertyChanged("ParentId");
                }
            }
        }


        public string GoodsId 
        {
            get { return this.goodsId; }
            set
            {
                if (this.OnPropertyChanging(this.goodsId, value))
                {
                    this.goodsId = value;
                    this.OnValidateProperty("GoodsId");
                    this.OnPropertyChanged("GoodsId");
                }
            }
        }

        public string BatchId 
        {
            get { return this.batchId; }
            set
            {
                if (this.OnPropertyChanging(this.batchId, value))
                {
                    this.batchId = value;
                    this.OnValidateProperty("BatchId");
                    this.OnPropertyChanged("BatchId");
                }
            }
        }

        /// <summary>
        /// Also raises StatusColor so that bound status indicators refresh after a new scan.
        /// </summary>
        public string Barcode 
        {
            get { return this.barcode; }
            set
            {
                if (this.OnPropertyChanging(this.barcode, value))
                {
                    this.barcode = value;
                    this.OnValidateProperty("Barcode");
                    this.OnPropertyChanged("Barcode");
                    this.OnPropertyChanged("StatusColor");
                }
            }
        }

        public string StatusFlag 
        {
            get { return this.stausFlag; }
            set
            {
                if (this.OnPropertyChanging(this.stausFlag, value))
                {
                    this.stausFlag = value;
                    this.OnValidateProperty("StatusFlag");
                    this.OnPropertyChanged("StatusFlag");
                }
            }
        }

        public string NonConformance 
        {
            get { return this.nonConformance; }
            set
            {
                if (this.OnPropertyChanging(this.nonConformance, value))
                {
                    this.nonConformance = value;
                    this.OnValidateProperty("NonConformance");
                    this.OnPropertyChanged("NonConformance");
                }
            }
        }

        public string Notes 
        {
            get { return this.notes; }
            set
            {
                if (this.OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                    this.OnValidateProperty("Notes");
                    this.OnPropertyChanged("Notes");
                }
            }
        }

        /// <summary>
        /// HasLocation and StatusColor both depend on this value, so they are raised here.
        /// LocationPlaceholder's setter routes through this property.
        /// </summary>
        public string Location 
        {
            get { return this.location; }
            set
            {
                if (this.OnPropertyChanging(this.location, value))
                {
                    this.location = value;
                    this.OnValidateProperty("Location");
                    this.OnPropertyChanged("Location");
                    this.OnPropertyChanged("HasLocation");
                    this.OnPropertyChanged("StatusColor");
                }
            }
        }

        public DateTime UtcScanDateTime 
        {
            get { return this.utcScanDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.utcScanDateTime, value))
                {
                    this.utcScanDateTime = value;
                    this.OnValidateProperty("UtcScanDateTime");
                    this.OnPropertyChanged("UtcScanDateTime");
                }
            }
        }

        public GeoPoint ScanLocation 
        {
            get { return this.scanLocation; }
            set
            {
                if (this.OnPropertyChanging(this.scanLocation, value))
                {
                    this.scanLocation = value;
                    this.OnValidateProperty("ScanLocation");
                    this.OnPropertyChanged("ScanLocation");
                }
            }
        }

        public DateTime ScanLocationDateTime 
        {
            get { return this.scanLocationDateTime; }
            set
            {
                if (this.OnPropertyChanging(this.scanLocationDateTime, value))
                {
                    this.scanLocationDateTime = value;
                    this.OnValidateProperty("ScanLocationDateTime");
                    this.OnPropertyChanged("ScanLocationDateTime");
                }
            }
        }

        /// <summary>
        /// Replacing the collection raises HasAssets. Changes made inside the existing collection
        /// do not.
        /// </summary>
        public BarcodeAssetCollection Assets
        {
            get { return this.assets; }
            set
            {
                if (this.OnPropertyChanging(this.assets, value))
                {
                    this.assets = value;
                    this.OnValidateProperty("Assets");
                    this.OnPropertyChanged("Assets");
                    this.OnPropertyChanged("HasAssets");
                }
            }
        }

        /// <summary>
        /// True only when at least one asset has a serial number. For example, with serial counts
        /// 0, 0 and 2 it returns true, and Save then saves all three assets, including the two with
        /// zero.
        /// </summary>
        [XmlIgnore]
        public bool HasAssets
        {
            get
            {
                if (this.assets == null)
                    return false;

                if (this.assets.Count == 0)
                    return false;

                // get all assets, if one has a serial number, return true
                bool serialNumberFound = false;
                // Stops at the first asset that has a serial number. A collection that is empty or
                // null returns false above.
                foreach (BarcodeAsset a in this.assets)
                {
                    if (a.AssetSerialNumbersCount > 0)
                    {
                        serialNumberFound = true;
                        break;
                    }
                }
                return serialNumberFound;
            }
        }

        public NameValueItemCollection ExtraData 
        {
            get { return this.extraData; }
            set
            {
                if (this.OnPropertyChanging(this.extraData, value))
                {
                    this.extraData = value;
                    this.OnValidateProperty("ExtraData");
                    this.OnPropertyChanged("ExtraData");
                }
            }
        }

        /// <summary>
        /// Files attached to this barcode. GetIndexData turns each one into an index entry.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<FileInfoDetails> UploadCollection 
        {
            get { return this.uploadCollection; }
        }

        /// <summary>
        /// Loads the manifest lazily by stageId inside the current Transaction and caches it. If
        /// Fetch returns null, the next read tries again. Clone does not copy this field, so a copy
        /// fetches its own.
        /// </summary>
        [XmlIgnore]
        public Manifest Manifest 
        {
            get
            {
                if (this.manifest == null)
                {
                    this.manifest = Manifest.Fetch(this.stageId, this.Transaction);
                }
                return this.manifest;
            }
            set
            {
                if (this.OnPropertyChanging(this.manifest, value))
                {
                    this.manifest = value;
                    this.OnValidateProperty("Manifest");
                    this.OnPropertyChanged("Manifest");
                    this.OnPropertyChanged("JobNumber");
                }
            }
        }

        /// <summary>
        /// Returns "Unknown" when the manifest cannot be found, is new, or has an empty job number
        /// or "0". Reading it can trigger the lazy manifest fetch.
        /// </summary>
        [XmlIgnore]
        public string JobNumber 
        {
            get
            {
                if (this.Manifest != null && !this.Manifest.IsNew && !string.IsNullOrEmpty(this.Manifest.JobNumber) && this.Manifest.JobNumber != "0")
                    return this.Manifest.JobNumber;

                return "Unknown";
            }
        }

        /// <summary>
        /// BackgroundColor is computed from this flag, so it is raised with it.
        /// </summary>
        public bool IsSelected 
        {
            get { return this.isSelected; }
            set
            {
                if (this.OnPropertyChanging(this.isSelected, value))
                {
                    this.isSelected = value;
                    this.OnValidateProperty("IsSelected");
                    this.OnPropertyChanged("IsSelected");
                    this.OnPropertyChanged("BackgroundColor");
                }
            }
        }

        public Color BackgroundColor 
        {
            get
            {
                if (this.isSelected)
                    return ResourceHelper.AccentColor;

                return ResourceHelper.ContentBackgroundColor;
            }
        }

        /// <summary>
        /// Depends only on Location: the warning colour when the location is empty, otherwise the
        /// positive colour.
        /// </summary>
        public Color StatusColor 
        {
            get
            {
                if (string.IsNullOrEmpty(this.Location))
                    return ResourceHelper.WarningColor;

                return ResourceHelper.PositiveColor;
            }
        }

        /// <summary>
        /// An empty or null backing value reads back as "Unknown". Clone copies this getter's
        /// result, so an unset value becomes the literal "Unknown" in the copy.
        /// </summary>
        public string LastLocation 
        {
            get { return string.IsNullOrEmpty(this.lastLocation) ? "Unknown" : this.lastLocation; }
            set { this.lastLocation = value; this.RaisePropertyChanged("LastLocation"); }
        }

        /// <summary>
        /// The getter has side effects: each read sets LocationColor and LocationFont, which raise
        /// their own notifications. With no location it shows LastLocation in silver large italics,
        /// otherwise the location in black large type.
        /// </summary>
        public string LocationPlaceholder 
        {
            get
            {
                if (string.IsNullOrEmpty(this.Location))
                {
                    this.LocationColor = Color.Silver;
                    this.LocationFont = Font.SystemFontOfSize(NamedSize.Large, FontAttributes.Italic);
                    return this.LastLocation;
                }

                this.LocationColor = Color.Black;
                this.LocationFont = Font.SystemFontOfSize(NamedSize.Large);
                return this.Location;
            }
            // Writing the placeholder sets the real Location and then tells bindings to read the
            // placeholder again.
            set
            {
                this.Location = value;
                this.OnPropertyChanged("LocationPlaceholder");
                this.OnPropertyChanged("StatusColor");
            }
        }

        public bool HasLocation 
        {
            get { return !string.IsNullOrEmpty(this.location); }
        }

        /// <summary>
        /// Excluded from XML serialization. LocationColor has no such attribute.
        /// </summary>
        [XmlIgnore]
        public Font LocationFont 
        {
            get { return this.locationFont; }
            set
            {
                this.locationFont = value;
                this.OnPropertyChanged("LocationFont");
            }
        }

        public Color LocationColor 
        {
            get { return this.locationColor; }
            set
            {
                this.locationColor = value;
                this.OnPropertyChanged("LocationColor");
            }
        }

        /// <summary>
        /// Chooses the icon by whether any note text exists.
        /// </summary>
        [XmlIgnore]
        public ImageSource NotesImage 
        {
            get
            {
                if (string.IsNullOrEmpty(this.Notes))
                    return ImageSource.FromFile("note.png");

                return ImageSource.FromFile("note_text.png");
            }
        }

        /// <summary>
        /// The text is compared case-insensitively through ToUpper. "conf" gives conformed.png, an
        /// empty value gives cross.png, and any other text such as "Damaged" gives
        /// non_conformed.png.
        /// </summary>
        [XmlIgnore]
        public ImageSource NonConformanceImage 
        {
            get
            {
                if (string.IsNullOrEmpty(this.NonConformance))
                    return ImageSource.FromFile("cross.png");

                if (this.NonConformance.ToUpper() == "CONFORMED" || this.NonConformance.ToUpper() == "CONF")
                    return ImageSource.FromFile("conformed.png");

                return ImageSource.FromFile("non_conformed.png");
            }
        }


        /// <summary>
        /// Setting a message notifies HasError and ErrorTextColor along with the text. A null or
        /// empty message means HasError is false.
        /// </summary>
        public string DisplayError 
        {
            get { return this.displayError; }
            set
            {
                this.displayError = value;
                this.OnPropertyChanged("DisplayError");
                this.OnPropertyChanged("HasError");
                this.OnPropertyChanged("ErrorTextColor");
                this.OnPropertyChanged("StatusColor");
            }
        }

        public bool HasError 
        {
            get { return !string.IsNullOrEmpty(this.displayError); }
        }

        /// <summary>
        /// Changes only how the error is shown, through ErrorTextColor. DisplayError keeps its
        /// text.
        /// </summary>
        public bool ErrorResolved 
        {
            get { return this.errorResolved; }
            set
            {
                this.errorResolved = value;
                this.OnPropertyChanged("ErrorResolved");
                this.OnPropertyChanged("ErrorTextColor");
                this.OnPropertyChanged("StatusColor");
            }
        }

        public Color ErrorTextColor 
        {
            get
            {
                if (this.errorResolved)
                    return ResourceHelper.TextAlternativeColor;

                return ResourceHelper.TextEmphasiseColor;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Checks run in a fixed order and the first failure sets the message: empty barcode, then
        /// empty location, then empty stage, then barcode equal to location. With barcode "A1",
        /// location "A1" and a stage set, only the last check fails. When everything passes, Valid
        /// is true and ErrorMessage stays null.
        /// </summary>
        public BarcodeValidityResult CheckValidity()
        {
            BarcodeValidityResult result = new BarcodeValidityResult();
            result.Valid = true;

            if (string.IsNullOrEmpty(this.barcode))
            {
                result.Valid = false;
                result.ErrorMessage = string.Format("A barcode has no value");
            }
            else if (string.IsNullOrEmpty(this.location))
            {
                result.Valid = false;
                result.ErrorMessage = string.Format("Barcode {0} has not been assigned a location", this.barcode);
            }
            else if (string.IsNullOrEmpty(this.stageId))
            {
                result.Valid = false;
                result.ErrorMessage = string.Format("Barcode {0} has not been assigned a stage", this.barcode);
            }
            else if (this.barcode == this.location)
            {
                // An exact, case-sensitive comparison. This check catches a location label scanned
                // into both fields.
                result.Valid = false;
                result.ErrorMessage = string.Format("The location and barcode for barcode {0} are identical", this.barcode);
            }

            return result;
        }

        /// <summary>
        /// Saves the barcode row first, then the assets, all in this object's Transaction. Assets
        /// are skipped entirely when none of them has a serial number.
        /// </summary>
        public override void Save()
        {
            // save core data
            this.SaveToTable(TABLE_NAME);

            // save assets
            if (this.HasAssets)
            {
                foreach (BarcodeAsset a in this.assets)
                {
                    // Each asset must join the transaction before it saves, so its rows commit or
                    // roll back together with the barcode row.
                    a.AddToTransaction(this.Transaction);
                    a.Save();
                }
            }
        }

        /// <summary>
        /// Same flow as Save, but writes to the STORAGE_ table and calls each asset's
        /// SaveToStorage.
        /// </summary>
        public void SaveToStorage()
        {
            // save core data
            this.SaveToTable(STORAGE_TABLE_NAME);

            // save assets
            if (this.HasAssets)
            {
                foreach (BarcodeAsset a in this.assets)
                {
                    a.AddToTransaction(this.Transaction);
                    a.SaveToStorage();
                }
            }
        }

        /// <summary>
        /// Works as an upsert: one batched command deletes any existing row and then inserts the
        /// current values. With no ID assigned, the row is matched on BarcodeGUID instead. Any
        /// exception is logged and rethrown unchanged, so callers still see the failure.
        /// </summary>
        private void SaveToTable(string tableName)
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // The table name is formatted in unquoted. Both callers pass one of the two
                    // constants.
                    command.CommandText = string.Format("DELETE FROM {0} WHERE ID = @ID;INSERT INTO {0} (ID, JobGUID, StageGUID, BarcodeGUID, ParentGUID, GoodsGUID, BatchGUID, Barcode, StatusFlag, NonConf, Notes, CompanyID, Location, UtcScanDateTime, ScanLocationLatitude, ScanLocationLongitude, ScanLocationDateTime) VALUES (@ID, @JobGUID, @StageGUID, @BarcodeGUID, @ParentGUID, @GoodsGUID, @BatchGUID, @Barcode, @StatusFlag, @NonConf, @Notes, @CompanyID, @Location, @UtcScanDateTime, @ScanLocationLatitude, @ScanLocationLongitude, @ScanLocationDateTime);", tableName);

                    DatabaseCommand.Add(command.Parameters, "@JobGUID", SqlDbType.VarChar, 50).Value = this.jobId;
                    DatabaseCommand.Add(command.Parameters, "@StageGUID", SqlDbType.VarChar, 50).Value = this.stageId;
                    DatabaseCommand.Add(command.Parameters, "@BarcodeGUID", SqlDbType.VarChar, 50).Value = this.barcodeId;
                    DatabaseCommand.Add(command.Parameters, "@ParentGUID", SqlDbType.VarChar, 50).Value = this.parentId;
                    DatabaseCommand.Add(command.Parameters, "@GoodsGUID", SqlDbType.VarChar, 50).Value = this.goodsId;
                    DatabaseCommand.Add(command.Parameters, "@BatchGUID", SqlDbType.VarChar, 50).Value = this.batchId;
                    DatabaseCommand.Add(command.Parameters, "@Barcode", SqlDbType.NVarChar, 100).Value = this.barcode;
                    DatabaseCommand.Add(command.Parameters, "@StatusFlag", SqlDbType.VarChar, 6).Value = this.StatusFlag;
                    DatabaseCommand.Add(command.Parameters, "@NonConf", SqlDbType.NVarChar, 20).Value = this.nonConformance;
                    DatabaseCommand.Add(command.Parameters, "@Notes", SqlDbType.NVarChar, 255).Value = this.notes;
                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = this.CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@Location", SqlDbType.NVarChar, 60).Value = this.location;
                    DatabaseCommand.Add(command.Parameters, "@UtcScanDateTime", SqlDbType.DateTime).Value = this.utcScanDateTime;
                    // A point that is null or has no value is written as database nulls. Writing
                    // its coordinates would store 0,0, which LoadFromReader already reads back as
                    // no location.
                    if (this.scanLocation != null && this.scanLocation.HasValue)
                    {
                        DatabaseCommand.Add(command.Parameters, "@ScanLocationLatitude", SqlDbType.Float).Value = this.scanLocation.Lat;
                        DatabaseCommand.Add(command.Parameters, "@ScanLocationLongitude", SqlDbType.Float).Value = this.scanLocation.Long;
                    }
                    else
                    {
                        // The null value comes from the platform IDbFactory resolved through
                        // DependencyService.
                        DatabaseCommand.Add(command.Parameters, "@ScanLocationLatitude", SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
                        DatabaseCommand.Add(command.Parameters, "@ScanLocationLongitude", SqlDbType.Float).Value = DependencyService.Get<IDbFactory>().NullValue();
                    }
                    // The ScanLocationDateTime column is filled from scanLocationDateTime.
                    DatabaseCommand.Add(command.Parameters, "@ScanLocationDateTime", SqlDbType.DateTime).Value = this.scanLocationDateTime;

                    // An Id of 0 means no row ID has been assigned to this object.
                    if (this.Id == 0)
                    {
                        // if the barcode hasn't got an ID assigned, look up on the BarcodeGUID instead, and ignore
                        // the returned ID
                        command.CommandText = command.CommandText.Replace("ID = @ID", "BarcodeGUID = @BarcodeGUID");
                        // Removes the ID value and the ID column from the INSERT lists. "(ID,
                        // JobGUID" becomes "( JobGUID", so the new row's ID column gets the table
                        // default.
                        command.CommandText = command.CommandText.Replace("(@ID,", "(");
                        command.CommandText = command.CommandText.Replace("(ID,", "(");

                        // Run as a scalar whose result is discarded, so Id stays 0 on this object
                        // after the save.
                        DatabaseCommand.ExecuteScalar(command, this.Transaction);
                    }
                    else
                    {
                        // @ID is added only on this branch, because the rewritten SQL above no
                        // longer refers to it.
                        DatabaseCommand.Add(command.Parameters, "@ID", SqlDbType.BigInt).Value = this.Id;
                        DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged here before rethrowing, so the failure is recorded even if a caller
                // swallows the exception.
                Core.Application.WriteLog(ex);
                throw;
            }
        }

        public void Delete()
        {
            this.DeleteFromTable(TABLE_NAME);
        }

        public void DeleteFromStorage()
        {
            this.DeleteFromTable(STORAGE_TABLE_NAME);
        }

        /// <summary>
        /// Deletes by BarcodeGUID rather than ID, so every row in the table that shares this
        /// barcode GUID is removed.
        /// </summary>
        public void DeleteFromTable(string tableName)
        {
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The name is wrapped in brackets with any "]" doubled, so it is read as one
                // identifier. A null name becomes empty brackets.
                command.CommandText = string.Format("DELETE FROM [{0}] WHERE BarcodeGUID = @BarcodeGUID", (tableName ?? "").Replace("]", "]]"));
                DatabaseCommand.Add(command.Parameters, "@BarcodeGUID", SqlDbType.VarChar, 50).Value = this.barcodeId;

                DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
            }
        }

        /// <summary>
        /// The column list must stay identical to TABLE_COLUMNS, because LoadFromReader reads by
        /// position.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE ManifestBarcodes(ID BIGINT, JobGUID VARCHAR(50), StageGUID VARCHAR(50), BarcodeGUID VARCHAR(50), ParentGUID VARCHAR(50), GoodsGUID VARCHAR(50), BatchGUID VARCHAR(50), Barcode NVARCHAR(100), StatusFlag VARCHAR(6), NonConf NVARCHAR(20), Notes NVARCHAR(255), CompanyID INT, Location NVARCHAR(60),UtcScanDateTime DATETIME,ScanLocationLatitude FLOAT,ScanLocationLongitude FLOAT,ScanLocationDateTime DATETIME);";
        }

        public static string CreateTableIndexesCommand()
        {
            // Indexes StageGUID, the key Manifest.Fetch is called with.
            return "CREATE INDEX [IX_ManifestsBarcodes_StageGUID] ON [ManifestBarcodes] ([StageGUID] ASC);";
        }

        /// <summary>
        /// Removes every row, with no filter.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM ManifestBarcodes";
        }

        public static string CreateStorageTableCommand()
        {
            return "CREATE TABLE STORAGE_ManifestBarcodes(ID BIGINT, JobGUID VARCHAR(50), StageGUID VARCHAR(50), BarcodeGUID VARCHAR(50), ParentGUID VARCHAR(50), GoodsGUID VARCHAR(50), BatchGUID VARCHAR(50), Barcode NVARCHAR(100), StatusFlag VARCHAR(6), NonConf NVARCHAR(20), Notes NVARCHAR(255), CompanyID INT, Location NVARCHAR(60),UtcScanDateTime DATETIME,ScanLocationLatitude FLOAT,ScanLocationLongitude FLOAT,ScanLocationDateTime DATETIME);";
        }

        public static string CreateStorageTableIndexesCommand()
        {
            return "CREATE INDEX [IX_STORAGE_ManifestsBarcodes_StageGUID] ON [STORAGE_ManifestBarcodes] ([StageGUID] ASC);";
        }

        public static string ClearStorageTableCommand()
        {
            return "DELETE FROM STORAGE_ManifestBarcodes";
        }


        /// <summary>
        /// Reads columns 0 to 16 by position, so the query must return them in CREATE TABLE order.
        /// Most values go straight into fields and raise no notifications. BarcodeId and StatusFlag
        /// go through their setters, so those two do notify.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // Id and CompanyId are inherited members. They are assigned here so that a later
            // SaveToTable takes the ID branch when the ID is non-zero.
            this.Id = DataField.GetValue<long>(reader[0]);
            this.jobId = DataField.GetValue<string>(reader[1]);
            this.stageId = DataField.GetValue<string>(reader[2]);
            this.BarcodeId = DataField.GetValue<string>(reader[3]);
            this.parentId = DataField.GetValue<string>(reader[4]);
            this.goodsId = DataField.GetValue<string>(reader[5]);
            this.batchId = DataField.GetValue<string>(reader[6]);
            this.barcode = DataField.GetValue<string>(reader[7]);
            this.StatusFlag = DataField.GetValue<string>(reader[8]);
            this.nonConformance = DataField.GetValue<string>(reader[9]);
            this.notes = DataField.GetValue<string>(reader[10]);
            this.CompanyId = DataField.GetValue<int>(reader[11]);
            this.location = DataField.GetValue<string>(reader[12]);
            this.utcScanDateTime = DataField.GetValue<DateTime>(reader[13]);
            double lat = DataField.GetValue<double>(reader[14]);
            double lng = DataField.GetValue<double>(reader[15]);
            // Both coordinates must be non-zero for a point to be built. For example, latitude
            // 51.5 with longitude 0.0 becomes GeoPoint.Null. This matches SaveToTable writing
            // nulls for a point without a value.
            if (lat != 0.0 && lng != 0.0)
            {
                this.scanLocation = new GeoPoint();
                this.scanLocation.Lat = lat;
                this.scanLocation.Long = lng;
            }
            else
                this.scanLocation = GeoPoint.Null;

            this.scanLocationDateTime = DataField.GetValue<DateTime>(reader[16]);
        }

        /// <summary>
        /// Builds one Index per uploaded file and returns the list serialized to a string by
        /// CompressionManager. An empty upload list gives a serialized empty list.
        /// </summary>
        public string GetIndexData()
        {
            List<Index> indexes = new List<Index>();
            foreach (FileInfoDetails file in this.UploadCollection)
            {
                Index idx = new Index();
                idx.Cabinet = "DocStorageJobAttachmentsCabinet";
                idx.Filename = file.FileName;
                // Uses Manifest, which may fetch lazily. When there are files to index, the
                // manifest must resolve to a non-null value.
                idx.CompanyId = this.Manifest.CompanyId;
                // Entry order is fixed: job ID, company ID, description, internal flag, then the
                // bare file name without its directory.
                idx.EntryCollection.Add(this.Manifest.JobId);
                idx.EntryCollection.Add(this.Manifest.CompanyId.ToString());
                idx.EntryCollection.Add(file.Description);
                idx.EntryCollection.Add(file.IsInternal.ToString());
                // Path.GetFileName drops the directory, while the Index's Filename above keeps the
                // full path.
                idx.EntryCollection.Add(System.IO.Path.GetFileName(file.FileName));
                indexes.Add(idx);
            }

            return CompressionManager.SerializeTypeToString<List<Index>>(indexes);
        }

        /// <summary>
        /// Copies values through the property setters, so the copy raises its own change
        /// notifications while it is built. Assets, extra data and upload files are copied item by
        /// item into new collections. Initializer assignments run in the order listed. The
        /// LocationPlaceholder assignment writes the same Location value a second time, and the
        /// copy's LocationColor and LocationFont are taken from the source's current values.
        /// ScanLocation and Errors are assigned as is, so their values are not cloned here.
        /// </summary>
        public ManifestBarcode Clone()
        {
            ManifestBarcode barcode = new ManifestBarcode()
            {
                ActionPerformedByUserId = this.ActionPerformedByUserId,
                Active = this.Active,
                Barcode = this.Barcode,
                BarcodeId = this.BarcodeId,
                BatchId = this.BatchId,
                CannotBeDeletedKey = this.CannotBeDeletedKey,
                CompanyId = this.CompanyId,
                DateTimeCreated = this.DateTimeCreated,
                DateTimeUpdated = this.DateTimeUpdated,
                DisplayError = this.DisplayError,
                ErrorResolved = this.ErrorResolved,
                Errors = this.Errors,
                GoodsId = this.GoodsId,
                Id = this.Id,
                IsNew = this.IsNew,
                IsSelected = this.IsSelected,
                JobId = this.JobId,
                LastLocation = this.LastLocation,
                LocaleId = this.LocaleId,
                Location = this.Location,
                LocationColor = new Color(this.LocationColor.R, this.LocationColor.G, this.LocationColor.B, this.LocationColor.A),
                LocationFont = this.LocationFont,
                LocationPlaceholder = this.Location,
                NonConformance = this.NonConformance,
                Notes = this.Notes,
                OpLock = this.OpLock,
                ParentId = this.ParentId,
                ScanLocation = this.ScanLocation,
                ScanLocationDateTime = this.ScanLocationDateTime,
                StageId = this.StageId,
                StatusFlag = this.StatusFlag,
                UtcScanDateTime = this.UtcScanDateTime,
            };

            // Written to the field directly, so no HasAssets notification fires. Each asset
            // supplies its own Clone.
            if (this.assets != null)
            {
                barcode.assets = new BarcodeAssetCollection();
                foreach (BarcodeAsset a in this.assets)
                {
                    barcode.assets.Add(a.Clone());
                }
            }

            // Each key/value pair is rebuilt, so editing the copy's extra data leaves the source
            // unchanged.
            if (this.extraData != null)
            {
                barcode.extraData = new NameValueItemCollection();
                foreach (NameValueItem i in this.extraData)
                {
                    barcode.extraData.Add(new NameValueItem()
                    {
                        Key = i.Key,
                        Value = i.Value
                    });
                }
            }

            // Adds cloned file details to the collection the copy's field initializer already
            // created.
            if (this.uploadCollection != null)
            {
                foreach (FileInfoDetails f in this.uploadCollection)
                {
                    barcode.uploadCollection.Add(f.Clone());
                }
            }

            return barcode;
        }

        #endregion

        #region BarcodeValidResult
        /// <summary>
        /// Returned by CheckValidity. Valid is set to true first and cleared by the first check
        /// that fails, and ErrorMessage is set only on failure.
        /// </summary>
        public class BarcodeValidityResult
        {
            public bool Valid { get; set; }
            public string ErrorMessage { get; set; }

            public BarcodeValidityResult()
            { }
        }
        #endregion
    }
}
