/*
 * Keeps a per-unit snapshot of manifest progress, with counts, a progress value and the date and
 * ordering used, in a local VehicleTrackingMetrics table and turns it into display values. Save
 * stamps DownloadTimestamp with the current UTC time, deletes the unit's existing rows and inserts
 * a new one, reading back the generated row id; Fetch selects by UnitID and LoadFromReader maps a
 * row's columns back onto the properties. IsStale tells callers to refresh once a snapshot is more
 * than three minutes old or has no unit. CreateTableCommand and CreateTableIndexesCommand supply
 * the schema the SQL here relies on.
 */
using System;
using System.Data;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;

using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Settings;

namespace Pelratia.AdvancedServices.Tracking
{
	public class VehicleTrackingMetrics : DataObject
	{
        #region Fields

        private long unitId;
        private DateTime? forDate;
        private ManifestDateOrder manifestDateOrder;
        private Int32 manifestCount;
        private Int32 completedManifestsCount;
        private DateTime downloadTimestamp;

        #endregion

        #region Properties

        public long UnitId
        {
            get { return this.unitId; }
            set
            {
                // Each property change runs only when OnPropertyChanging approves it, then
                // validates and notifies.
                if (this.OnPropertyChanging(this.UnitId, value))
                {
                    this.unitId = value;
                    this.OnValidateProperty("UnitId");
                    this.OnPropertyChanged("UnitId");
                }
            }
        }
        public DateTime? ForDate
        {
            get { return this.forDate; }
            set
            {
                if (this.OnPropertyChanging(this.ForDate, value))
                {
                    this.forDate = value;
                    this.OnValidateProperty("ForDate");
                    this.OnPropertyChanged("ForDate");
                }
            }
        }
        public ManifestDateOrder ManifestDateOrder
        {
            get { return this.manifestDateOrder; }
            set
            {
                if (this.OnPropertyChanging(this.manifestDateOrder, value))
                {
                    this.manifestDateOrder = value;
                    this.OnValidateProperty("OrderType");
                    this.OnPropertyChanged("OrderType");
                }
            }
        }
        public Int32 ManifestCount
        {
            get { return this.manifestCount; }
            set
            {
                if (this.OnPropertyChanging(this.manifestCount, value))
                {
                    this.manifestCount = value;
                    this.OnValidateProperty("ManifestCount");
                    this.OnPropertyChanged("ManifestCount");

                    // ProgressLabel is derived from both counts, so each count setter also
                    // announces it.
                    this.OnPropertyChanged("ProgressLabel");
                }
            }
        }
        public Int32 CompletedManifestsCount
        {
            get { return this.completedManifestsCount; }
            set
            {
                if (this.OnPropertyChanging(this.completedManifestsCount, value))
                {
                    this.completedManifestsCount = value;
                    this.OnValidateProperty("CompletedManifestsCount");
                    this.OnPropertyChanged("CompletedManifestsCount");

                    this.OnPropertyChanged("ProgressLabel");
                }
            }
        }
        /// <summary>
        /// Every Device.Idiom falls through to the default case, so this is 950 on all devices.
        /// </summary>
        public Int32 ProgressGridUWP
        {
            get
            {
                switch (Device.Idiom)
                {
                    default:
                        return 950;
                }
            }
        }
        public Int32 CompletedManifestsUWP
        {
            get
            {
                // Returns 1 rather than 0 when either count is zero; the zero-manifest check also
                // keeps the division below from dividing by zero.
                if (this.manifestCount == 0 || this.completedManifestsCount == 0)
                    return 1;

                // Integer division happens before the multiply, so the width is split into whole
                // units per manifest: with 950 and 4 manifests each unit is 237, and 3 completed
                // gives 711 rather than 712.
                return this.completedManifestsCount * (ProgressGridUWP / this.manifestCount);
            }
        }

        /// <summary>
        /// -1 is a sentinel meaning no progress value; ProgressVisibility reports false while it
        /// holds.
        /// </summary>
        private double progress = -1;

        public double Progress
        {
            get
            {
                return this.progress;
            }
            set
            {
                if (this.OnPropertyChanging(this.progress, value))
                {
                    this.progress = value;
                    this.OnValidateProperty("Progress");
                    this.OnPropertyChanged("Progress");
                    // ProgressVisibility is computed from this field, so its change is raised too.
                    this.OnPropertyChanged("ProgressVisibility");
                }
            }
        }
        public string ProgressLabel
        {
            get
            {
                // Shows completed over total, for example 3/8 for three of eight manifests.
                return this.CompletedManifestsCount.ToString() + "/" + this.ManifestCount.ToString();
            }
        }
        public bool ProgressVisibility
        {
            get
            {
                if (this.progress == -1)
                    return false;
                return true;
            }
        }

        #endregion

        public VehicleTrackingMetrics() : base() { }

        /// <summary>
        /// Set directly without change notification; Save overwrites it and IsStale reads it.
        /// </summary>
        public DateTime DownloadTimestamp
        {
            get { return this.downloadTimestamp; }
            set { this.downloadTimestamp = value; }
        }
        public bool IsStale
        {
            get
            {
                // An unset unit id of 0 counts as stale regardless of the timestamp.
                if (this.unitId == 0)
                    return true;
                // Compared in UTC, matching Save's stamp from DateTime.UtcNow; a snapshot saved
                // four minutes ago is stale, one saved two minutes ago is not.
                if (this.downloadTimestamp < DateTime.UtcNow.AddMinutes(-3))
                    return true;
                return false;
            }
        }

        // Static Methods

        public static VehicleTrackingMetrics Fetch(long unitId)
        {
            // The query can match several rows for a unit, though Save keeps one per unit when
            // rows are written only through it.
            using (IDbCommand command = DatabaseCommand.Create())
            {
                // The unit id is bound as a BIGINT parameter rather than joined into the SQL text.
                command.CommandText = "SELECT * FROM VehicleTrackingMetrics WHERE UnitID = @UnitID";

                DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = unitId;
                // Hands the prepared command to the generic Fetch for VehicleTrackingMetrics,
                // which produces the result from the query.
                return VehicleTrackingMetrics.Fetch<VehicleTrackingMetrics>(command);
            }
        }

        public override void Save()
        {
            try
            {
                // The timestamp is set before the delete and insert so the stored row and this
                // object agree, and a freshly saved snapshot is not stale.
                this.DownloadTimestamp = DateTime.UtcNow;
                // Removing every row for this UnitID first means saving again replaces the unit's
                // snapshot instead of adding a second row; both statements run on
                // this.Transaction.
                this.Delete();

                using (IDbCommand command = DatabaseCommand.Create())
                {
                    // last_insert_rowid() is SQLite's function returning the row id just inserted;
                    // since ID is INTEGER PRIMARY KEY it equals the new ID, which is stored in Id.
                    command.CommandText = "INSERT INTO VehicleTrackingMetrics (UnitID, ForDate, ManifestDateOrder, ManifestCount, CompletedManifestCount, Progress, DownloadTimestamp)" +
                                          "VALUES (@UnitID, @ForDate, @ManifestDateOrder,  @ManifestCount, @CompletedManifestCount, @Progress, @DownloadTimestamp); SELECT last_insert_rowid();";

                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = this.UnitId;
                    DatabaseCommand.Add(command.Parameters, "@ForDate", SqlDbType.DateTime).Value = this.ForDate;
                    // The enum is stored as its integer value and cast back in LoadFromReader.
                    DatabaseCommand.Add(command.Parameters, "@ManifestDateOrder", SqlDbType.Int).Value = this.ManifestDateOrder;
                    DatabaseCommand.Add(command.Parameters, "@ManifestCount", SqlDbType.Int).Value = this.ManifestCount;
                    DatabaseCommand.Add(command.Parameters, "@CompletedManifestCount", SqlDbType.Int).Value = this.CompletedManifestsCount;
                    // Progress is written even when it is the -1 sentinel, so an unset value is
                    // stored as -1 too.
                    DatabaseCommand.Add(command.Parameters, "@Progress", SqlDbType.Float).Value = this.Progress;
                    DatabaseCommand.Add(command.Parameters, "@DownloadTimestamp", SqlDbType.DateTime).Value = this.DownloadTimestamp;

                    Id = DataField.GetValue<Int32>(DatabaseCommand.ExecuteScalar(command, this.Transaction));
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Columns are read by the names defined in CreateTableCommand; values go through the
        /// property setters, so loading raises the same change notifications as editing.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            Id = DataField.GetValue<Int32>(reader["ID"]);
            this.UnitId = DataField.GetValue<long>(reader["UnitID"]);
            this.ForDate = DataField.GetValue<DateTime>(reader["ForDate"]);
            this.ManifestCount = DataField.GetValue<Int32>(reader["ManifestCount"]);
            this.CompletedManifestsCount = DataField.GetValue<Int32>(reader["CompletedManifestCount"]);
            this.ManifestDateOrder = (ManifestDateOrder)DataField.GetValue<Int32>(reader["ManifestDateOrder"]);
            this.Progress = DataField.GetValue<Double>(reader["Progress"]);
            this.DownloadTimestamp = DataField.GetValue<DateTime>(reader["DownloadTimestamp"]);
        }

        /// <summary>
        /// Deletes by UnitID, so it removes every stored row for the unit, not only the one with
        /// this object's Id.
        /// </summary>
        public void Delete()
        {
            try
            {
                using (IDbCommand command = DatabaseCommand.Create())
                {
                    command.CommandText = "DELETE FROM VehicleTrackingMetrics WHERE UnitID=@UnitID;";

                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = this.UnitId;

                    DatabaseCommand.ExecuteNonQuery(command, this.Transaction);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region Database

        /// <summary>
        /// Column names here must match those used by Save, Delete, Fetch and LoadFromReader.
        /// </summary>
        public static String CreateTableCommand()
        {
            return "CREATE TABLE VehicleTrackingMetrics(ID INTEGER PRIMARY KEY NOT NULL,UnitID BIGINT NULL,ForDate DATETIME NULL,ManifestDateOrder INT NULL,ManifestCount INT NULL,CompletedManifestCount INT NULL,Progress FLOAT NULL,DownloadTimestamp DATETIME NULL)";
        }
        public static String CreateTableIndexesCommand()
        {
            // The UnitID index serves the WHERE UnitID lookups in Fetch and Delete.
            return "CREATE INDEX [IX_VehicleTracingMetrics_UnitId] ON [VehicleTrackingMetrics] ([UnitID] ASC);";
        }
        public static String ClearTableCommand()
        {
            // Empties the table without dropping it, so the schema and index remain.
            return "DELETE FROM VehicleTrackingMetrics";
        }

        #endregion

    }
}
