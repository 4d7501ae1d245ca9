/*
 * Models one barcode line grouped by goods description, holding the list of individual assets
 * scanned against it. It is persisted as one table row per asset in either a live table or a
 * storage table. The public pairs (Save/SaveToStorage, Delete/DeleteFromStorage,
 * DeleteAsset/DeleteAssetFromStorage) each pass a table name to one private helper. Expected and
 * JobActualCount are not stored; they are set by BarcodeAssetCollection.UpdateCounts and drive
 * StatusColor. The static methods return the DDL and clear statements for both tables.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.DataAccess;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.Drivers
{
	public class BarcodeAsset : CompanyDataObject
	{
        #region Constants
        public const string ADDITIONAL_ITEMS_DESCRIPTION = "Additional Items Collected";

		/// <summary>
		/// Same 13 columns in the same order as TABLE_COLUMNS and the CREATE TABLE text, with ID
		/// first.
		/// </summary>
		internal const string INSERT_SQL = "INSERT INTO XD_BarcodeAssets (ID, CompanyId, AssetId, StageId, JobId, Barcode, BarcodeGuid, GoodsDescription, AssetSerialNumber, DriverId, VehicleRegistration, DeviceId, UtcScanDateTime) VALUES ";
        internal const string INSERT_STORAGE_SQL = "INSERT INTO STORAGE_XD_BarcodeAssets (ID, CompanyId, AssetId, StageId, JobId, Barcode, BarcodeGuid, GoodsDescription, AssetSerialNumber, DriverId, VehicleRegistration, DeviceId, UtcScanDateTime) VALUES ";
		internal const string INSERT_COLUMNS = "(ID, CompanyId, AssetId, StageId, JobId, Barcode, BarcodeGuid, GoodsDescription, AssetSerialNumber, DriverId, VehicleRegistration, DeviceId, UtcScanDateTime)";

		internal const string TABLE_NAME = "XD_BarcodeAssets";
        internal const string STORAGE_TABLE_NAME = "STORAGE_XD_BarcodeAssets";
		/// <summary>
		/// Column order here defines the ordinals that LoadFromReader and BarcodeAssetCollection
		/// read with SELECT *: 0 ID, 2 AssetId, 8 AssetSerialNumber, 12 UtcScanDateTime. The list
		/// is spelled out again in CreateTableCommand and CreateStorageTableCommand, so a change
		/// has to be made in every place and in both readers.
		/// </summary>
		internal const string TABLE_COLUMNS = "ID BIGINT, CompanyId INT,AssetId VARCHAR(50), StageId VARCHAR(50), JobId VARCHAR(50), Barcode VARCHAR(100), BarcodeGuid VARCHAR(50), GoodsDescription NVARCHAR(50), AssetSerialNumber NVARCHAR(100), DriverId NVARCHAR(50), VehicleRegistration VARCHAR(50), DeviceId NVARCHAR(12), UtcScanDateTime DATETIME";

        #endregion

        #region Fields
        string stageId;
        string jobId;
        string barcode;
        string barcodeGuid;
        string goodsDescription;
        string driver;
        string vehicleRegistration;
        string deviceId;

        /// <summary>
        /// Starts as an empty collection so LoadFromReader can append at once. The setter accepts
        /// null, which AssetSerialNumbersCount and Clone allow for.
        /// </summary>
        ObservableCollection<AssetDetails> assetSerialNumbers = new ObservableCollection<AssetDetails>();
        /// <summary>
        /// Runtime-only counts, absent from the SQL. UpdateCounts fills them, and StatusColor
        /// compares them.
        /// </summary>
        int expected;
        int jobActualCount;
        #endregion

        #region Constructors
        public BarcodeAsset()
		{
		}

		/// <summary>
		/// Id stays 0 here, so the first save of an object built this way takes the AssetId-keyed
		/// path in SaveToTable. AssetSerialNumbers starts empty, and the caller adds the scanned
		/// assets. CompanyId comes from the application, not from the manifest.
		/// </summary>
		public BarcodeAsset(Manifest manifest, ManifestBarcode barcode, string goodsDescription, string equipmentId, string username, string vehicleRegistration)
		{
			Barcode = barcode.Barcode;
			BarcodeGuid = barcode.BarcodeId;
			CompanyId = Application.CompanyId;
			DeviceId = equipmentId;
			Driver = username;
			GoodsDescription = goodsDescription;
			JobId = manifest.JobId;
			StageId = manifest.StageId;
			VehicleRegistration = vehicleRegistration;
		}
        #endregion

        #region Properties

        public string StageId
        {
            get { return stageId; }

            set
            {
                if (OnPropertyChanging(stageId, value))
                {
                    stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }

        public string JobId
        {
            get { return jobId; }

            set
            {
                if (OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }

        public string Barcode
        {
            get { return barcode; }

            set
            {
                if (OnPropertyChanging(barcode, value))
                {
                    barcode = value;
                    OnValidateProperty("Barcode");
                    OnPropertyChanged("Barcode");
                }
            }
        }

        public string BarcodeGuid
        {
            get { return barcodeGuid; }

            set
            {
                if (OnPropertyChanging(barcodeGuid, value))
                {
                    barcodeGuid = value;
                    OnValidateProperty("BarcodeGuid");
                    OnPropertyChanged("BarcodeGuid");
                }
            }
        }

        public string GoodsDescription
        {
            get { return goodsDescription; }

            set
            {
                if (OnPropertyChanging(goodsDescription, value))
                {
                    goodsDescription = value;
                    OnValidateProperty("GoodsDescription");
                    OnPropertyChanged("GoodsDescription");
                }
            }
        }

        public ObservableCollection<AssetDetails> AssetSerialNumbers
        {
            get { return assetSerialNumbers; }

            set
            {
                // Raises change events only when the whole collection is replaced. Adding or
                // removing items in place raises nothing on this object; Update covers that case.
                if (OnPropertyChanging(assetSerialNumbers, value))
                {
                    assetSerialNumbers = value;
                    OnValidateProperty("AssetSerialNumbers");
                    OnPropertyChanged("AssetSerialNumbers");
                }
            }
        }

        public string Driver
        {
            get { return driver; }

            set
            {
                if (OnPropertyChanging(driver, value))
                {
                    driver = value;
                    OnValidateProperty("Driver");
                    OnPropertyChanged("Driver");
                }
            }
        }

        public string VehicleRegistration
        {
            get { return vehicleRegistration; }

            set
            {
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    OnPropertyChanged("VehicleRegistration");
                }
            }
        }

        public string DeviceId
        {
            get { return deviceId; }

            set
            {
                if (OnPropertyChanging(deviceId, value))
                {
                    deviceId = value;
                    OnValidateProperty("DeviceId");
                    OnPropertyChanged("DeviceId");
                }
            }
        }
        /// <summary>
        /// Returns 0 when the collection is null. UpdateCounts adds this value into JobActualCount.
        /// </summary>
        public int AssetSerialNumbersCount
        {
            get
            {
                var count = 0;
                if (assetSerialNumbers != null)
                {
                    count = assetSerialNumbers.Count;
                }

                return count;
            }
        }
        #endregion


        #region Methods

        /// <summary>
        /// Re-announces the collection and every derived value. Call it after changing
        /// AssetSerialNumbers in place or after counts change, so bound views refresh; the
        /// individual setters do not fire for those cases.
        /// </summary>
        public void Update()
        {
            OnPropertyChanged("AssetSerialNumbers");
            OnPropertyChanged("AssetSerialNumbersCount");
            OnPropertyChanged("JobActualCount");
            OnPropertyChanged("Expected");
            OnPropertyChanged("StatusColor");
        }


        [XmlIgnore]
        public int Expected
        {
            get { return expected; }
            set
            {
                if (OnPropertyChanging(expected, value))
                {
                    expected = value;
                    OnValidateProperty("Expected");
                    OnPropertyChanged("Expected");
                    // StatusColor has no setter and is derived from both counts, so each count
                    // setter announces it as well.
                    OnPropertyChanged("StatusColor");
                }
            }
        }

        [XmlIgnore]
        public int JobActualCount
        {
            get { return jobActualCount; }
            set
            {
                if (OnPropertyChanging(jobActualCount, value))
                {
                    jobActualCount = value;
                    OnValidateProperty("JobActualCount");
                    OnPropertyChanged("JobActualCount");
                    OnPropertyChanged("StatusColor");
                }
            }
        }

        [XmlIgnore]
        public Color StatusColor
        {
            get
            {
                // Example: expected 5 and actual 5 give Green; expected 5 and actual 6 give Red
                // (more than expected); expected 5 and actual 3 give Yellow (still short). With
                // both counts at 0 the result is Green.
                if (expected == jobActualCount)
                    return Color.Green;
                if (expected < jobActualCount)
                    return Color.Red;
                return Color.Yellow;
            }
        }
        #endregion

        #region Overriden Methods

		public override void Save()
		{
			SaveToTable(BarcodeAsset.TABLE_NAME);
		}

		public void SaveToStorage()
		{
			SaveToTable(BarcodeAsset.STORAGE_TABLE_NAME);
		}

		/// <summary>
		/// Writes one row per asset, repeating this object's shared fields on each row. Each asset
		/// is sent as one command that runs a delete and then an insert. An empty collection writes
		/// nothing. Any exception is logged and swallowed, so the caller is not told, and assets
		/// handled before the failing one have already been sent.
		/// </summary>
		void SaveToTable(string tableName)
		{
			try
			{
                foreach (var assetDetail in assetSerialNumbers)
                {
                    using (IDbCommand cmd = DatabaseCommand.Create())
                    {
                        cmd.CommandText =
                            "DELETE FROM " + tableName + " WHERE ID = @ID;"
                            + "INSERT INTO " + tableName + " (ID, CompanyId, AssetId, StageId, JobId, Barcode, BarcodeGuid, GoodsDescription, AssetSerialNumber, DriverId, VehicleRegistration, DeviceId, UtcScanDateTime) "
                            + "VALUES (@ID, @CompanyId, @AssetId, @StageId, @JobId, @Barcode, @BarcodeGuid, @GoodsDescription, @AssetSerialNumber, @DriverId, @VehicleRegistration, @DeviceId, @UtcScanDateTime)";

                        DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                        DatabaseCommand.Add(cmd.Parameters, "@AssetId", SqlDbType.VarChar, 50).Value = assetDetail.Id;
                        DatabaseCommand.Add(cmd.Parameters, "@StageId", SqlDbType.VarChar, 50).Value = stageId;
                        DatabaseCommand.Add(cmd.Parameters, "@JobId", SqlDbType.VarChar, 50).Value = jobId;
                        DatabaseCommand.Add(cmd.Parameters, "@Barcode", SqlDbType.VarChar, 100).Value = barcode;
                        DatabaseCommand.Add(cmd.Parameters, "@BarcodeGuid", SqlDbType.VarChar, 50).Value = barcodeGuid;
                        DatabaseCommand.Add(cmd.Parameters, "@GoodsDescription", SqlDbType.VarChar, 50).Value = goodsDescription;
                        DatabaseCommand.Add(cmd.Parameters, "@AssetSerialNumber", SqlDbType.VarChar, 500).Value = assetDetail.SerialNumber;
                        DatabaseCommand.Add(cmd.Parameters, "@DriverId", SqlDbType.NVarChar, 50).Value = driver;
                        DatabaseCommand.Add(cmd.Parameters, "@VehicleRegistration", SqlDbType.NVarChar, 100).Value = vehicleRegistration;
                        DatabaseCommand.Add(cmd.Parameters, "@DeviceId", SqlDbType.NVarChar, 12).Value = deviceId;
                        DatabaseCommand.Add(cmd.Parameters, "@UtcScanDateTime", SqlDbType.DateTime).Value = assetDetail.UtcScanDateTime;
                            

                        // Example for Id 0: "DELETE FROM T WHERE ID = @ID;INSERT INTO T (ID,
                        // CompanyId, …) VALUES (@ID, @CompanyId, …)" becomes "DELETE FROM T WHERE
                        // AssetId = @AssetId;INSERT INTO T (CompanyId, …) VALUES (@CompanyId, …)".
                        // The ID column is left out of the insert, and the delete now matches on
                        // the asset's own id.
                        if (Id == 0)
                        {
                            cmd.CommandText = cmd.CommandText.Replace("ID = @ID", "AssetId = @AssetId");
                            cmd.CommandText = cmd.CommandText.Replace("(@ID,", "(");
                            cmd.CommandText = cmd.CommandText.Replace("(ID,", "(");

                            // The scalar result is not read, so Id stays 0 on this object and
                            // later saves also take this AssetId-keyed path.
                            DatabaseCommand.ExecuteScalar(cmd, Transaction);
                        }
                        else
                        {
                            // @ID is added only on this branch, because the rewritten text for Id
                            // 0 no longer refers to it.
                            DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;
                            DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                        }
                    }
                }
			}
			catch (Exception ex)
			{
                Application.WriteLog(ex);
			}
		}

		public void Delete()
		{
			DeleteFromTable(BarcodeAsset.TABLE_NAME);
		}

		public void DeleteFromStorage()
		{
			DeleteFromTable(BarcodeAsset.STORAGE_TABLE_NAME);
		}

		/// <summary>
		/// Removes every row in the given table whose ID equals this object's Id. There is no
		/// try/catch here, so failures reach the caller, unlike SaveToTable.
		/// </summary>
		void DeleteFromTable(string tableName)
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "DELETE FROM " + tableName + " WHERE ID = @ID";

				DatabaseCommand.Add(cmd.Parameters, "@ID", SqlDbType.BigInt).Value = Id;

				DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
			}
		}

        public void DeleteAsset(string assetId)
        {
            DeleteAssetFromTable(BarcodeAsset.TABLE_NAME, assetId);
        }

        public void DeleteAssetFromStorage(string assetId)
        {
            DeleteAssetFromTable(BarcodeAsset.STORAGE_TABLE_NAME, assetId);
        }

        /// <summary>
        /// Removes rows by AssetId alone, with no filter on stage, job or company. The in-memory
        /// AssetSerialNumbers is left unchanged, so callers remove the item themselves if the
        /// object must match.
        /// </summary>
        void DeleteAssetFromTable(string tableName, string assetId)
        {
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "DELETE FROM " + tableName + " WHERE AssetId = @AssetId";

                DatabaseCommand.Add(cmd.Parameters, "@AssetId", SqlDbType.VarChar,50).Value = assetId;

                DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
            }
        }

        public static string CreateTableCommand()
        {
            return "CREATE TABLE XD_BarcodeAssets("
                + "ID BIGINT, CompanyId INT,AssetId VARCHAR(50), StageId VARCHAR(50), JobId VARCHAR(50), Barcode VARCHAR(100), BarcodeGuid VARCHAR(50), GoodsDescription NVARCHAR(50), AssetSerialNumber NVARCHAR(100), DriverId NVARCHAR(50), VehicleRegistration VARCHAR(50), DeviceId NVARCHAR(12), UtcScanDateTime DATETIME);";
        }

        /// <summary>
        /// Indexes BarcodeGuid, one of the two columns BarcodeAssetCollection filters on when
        /// loading.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_XD_BarcodeAssets_BarcodeGuid] ON [XD_BarcodeAssets] ([BarcodeGuid] ASC);";
        }

        /// <summary>
        /// Clears the live table for every company and stage.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM XD_BarcodeAssets";
        }

        /// <summary>
        /// Same shape and column order as the live table, so the same ordinal-based readers work
        /// against either table.
        /// </summary>
        public static string CreateStorageTableCommand()
        {
            return "CREATE TABLE STORAGE_XD_BarcodeAssets("
                + "ID BIGINT, CompanyId INT,AssetId VARCHAR(50), StageId VARCHAR(50), JobId VARCHAR(50), Barcode VARCHAR(100), BarcodeGuid VARCHAR(50), GoodsDescription NVARCHAR(50), AssetSerialNumber NVARCHAR(100), DriverId NVARCHAR(50), VehicleRegistration VARCHAR(50), DeviceId NVARCHAR(12), UtcScanDateTime DATETIME);";
        }

        public static string CreateStorageTableIndexesCommand()
        {
            return "CREATE INDEX [IX_STORAGE_XD_BarcodeAssets_BarcodeGuid] ON [STORAGE_XD_BarcodeAssets] ([BarcodeGuid] ASC);";
        }

        public static string ClearStorageTableCommand()
        {
            return "DELETE FROM STORAGE_XD_BarcodeAssets";
        }

        /// <summary>
        /// Reads by fixed ordinal, so it depends on the table column order. Ordinals 2, 8 and 12
        /// become a new AssetDetails that is appended. Calling it for several rows on the same
        /// object therefore collects their assets, while each call overwrites the shared fields
        /// with that row's values.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<long>(reader[0]);
            CompanyId = DataField.GetValue<int>(reader[1]);
            StageId = DataField.GetValue<string>(reader[3]);
            JobId = DataField.GetValue<string>(reader[4]);
            Barcode = DataField.GetValue<string>(reader[5]);
            BarcodeGuid = DataField.GetValue<string>(reader[6]);
            GoodsDescription = DataField.GetValue<string>(reader[7]);
            Driver = DataField.GetValue<string>(reader[9]);
            VehicleRegistration = DataField.GetValue<string>(reader[10]);
            DeviceId = DataField.GetValue<string>(reader[11]);

            var assetDetail = new AssetDetails()
            {
                Id = DataField.GetValue<string>(reader[2]),
                SerialNumber = DataField.GetValue<string>(reader[8]),
                UtcScanDateTime = DataField.GetValue<DateTime>(reader[12]),
            };

            assetSerialNumbers.Add(assetDetail);
        }

        #endregion

        #region DataObject

        /// <summary>
        /// Copies the base bookkeeping fields and the runtime counts. The clone's own change events
        /// fire during construction.
        /// </summary>
        public BarcodeAsset Clone()
        {
            var o = new BarcodeAsset()
            {
                ActionPerformedByUserId = this.ActionPerformedByUserId,
                Active = this.Active,
                Barcode = this.barcode,
                BarcodeGuid = this.barcodeGuid,
                CannotBeDeletedKey = this.CannotBeDeletedKey,
                CompanyId = this.CompanyId,
                DateTimeCreated = this.DateTimeCreated,
                DateTimeUpdated = this.DateTimeUpdated,
                DeviceId = this.deviceId,
                Driver = this.driver,
                Expected = this.expected,
                GoodsDescription = this.goodsDescription,
                Id = this.Id,
                IsNew = this.IsNew,
                JobActualCount = this.jobActualCount,
                JobId = this.jobId,
                LocaleId = this.LocaleId,
                OpLock = this.OpLock,
                StageId = this.StageId,
                VehicleRegistration = this.vehicleRegistration
            };

            // If the source collection is null, the clone keeps its default empty collection
            // rather than null. Otherwise each asset is copied with AssetDetails.Clone, so edits
            // to the clone's items do not reach the original.
            if (this.assetSerialNumbers != null)
            {
                o.assetSerialNumbers = new ObservableCollection<AssetDetails>();

                foreach (var a in this.assetSerialNumbers)
                {
                    o.assetSerialNumbers.Add(a.Clone());
                }
            }

            return o;
        }
        #endregion
    }
}
