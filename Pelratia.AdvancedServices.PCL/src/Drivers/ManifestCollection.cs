/*
 * Keeps the device's local manifest tables in step with manifests downloaded for a vehicle or a
 * driver, and loads them back for display. The static Fill methods bind their filters as
 * parameters, run a SELECT and let the inherited Fill helper build the collection. Every Refresh
 * overload reaches one private Refresh, which opens a transaction, snapshots the stored rows,
 * deletes old rows for the identity and date range, and passes each downloaded XML manifest to
 * BulkInsert. BulkInsert only appends SQL text to per-table buffers held in instance fields.
 * BeginBulkInsert must reset those buffers first, and BulkCommit runs them last as one command in
 * that transaction.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using INotification = Pelratia.Base.INotification;

namespace Pelratia.AdvancedServices.Drivers {
    /// <summary>
    /// Represents a collection of Manifest objects.
    /// </summary>
    public class ManifestCollection : BaseObjectCollection<Manifest> {
        /// <summary>
        /// Each flag stays true until its buffer receives its first row, so a separator is written
        /// only between rows and never before the first one. Goods, barcodes, assets and the other
        /// child buffers each have their own flag, because one manifest may add rows to some
        /// buffers and none to others. BeginBulkInsert sets every flag back to true together with
        /// the buffer reset. If the flags were not reset, the first row of a new batch would start
        /// with a separator.
        /// </summary>
        private bool isFirstInsert = true;
        private bool isFirstGoods = true;
        private bool isFirstBarcode = true;
        private bool isFirstBarcodeStorage = true;
        private bool isFirstAsset = true;
        private bool isFirstAssetStorage = true;
        private bool isFirstConfirmation = true;
        private bool isFirstNavigationParameter = true;
        private bool isFirstContainer = true;

        /// <summary>
        /// Per-table text buffers that BulkInsert fills and BulkCommit drains. The buffers without
        /// Delete in their names hold VALUES tuples for one INSERT each. The Delete buffers hold
        /// complete DELETE statements, one per stage, each ending in a semicolon. All of them stay
        /// null until BeginBulkInsert assigns them. BulkInsert appends to them and BulkCommit reads
        /// Length on each, so calling either one before BeginBulkInsert throws
        /// NullReferenceException.
        /// </summary>
        private StringBuilder manifestSql;
        private StringBuilder goodsSql;
        private StringBuilder goodsDeleteSql;
        private StringBuilder barcodesSql;
        private StringBuilder barcodesStorageSql;
        private StringBuilder barcodesDeleteSql;
        private StringBuilder assetsSql;
        private StringBuilder assetsStorageSql;
        private StringBuilder assetsDeleteSql;
        private StringBuilder navigationParameterDeleteSql;
        private StringBuilder navigationParameterSql;
        private StringBuilder confirmationSql;
        private StringBuilder containerSql;
        private StringBuilder containerDeleteSql;
        /// <summary>
        /// Fallback status read from the job status cache when BeginBulkInsert runs. It is reused
        /// for every manifest in the batch that arrives with StatusCode, StatusExtra and
        /// StatusString all empty. It is null when the cache returns no statuses, and both
        /// BulkInsert overloads then store the empty values unchanged.
        /// </summary>
        private JobStatus firstStatus;

        /// <summary>
        /// Loads manifests for a vehicle on a certain day and load ID.
        /// </summary>
        /// <remarks>
        /// This method may used in all applications.
        /// </remarks>
        /// <param name="vehicleRegistration">The registration number if the vehicle.</param>
        /// <param name="day">The day of the manifests.</param>
        /// <param name="loadReference">Load reference</param>
        /// <returns>A filled <see cref="ManifestCollection"/> object.</returns>
        public static ManifestCollection Fill(string vehicleRegistration, DateTime day, string loadReference) {
            // The using block disposes the command after the inherited Fill has read every row
            // into the new collection. SELECT * hands all columns to the default mapping, unlike
            // the ShortFill methods below, which map a fixed column list by index. Ordering by
            // LoadOrder and then UID keeps manifests with equal LoadOrder in a repeatable order
            // from one load to the next.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = @"
                    SELECT * FROM Manifests 
                    WHERE VehicleReg = @VehicleReg AND LoadDate = @LoadDate AND LoadId = @LoadId
                    ORDER BY LoadOrder ASC, UID ASC
                ";
                // All three filters must match: the registration and the load reference by exact
                // equality, and the date by its date part. A partial load reference finds nothing
                // here. ShortFillByLoadNumber is the variant that matches LoadId by substring.
                DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = vehicleRegistration;
                // Only the date part is compared, so any time on the given day finds that day's
                // manifests.
                DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = day.Date;
                DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.NVarChar, 50).Value = loadReference;
                return Fill<ManifestCollection>(cmd);
            }
        }

        /// <summary>
        /// Loads the same manifests as the three-argument Fill but reads only twenty columns: keys,
        /// load reference, job number, both address blocks and LoadOrder. The first delegate
        /// replaces the default mapping, and the empty second delegate does nothing for each
        /// manifest. The mapper writes straight into manifest.Collection.Address and
        /// manifest.Delivery.Address, so it relies on a new Manifest already holding those objects.
        /// All other properties keep whatever a new Manifest starts with, so the result is not a
        /// complete manifest.
        /// </summary>
        public static ManifestCollection ShortFill(string vehicleRegistration, DateTime day, string loadReference) {
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = @"
                    SELECT UID, Id, RefId, LoadID, JobId, FromAddress1, FromAddress2, FromAddress3, FromAddress4, FromAddress5, FromAddress6, FromAddress7, ToAddress1, ToAddress2, ToAddress3, ToAddress4, ToAddress5, ToAddress6, ToAddress7, LoadOrder
                    FROM Manifests 
                    WHERE VehicleReg = @VehicleReg AND LoadDate = @LoadDate AND LoadId = @LoadId
                    ORDER BY LoadOrder ASC, UID ASC
                ";
                DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = vehicleRegistration;
                DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = day.Date;
                DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.NVarChar, 50).Value = loadReference;
                // The reader indexes follow the SELECT column order. Reordering the columns breaks
                // this mapping. Index 0 is UID, which is read into Id.
                return Fill<ManifestCollection>(cmd,
                    (manifest, reader) => {
                        manifest.Id = DataField.GetValue<long>(reader[0]);
                        // Column names and property names do not line up. The Id column at index 1
                        // goes into StageId, RefId at index 2 into JobId, and JobId at index 4
                        // into JobNumber. A change must follow this index mapping, not the names,
                        // and must be made in all three short variants, because they share the
                        // mapping.
                        manifest.StageId = DataField.GetValue<string>(reader[1]);
                        manifest.JobId = DataField.GetValue<string>(reader[2]);
                        // TrimEnd with an empty array trims trailing whitespace.
                        manifest.LoadReference = DataField.GetValue<string>(reader[3]).TrimEnd(new char[] { });
                        manifest.JobNumber = DataField.GetValue<string>(reader[4]);
                        manifest.Collection.Address.AddressLine1 = DataField.GetValue<string>(reader[5]);
                        manifest.Collection.Address.AddressLine2 = DataField.GetValue<string>(reader[6]);
                        manifest.Collection.Address.AddressLine3 = DataField.GetValue<string>(reader[7]);
                        manifest.Collection.Address.AddressLine4 = DataField.GetValue<string>(reader[8]);
                        manifest.Collection.Address.AddressLine5 = DataField.GetValue<string>(reader[9]);
                        manifest.Collection.Address.AddressLine6 = DataField.GetValue<string>(reader[10]);
                        // Each address takes six lines from its first six address columns. The
                        // seventh column, FromAddress7 at index 11, fills Postcode. BulkInsert
                        // writes Postcode into that same seventh column, so a stored row reads
                        // back into the same property it came from.
                        manifest.Collection.Address.Postcode = DataField.GetValue<string>(reader[11]);
                        manifest.Delivery.Address.AddressLine1 = DataField.GetValue<string>(reader[12]);
                        manifest.Delivery.Address.AddressLine2 = DataField.GetValue<string>(reader[13]);
                        manifest.Delivery.Address.AddressLine3 = DataField.GetValue<string>(reader[14]);
                        manifest.Delivery.Address.AddressLine4 = DataField.GetValue<string>(reader[15]);
                        manifest.Delivery.Address.AddressLine5 = DataField.GetValue<string>(reader[16]);
                        manifest.Delivery.Address.AddressLine6 = DataField.GetValue<string>(reader[17]);
                        // ToAddress7 at index 18 fills the delivery Postcode, in the same way as
                        // the collection address above.
                        manifest.Delivery.Address.Postcode = DataField.GetValue<string>(reader[18]);
                        manifest.LoadOrder = DataField.GetValue<int>(reader[19]);
                    },
                    manifest => { }
                );
            }
        }

        /// <summary>
        /// Uses the same columns and mapping as ShortFill, but matches LoadId with LIKE on a
        /// pattern built from loadNumber. For example, loadNumber 123 becomes %123%, which matches
        /// the LoadIds 123, L1234 and 0123-B. loadNumber goes into the pattern unchanged, so a % or
        /// _ inside it also acts as a LIKE wildcard. Vehicle and date still have to match exactly.
        /// </summary>
        public static ManifestCollection ShortFillByLoadNumber(string vehicleRegistration, DateTime day, string loadNumber) {
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = @"
                    SELECT UID, Id, RefId, LoadID, JobId, FromAddress1, FromAddress2, FromAddress3, FromAddress4, FromAddress5, FromAddress6, FromAddress7, ToAddress1, ToAddress2, ToAddress3, ToAddress4, ToAddress5, ToAddress6, ToAddress7, LoadOrder
                    FROM Manifests 
                    WHERE VehicleReg = @VehicleReg AND LoadDate = @LoadDate AND LoadId LIKE @LoadId
                    ORDER BY LoadOrder ASC, UID ASC
                ";
                DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = vehicleRegistration;
                DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = day.Date;
                // Wrapping in % makes this a substring match, so a load number also finds longer
                // load IDs that contain it.
                DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.NVarChar, 50).Value = String.Format("%{0}%", loadNumber);
                // The mapper matches ShortFill index for index. The SELECT list above and the
                // reader indexes below must change together, in this method and in the other two
                // short variants.
                return Fill<ManifestCollection>(cmd,
                    (manifest, reader) => {
                        manifest.Id = DataField.GetValue<long>(reader[0]);
                        manifest.StageId = DataField.GetValue<string>(reader[1]);
                        manifest.JobId = DataField.GetValue<string>(reader[2]);
                        manifest.LoadReference = DataField.GetValue<string>(reader[3]).TrimEnd(new char[] { });
                        manifest.JobNumber = DataField.GetValue<string>(reader[4]);
                        manifest.Collection.Address.AddressLine1 = DataField.GetValue<string>(reader[5]);
                        manifest.Collection.Address.AddressLine2 = DataField.GetValue<string>(reader[6]);
                        manifest.Collection.Address.AddressLine3 = DataField.GetValue<string>(reader[7]);
                        manifest.Collection.Address.AddressLine4 = DataField.GetValue<string>(reader[8]);
                        manifest.Collection.Address.AddressLine5 = DataField.GetValue<string>(reader[9]);
                        manifest.Collection.Address.AddressLine6 = DataField.GetValue<string>(reader[10]);
                        manifest.Collection.Address.Postcode = DataField.GetValue<string>(reader[11]);
                        manifest.Delivery.Address.AddressLine1 = DataField.GetValue<string>(reader[12]);
                        manifest.Delivery.Address.AddressLine2 = DataField.GetValue<string>(reader[13]);
                        manifest.Delivery.Address.AddressLine3 = DataField.GetValue<string>(reader[14]);
                        manifest.Delivery.Address.AddressLine4 = DataField.GetValue<string>(reader[15]);
                        manifest.Delivery.Address.AddressLine5 = DataField.GetValue<string>(reader[16]);
                        manifest.Delivery.Address.AddressLine6 = DataField.GetValue<string>(reader[17]);
                        manifest.Delivery.Address.Postcode = DataField.GetValue<string>(reader[18]);
                        manifest.LoadOrder = DataField.GetValue<int>(reader[19]);
                    },
                    manifest => { }
                );
            }
        }

        /// <summary>
        /// Returns the twenty-column short form of every manifest whose RefId equals jobGuid. There
        /// is no filter on vehicle, driver or date, so every stage row that shares that RefId comes
        /// back, in LoadOrder. The transaction is passed through to Fill, so the query can run
        /// inside a transaction that the caller already holds and can see that transaction's
        /// uncommitted rows.
        /// </summary>
        public static ManifestCollection ShortFillByJobGuid(string jobGuid, IDbTransaction transaction) {
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = @"
                    SELECT UID, Id, RefId, LoadID, JobId, FromAddress1, FromAddress2, FromAddress3, FromAddress4, FromAddress5, FromAddress6, FromAddress7, ToAddress1, ToAddress2, ToAddress3, ToAddress4, ToAddress5, ToAddress6, ToAddress7, LoadOrder
                    FROM Manifests 
                    WHERE RefId = @JobGuid
                    ORDER BY LoadOrder ASC, UID ASC
                ";
                // jobGuid is bound as a parameter, so quotes inside it need no escaping, unlike
                // the IDs that FillByStageIds writes into its SQL text.
                DatabaseCommand.Add(cmd.Parameters, "@JobGuid", SqlDbType.NVarChar, 50).Value = jobGuid;
                return Fill<ManifestCollection>(cmd,
                    (manifest, reader) => {
                        manifest.Id = DataField.GetValue<long>(reader[0]);
                        manifest.StageId = DataField.GetValue<string>(reader[1]);
                        manifest.JobId = DataField.GetValue<string>(reader[2]);
                        manifest.LoadReference = DataField.GetValue<string>(reader[3]).TrimEnd(new char[] { });
                        manifest.JobNumber = DataField.GetValue<string>(reader[4]);
                        manifest.Collection.Address.AddressLine1 = DataField.GetValue<string>(reader[5]);
                        manifest.Collection.Address.AddressLine2 = DataField.GetValue<string>(reader[6]);
                        manifest.Collection.Address.AddressLine3 = DataField.GetValue<string>(reader[7]);
                        manifest.Collection.Address.AddressLine4 = DataField.GetValue<string>(reader[8]);
                        manifest.Collection.Address.AddressLine5 = DataField.GetValue<string>(reader[9]);
                        manifest.Collection.Address.AddressLine6 = DataField.GetValue<string>(reader[10]);
                        manifest.Collection.Address.Postcode = DataField.GetValue<string>(reader[11]);
                        manifest.Delivery.Address.AddressLine1 = DataField.GetValue<string>(reader[12]);
                        manifest.Delivery.Address.AddressLine2 = DataField.GetValue<string>(reader[13]);
                        manifest.Delivery.Address.AddressLine3 = DataField.GetValue<string>(reader[14]);
                        manifest.Delivery.Address.AddressLine4 = DataField.GetValue<string>(reader[15]);
                        manifest.Delivery.Address.AddressLine5 = DataField.GetValue<string>(reader[16]);
                        manifest.Delivery.Address.AddressLine6 = DataField.GetValue<string>(reader[17]);
                        manifest.Delivery.Address.Postcode = DataField.GetValue<string>(reader[18]);
                        manifest.LoadOrder = DataField.GetValue<int>(reader[19]);
                    },
                    manifest => { },
                    transaction
                );
            }
        }
        
        /// <summary>
        /// Loads manifests for a driver on a certain day.
        /// </summary>
        /// <remarks>
        /// This method may used in all applications.
        /// </remarks>
        /// <param name="driver">The driver ID.</param>
        /// <param name="day">The day of the manifests.</param>
        /// <param name="loadReference">The reference of the load</param>
        /// <returns>A filled <see cref="ManifestCollection"/> object.</returns>
        public static ManifestCollection FillByDriver(string driver, DateTime day, string loadReference) {
            // Matches DriverID, the date part of day and the exact LoadId. Unlike the two-argument
            // FillByDriver, it never reads the ExcludeManifestWithCompleteStatus setting and has
            // no status join, so manifests in a complete status are returned as well.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = @"
                    SELECT * FROM Manifests 
                    WHERE DriverID = @DriverID AND LoadDate = @LoadDate AND LoadId = @LoadId
                    ORDER BY LoadOrder ASC, UID ASC
                ";
                DatabaseCommand.Add(cmd.Parameters, "@DriverID", SqlDbType.NVarChar, 50).Value = driver;
                DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = day.Date;
                DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.NVarChar, 50).Value = loadReference;
                return Fill<ManifestCollection>(cmd);
            }
        }

        /// <summary>
        /// Loads manifests for a driver on a certain day.
        /// </summary>
        /// <remarks>
        /// This method may used in all applications.
        /// </remarks>
        /// <param name="driver">The driver ID.</param>
        /// <param name="day">The day of the manifests.</param>
        /// <returns>A filled <see cref="ManifestCollection"/> object.</returns>
        public static ManifestCollection FillByDriver(string driver, DateTime day) {
            // When the company setting is on, manifests whose status is marked complete in
            // JB_Statuses are left out. Because the join is a LEFT join and the filter also
            // accepts NULL, a manifest with no matching status row is kept.
            bool excludeCompleteStatus = ClientDataCache.GetCompanySettingToType<bool>("ExcludeManifestWithCompleteStatus");

            // String.Format inserts one of two fixed fragments chosen by the boolean and never a
            // caller value, so the driver and the date still reach the database only as
            // parameters. With the setting off, both placeholders are empty strings and the query
            // is a plain DriverID and LoadDate filter with no join.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = String.Format(@"
                    SELECT M.* FROM Manifests M {0}
                    WHERE M.DriverID = @DriverID AND M.LoadDate = @LoadDate {1}
                    ORDER BY LoadOrder ASC, M.UID ASC
                ",
                    excludeCompleteStatus ? "LEFT OUTER JOIN JB_Statuses S ON S.StatusCode = M.StatusCode AND S.StatusExtra = M.StatusExtra " : "",
                    excludeCompleteStatus ? "AND (S.IsCompleteStatus IS NULL OR S.IsCompleteStatus <> 1) " : ""
                );
                DatabaseCommand.Add(cmd.Parameters, "@DriverID", SqlDbType.NVarChar, 50).Value = driver;
                DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = day.Date;
                return Fill<ManifestCollection>(cmd);
            }
        }

        /// <summary>
        /// Loads manifests for a vehicle on a certain day.
        /// </summary>
        /// <remarks>
        /// This method may used in all applications.
        /// </remarks>
        /// <param name="vehicleRegistration">The registration number if the vehicle.</param>
        /// <param name="day">The day of the manifests.</param>
        /// <returns>A filled <see cref="ManifestCollection"/> object.</returns>
        public static ManifestCollection Fill(string vehicleRegistration, DateTime day) {
            // The setting is requested through ClientDataCache on every call, so the choice of
            // query follows its current value rather than a value fixed when an earlier collection
            // was loaded.
            bool excludeCompleteStatus = ClientDataCache.GetCompanySettingToType<bool>("ExcludeManifestWithCompleteStatus");

            using (IDbCommand cmd = DatabaseCommand.Create()) {
                // Mirrors FillByDriver(driver, day) with VehicleReg in place of DriverID. With the
                // setting on, a manifest is dropped only when a JB_Statuses row matches both its
                // StatusCode and its StatusExtra and has IsCompleteStatus equal to 1. A matching
                // status with 0 in that column keeps the manifest.
                cmd.CommandText = String.Format(@"
                    SELECT M.* FROM Manifests M {0}
                    WHERE M.VehicleReg = @VehicleReg AND M.LoadDate = @LoadDate {1}
                    ORDER BY M.LoadOrder ASC, M.UID ASC
                ",
                    excludeCompleteStatus ? "LEFT OUTER JOIN JB_Statuses S ON S.StatusCode = M.StatusCode AND S.StatusExtra = M.StatusExtra " : "",
                    excludeCompleteStatus ? "AND (S.IsCompleteStatus IS NULL OR S.IsCompleteStatus <> 1) " : ""
                );
                DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = vehicleRegistration;
                DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = day.Date;
                return Fill<ManifestCollection>(cmd);
            }
        }

        /// <summary>
        /// Loads the ManifestCollection with all manifests distinguished by the given StageGUIDs.
        /// </summary>
        /// <param name="stageIds">List of all StageGUIDs.</param>
        /// <remarks>
        /// This method should only be used with the MPA.
        /// </remarks>
        /// <returns>A filled <see cref="ManifestCollection"/> object.</returns>
        public static ManifestCollection FillByStageIds(IEnumerable<string> stageIds) {
            return FillByStageIds(stageIds, null);
        }
        
        /// <summary>
        /// Loads the ManifestCollection with all manifests distinguished by the given StageGUIDs.
        /// </summary>
        /// <param name="stageIds">List of all StageGUIDs.</param>
        /// <param name="transaction">An optional transaction.</param>
        /// <remarks>
        /// This method should only be used with the MPA.
        /// </remarks>
        /// <returns>A filled <see cref="ManifestCollection"/> object.</returns>
        public static ManifestCollection FillByStageIds(IEnumerable<string> stageIds, IDbTransaction transaction) {
            // Builds the IN list from the IDs as literal text. For the stageIds a, b and O'K, the
            // statement becomes SELECT Id, LoadID, TraceID FROM Manifests WHERE ID IN
            // ('a','b','O''K') ORDER BY LoadOrder ASC, UID ASC. An empty sequence leaves the list
            // as IN () with nothing inside. A null ID is written as '', because the
            // null-conditional Replace yields null and string concatenation treats null as empty.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                // Only Id, LoadID and TraceID are read, so the manifests returned carry little
                // beyond their keys.
                cmd.CommandText = "SELECT Id, LoadID, TraceID FROM Manifests WHERE ID IN (";
                // i counts the IDs already written, so a comma follows an ID only while at least
                // one more remains. For three IDs, i is 0, 1 and 2 on the three passes, so commas
                // follow only the first two IDs.
                int i = 0;
                foreach (string id in stageIds) {
                    // The IDs are embedded as quoted literals with their quotes doubled, not as
                    // parameters. Count() re-enumerates stageIds on every pass, so the sequence
                    // must give the same items each time it is enumerated.
                    cmd.CommandText += "'" + id?.Replace("'", "''") + "'";
                    if (i + 1 < stageIds.Count<string>()) {
                        cmd.CommandText += ",";
                    }
                    i++;
                }
                // The closing parenthesis and the ORDER BY are appended after the loop, so the IN
                // list is closed even when the loop writes nothing.
                cmd.CommandText += ") ORDER BY LoadOrder ASC, UID ASC";
                return Fill<ManifestCollection>(cmd, true, transaction);
            }
        }

        public static ManifestCollection ShortFillByDate(DateTime from, DateTime to) {
            return ShortFillByDate(from, to, null);
        }

        
        /// <summary>
        /// When fromDate equals toDate, the query uses exact equality, so both values should be
        /// date-only. A time part would miss rows stored at midnight.
        /// </summary>
        public static ManifestCollection ShortFillByDate(DateTime fromDate, DateTime toDate, IDbTransaction transaction) {
            // The snapshot carries only Id, LoadID and TraceID from each row, not vehicle, driver
            // or address columns. For a range, BETWEEN includes both ends, so rows dated exactly
            // fromDate or exactly toDate are returned.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                // The statement has no filter on vehicle or driver. It returns every manifest in
                // the date range.
                cmd.CommandText = "SELECT Id, LoadID, TraceID FROM Manifests WHERE  ";
                // The two values are compared to the tick. A from and a to on the same day but at
                // different times take the BETWEEN branch, and only two identical values take the
                // equality branch.
                if (fromDate == toDate) {
                    cmd.CommandText += " LoadDate = @LoadDate ";
                    DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = fromDate;
                }
                else {
                    cmd.CommandText += " LoadDate BETWEEN @FromDate AND @ToDate ";
                    DatabaseCommand.Add(cmd.Parameters, "@FromDate", SqlDbType.DateTime).Value = fromDate;
                    DatabaseCommand.Add(cmd.Parameters, "@ToDate", SqlDbType.DateTime).Value = toDate;
                }
                // Each branch above ends with a space, so ORDER BY can be appended without one and
                // the statement stays valid in either case.
                cmd.CommandText += "ORDER BY LoadOrder ASC, UID ASC";
                return Fill<ManifestCollection>(cmd, true, transaction);
            }
        }

        /// <summary>
        /// Loads manifests that have been amended with the account.
        /// </summary>
        /// <remarks>
        /// This method may used in all applications.
        /// </remarks>
        /// <param name="vehicleRegistration">The registration number if the vehicle.</param>
        /// <returns>A filled <see cref="ManifestCollection"/> object.</returns>
        public static ManifestCollection FillPendingServerAmeneds(string vehicleRegistration) {
            // Returns every manifest for the vehicle whose State is 1, 2 or 3, across all dates
            // and loads. State 1 is the value MarkLoadDeleted writes, so loads marked deleted come
            // back here too. LoadId sits between LoadOrder and UID in the ordering, so when
            // LoadOrder ties, manifests of the same load stay together.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = @"
                    SELECT * FROM Manifests 
                    WHERE VehicleReg = @VehicleReg AND State IN (1, 2, 3)
                    ORDER BY LoadOrder ASC, LoadId ASC, UID ASC
                ";
                DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = vehicleRegistration;
                return Fill<ManifestCollection>(cmd);
            }
        }

        /// <summary>
        /// Loads manifests that have been amended for the account for a driver.
        /// </summary>
        /// <remarks>
        /// This method may used in all applications.
        /// </remarks>
        /// <param name="driver">The driver ID.</param>
        /// <returns>A filled <see cref="ManifestCollection"/> object.</returns>
        public static ManifestCollection FillPendingServerAmendsByDriver(string driver) {
            // Runs the same query as FillPendingServerAmeneds, keyed on DriverID instead of
            // VehicleReg, with the same State list and ordering.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = @"
                    SELECT * FROM Manifests 
                    WHERE DriverID = @DriverID AND State IN (1, 2, 3)
                    ORDER BY LoadOrder ASC, LoadId ASC, UID ASC
                ";
                DatabaseCommand.Add(cmd.Parameters, "@DriverID", SqlDbType.NVarChar, 50).Value = driver;
                return Fill<ManifestCollection>(cmd);
            }
        }

        /// <summary>
        /// Marks manifests as deleted for amending.
        /// </summary>
        /// <param name="parameters">The load ID and load date of the manifests.</param>
        /// <remarks>
        /// Marking the manifest as deleted instead of deleting ensures that boarded manifests
        /// can be removed from the MPA on the next download.
        /// </remarks>
        public static void MarkLoadDeleted(LoadAmendmentParameters parameters) {
            // Sets State to 1 on every manifest of the load on that date, whatever its vehicle or
            // driver, because the statement has no VehicleReg or DriverID filter. The rows stay in
            // the table, and FillPendingServerAmeneds and FillPendingServerAmendsByDriver still
            // return them, because their State list includes 1.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = @"
                    UPDATE Manifests SET State = 1 WHERE LoadId = @LoadId AND LoadDate = @LoadDate
                ";
                DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.NVarChar, 50).Value = parameters.LoadId;
                // LoadDate is read through .Value, so the parameters must carry a date. It is
                // bound as given, not cut to .Date as in the Fill methods, so the stored LoadDate
                // must equal it exactly, including the time.
                DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = parameters.LoadDate.Value;

                DatabaseCommand.ExecuteNonQuery(cmd, null);
            }

            // The notification is sent after the update, outside any transaction.
            DriverNotificationManager.OnManifestStatusChanged();
        }

        /// <summary>
        /// Deletes all manifests.
        /// </summary>
        public static void DeleteAll() {
            DeleteAll(null);
        }

        /// <summary>
        /// Deletes all manifests.
        /// </summary>
        /// <param name="transaction">The database transaction to use</param>
        public static void DeleteAll(IDbTransaction transaction) {
            // Removes rows from Manifests only. The goods, barcode, asset, container, navigation
            // and confirmation tables that BulkCommit writes keep their rows.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                cmd.CommandText = "DELETE FROM Manifests";
                if (transaction != null) {
                    DatabaseCommand.ExecuteNonQuery(cmd, transaction);
                }
                else {
                    DatabaseCommand.ExecuteNonQuery(cmd, null);
                }
            }
        }

        /// <summary>
        /// Resets every buffer and first-row flag and binds the collection to the transaction. This
        /// must be called before BulkInsert. The first job status is cached once here, for
        /// manifests that arrive without a status.
        /// </summary>
        public void BeginBulkInsert(IDbTransaction transaction) {
            // The binding comes first because everything after it that touches the database reads
            // Transaction: the status lookup below, the stored-barcode reads and confirmation
            // lookups in BulkInsert, and the command that BulkCommit runs.
            AddToTransaction(transaction);
            isFirstInsert = true;
            isFirstGoods = true;
            isFirstBarcode = true;
            isFirstBarcodeStorage = true;
            isFirstAsset = true;
            isFirstAssetStorage = true;
            isFirstConfirmation = true;
            isFirstNavigationParameter = true;
            isFirstContainer = true;
            // New builders drop any text left from an earlier batch on this instance. After
            // BulkCommit, the same collection can start another batch by calling BeginBulkInsert
            // again.
            manifestSql = new StringBuilder();
            goodsSql = new StringBuilder();
            goodsDeleteSql = new StringBuilder();
            confirmationSql = new StringBuilder();
            barcodesSql = new StringBuilder();
            barcodesStorageSql = new StringBuilder();
            barcodesDeleteSql = new StringBuilder();
            assetsSql = new StringBuilder();
            assetsStorageSql = new StringBuilder();
            assetsDeleteSql = new StringBuilder();
            navigationParameterDeleteSql = new StringBuilder();
            navigationParameterSql = new StringBuilder();
            containerSql = new StringBuilder();
            containerDeleteSql = new StringBuilder();
            // The status lookup uses the same transaction so that it sees uncommitted data.
            firstStatus = ClientDataCache.GetJobStatusCollection(Transaction).FirstOrDefault();
        }

        /// <summary>
        /// Appends one Manifests row to the buffers and returns the state to store. The column
        /// order here must match the column list in BulkCommit exactly: 10 goods, 10 quantities, 20
        /// config strings, 10 config ints, 4 config dates and 10 config doubles, each padded to a
        /// fixed count. Rows are separated by SqlHelper.RowSeparator so that BulkCommit can split them.
        /// </summary>
        public ManifestState BulkInsert(XElement manifest, ManifestState state) {
            // Rows are joined with SqlHelper.RowSeparator, a control character that XML text cannot carry,
            // because BulkCommit splits on it to build the insert blocks. A ',' or '|' inside a
            // field would not be mistaken for a row break.
            if (!isFirstInsert) {
                manifestSql.Append(SqlHelper.RowSeparator);
            }
            isFirstInsert = false;
            // Numbers use InvariantCulture and dates use "yyyy-MM-dd HH:mm:ss", so the SQL text
            // does not depend on the device locale. For example, 1234.5 is always written
            // "1234.5", never "1234,5".
            manifestSql.Append(
                "('" +
                DataField.GetValue<long>(manifest.Element("Id"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobId"), true)) + "','" +
                DataField.GetValue<int>(manifest.Element("TraceId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("LoadReference"))) + "','" +
                DataField.GetValue<DateTime>(manifest.Element("LoadDate"), true).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("LoadSequence"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobStatus"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("UserId"), true)) + "','" +
                DataField.GetValue<int>(manifest.Element("CompanyId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<DateTime>(manifest.Element("SubDate"), true).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("DeliveryNoteNumber"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Account"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Sequence"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("SplitSequence"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("CustomerReference"), true)) + "','" +
                ((DateTime)(DataField.GetValue<DateTime>(manifest.Element("Collection").Element("DueDate"), true).ToManpack3DateTimeFormat()).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)(DataField.GetValue<DateTime>(manifest.Element("Collection").Element("DueDate"), true).ToManpack3DateTimeFormat()).TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)(DataField.GetValue<DateTime>(manifest.Element("Delivery").Element("DueDate"), true).ToManpack3DateTimeFormat()).DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)(DataField.GetValue<DateTime>(manifest.Element("Delivery").Element("DueDate"), true).ToManpack3DateTimeFormat()).TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("ReferenceOne"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("ReferenceTwo"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("ReferenceThree"), true)) + "',"
            );
            // Exactly ten Goods values are written. Missing entries become empty strings, and any
            // entries beyond ten are dropped.
            for (int i = 0; i <= 9; i++) {
                // ElementAtOrDefault(i) walks the JobGoods sequence on each pass and returns null
                // past its end. The Goods element itself must exist, because Elements is called
                // directly on the result of Element("Goods"), which is null when the element is
                // missing.
                XElement item = manifest.Element("Goods").Elements("JobGoods").ElementAtOrDefault(i);
                if (item == null) {
                    manifestSql.Append("'',");
                }
                else {
                    manifestSql.Append("'" + EscapeSqlText(DataField.GetValue<string>(item.Element("Value"), true)) + "',");
                }
            }
            // The Collection address and then the Delivery address fill FromAddress1 to
            // FromAddress7 and ToAddress1 to ToAddress7 in BulkCommit's column list. Each Postcode
            // goes into the seventh column, where ShortFill reads it back. VehicleRegistration,
            // DriverCode and TrailerRegistration follow, into VehicleReg, DriverID and TrailerReg.
            manifestSql.Append(
                "'" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Address").Element("AddressLine1"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Address").Element("AddressLine2"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Address").Element("AddressLine3"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Address").Element("AddressLine4"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Address").Element("AddressLine5"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Address").Element("AddressLine6"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Address").Element("Postcode"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Address").Element("AddressLine1"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Address").Element("AddressLine2"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Address").Element("AddressLine3"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Address").Element("AddressLine4"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Address").Element("AddressLine5"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Address").Element("AddressLine6"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Address").Element("Postcode"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("VehicleRegistration"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("DriverCode"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("TrailerRegistration"), true)) + "',"
            );
            // Missing quantities are written as '0' so the column count never changes.
            for (int i = 0; i <= 9; i++) {
                // Quantities come from JobConfigurationInteger elements under the Quantities
                // parent and fill Quantity1 to Quantity10. The ConfigurationIntegers block below
                // uses the same element name, so the parent element is the only thing that tells
                // the two apart.
                XElement item = manifest.Element("Quantities").Elements("JobConfigurationInteger").ElementAtOrDefault(i);
                if (item == null) {
                    manifestSql.Append("'" + 0.ToString() + "',");
                }
                else {
                    manifestSql.Append("'" + DataField.GetValue<int>(item.Element("Value"), true).ToString(CultureInfo.InvariantCulture) + "',");
                }
            }
            // These eleven values fill Weight, Measure, Volume, JobVal, Notes, ExchangeID, Status,
            // TakenByUser, ToCheck, WorkType and Batch. The TakenBy element is written twice in
            // each row: here into TakenByUser, and again into the TakenBy column further on.
            manifestSql.Append(
                "'" + DataField.GetValue<double>(manifest.Element("Weight"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Measure"), true)) + "','" +
                DataField.GetValue<double>(manifest.Element("Volume"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<double>(manifest.Element("JobValue"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Notes"), true)) + "','" +
                DataField.GetValue<int>(manifest.Element("ExchangeId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Status"), true)) + "','" +
                DataField.GetValue<int>(manifest.Element("TakenBy"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("ToCheck"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("WorkType"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Batch"), true)) + "',"
            );
            // Twenty configuration strings fill ConfigStr1 to ConfigStr20. A missing string
            // becomes an empty string, and any string past the twentieth is ignored, so the row
            // always has twenty values here.
            for (int i = 0; i <= 19; i++) {
                XElement item = manifest.Element("ConfigurationStrings").Elements("JobConfigurationString").ElementAtOrDefault(i);
                if (item == null) {
                    manifestSql.Append("'',");
                }
                else {
                    manifestSql.Append("'" + EscapeSqlText(DataField.GetValue<string>(item.Element("Value"), true)) + "',");
                }
            }
            // Ten configuration integers fill ConfigInt1 to ConfigInt10, with '0' written for each
            // gap. For example, a manifest with three integers still produces ten values: its
            // three, then seven zeros.
            for (int i = 0; i <= 9; i++) {
                XElement item = manifest.Element("ConfigurationIntegers").Elements("JobConfigurationInteger").ElementAtOrDefault(i);
                if (item == null) {
                    manifestSql.Append("'" + 0.ToString() + "',");
                }
                else {
                    manifestSql.Append("'" + DataField.GetValue<int>(item.Element("Value"), true).ToString(CultureInfo.InvariantCulture) + "',");
                }
            }
            // Missing configuration dates are written as DateTime.MinValue, which formats as
            // "0001-01-01 00:00:00".
            for (int i = 0; i <= 3; i++) {
                XElement item = manifest.Element("ConfigurationDates").Elements("JobConfigurationDate").ElementAtOrDefault(i);
                if (item == null) {
                    manifestSql.Append("'" + DateTime.MinValue.ToString("yyyy-MM-dd HH:mm:ss") + "',");
                }
                else {
                    manifestSql.Append("'" + DataField.GetValue<DateTime>(item.Element("Value"), true).ToString("yyyy-MM-dd HH:mm:ss") + "',");
                }
            }
            for (int i = 0; i <= 9; i++) {
                XElement item = manifest.Element("ConfigurationDoubles").Elements("JobConfigurationDouble").ElementAtOrDefault(i);
                if (item == null) {
                    // The placeholder 0.0.ToString() uses the current culture. The values written
                    // from the XML use InvariantCulture.
                    manifestSql.Append("'" + 0.0.ToString() + "',");
                }
                else {
                    manifestSql.Append("'" + DataField.GetValue<double>(item.Element("Value"), true).ToString(CultureInfo.InvariantCulture) + "',");
                }
            }
            // This block covers StageType through DeliveryRestriction. JobNumber goes into the
            // JobID column. The GeoPoint Lat and Long values go into CLat, CLong, DLat and DLong.
            // The GeofenceCode elements go into ColAddressCode and DelAddressCode. The literal
            // '','' after the delivery email fills Cphone and Dphone with empty strings, because
            // no phone value is read from the XML.
            manifestSql.Append(
                "'" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageType"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobNumber"), true)) + "','" +
                DataField.GetValue<double>(manifest.Element("Collection").Element("Address").Element("GeoPoint").Element("Lat"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<double>(manifest.Element("Collection").Element("Address").Element("GeoPoint").Element("Long"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<double>(manifest.Element("Delivery").Element("Address").Element("GeoPoint").Element("Lat"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<double>(manifest.Element("Delivery").Element("Address").Element("GeoPoint").Element("Long"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("LoadFrom"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("LoadTo"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Instructions"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("BarCode"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobType"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("DeliveryType"), true)) + "','" +
                DataField.GetValue<int>(manifest.Element("TakenBy"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<double>(manifest.Element("Collection").Element("Address").Element("FenceRadius"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<double>(manifest.Element("Delivery").Element("Address").Element("FenceRadius"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Depot"), true)) + "','" +
                DataField.GetValue<DateTime>(manifest.Element("ActualDateTime"), true).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                DataField.GetValue<int>(manifest.Element("AutoDelete"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Address").Element("EmailAddress"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Address").Element("EmailAddress"), true)) + "','',''," +
                "'" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("OwnerDepot"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("ReceivingDepot"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Category"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("ActivityBasedPlanningSequence"), true)) + "','" +
                DataField.GetValue<DateTime>(manifest.Element("Collection").Element("Address").Element("ActiveFrom"), true).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                DataField.GetValue<DateTime>(manifest.Element("Collection").Element("Address").Element("ActiveTo"), true).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                DataField.GetValue<DateTime>(manifest.Element("Delivery").Element("Address").Element("ActiveFrom"), true).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                DataField.GetValue<DateTime>(manifest.Element("Delivery").Element("Address").Element("ActiveTo"), true).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                DataField.GetValue<Int16>(manifest.Element("SupressPDAExport"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<int>(manifest.Element("StageNumber"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("GeofenceCode"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("GeofenceCode"), true)) + "','" +
                DataField.GetValue<int>(manifest.Element("ForcedExportAfterCompletion"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                DataField.GetValue<int>(manifest.Element("IsCancelled"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Collection").Element("Restriction"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("Delivery").Element("Restriction"), true)) + "',"
            );
            // The three status values are read into locals first because the fallback test needs
            // all three at once. They are escaped only when they are written into SQL.
            string StatusCode = DataField.GetValue<string>(manifest.Element("StatusCode"), true);
            string StatusExtra = DataField.GetValue<string>(manifest.Element("StatusExtra"), true);
            string StatusString = DataField.GetValue<string>(manifest.Element("StatusString"), true);
            // When the download has no status at all, the first status in the job status cache is
            // used, so a stored manifest always shows some status. If that cache is empty, the
            // empty values are stored as they are.
            if (String.IsNullOrEmpty(StatusCode) && String.IsNullOrEmpty(StatusExtra) && String.IsNullOrEmpty(StatusString) && firstStatus != null) {
                // The cached StatusCode goes through ToString() before escaping, and the cached
                // Description fills the StatusString column.
                manifestSql.Append(
                    "'" + EscapeSqlText(firstStatus.StatusCode.ToString()) + "','" +
                    EscapeSqlText(firstStatus.StatusExtra) + "','" +
                    EscapeSqlText(firstStatus.Description) + "',"
                );
            }
            else {
                manifestSql.Append(
                    "'" + EscapeSqlText(StatusCode) + "','" +
                    EscapeSqlText(StatusExtra) + "','" +
                    EscapeSqlText(StatusString) + "',"
                );
            }
            // IsConfirmed is stored here as an integer. The same element is read again as a bool
            // further down, to decide whether a confirmation row is queued.
            manifestSql.Append(
                "'" + DataField.GetValue<int>(manifest.Element("IsConfirmed"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("AccountName"), true)) + "','" +
                DataField.GetValue<DateTime>(manifest.Element("MessageDateTime"), true).ToString("yyyy-MM-dd HH:mm:ss") + "',"
            );

            // The child rows for each stage are replaced: a delete is queued for every manifest,
            // even one that brings no goods, so stale lines are removed.
            goodsDeleteSql.Append(
                "DELETE FROM [ManifestGoods] WHERE JobID = '" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "';"
            );
            // Goods rows take their JobID from the manifest's StageId, not from any value in the
            // goods element, so they belong to the same stage that the queued delete clears. The
            // GoodsCollection element must be present, because Elements is called on it directly.
            foreach (XElement goods in manifest.Element("GoodsCollection").Elements("ManifestGoods")) {
                // Empty ManifestGoods elements are skipped. The first-row flag is set only when a
                // row is actually written.
                if ((goods != null) && (goods.HasElements)) {
                    if (!isFirstGoods) {
                        goodsSql.Append(SqlHelper.RowSeparator);
                    }
                    isFirstGoods = false;
                    goodsSql.Append("('" +
                        DataField.GetValue<int>(goods.Element("Id"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("Reference"), true)) + "','" +
                        DataField.GetValue<double>(goods.Element("Units"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("Weight"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("Volume"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("PalletType"), true)) + "',"
                    );
                    // Booleans are stored as 'Y' or 'N', not as 0 or 1.
                    if (DataField.GetValue<bool>(goods.Element("UseTemp"))) {
                        goodsSql.Append("'Y',");
                    }
                    else {
                        goodsSql.Append("'N',");
                    }
                    goodsSql.Append(
                        "'" + DataField.GetValue<double>(goods.Element("Temperature"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(goods.Element("LineNumber"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("Description"), true)) + "',"
                    );
                    if (DataField.GetValue<bool>(goods.Element("OnInvoice"))) {
                        goodsSql.Append("'Y',");
                    }
                    else {
                        goodsSql.Append("'N',");
                    }
                    // These values must follow BulkCommit's ManifestGoods column list in order.
                    // CompanyId, VatCodeId and RevenueAnalysisId are read as double, while
                    // ChargeBy and RateTableCharge are read as int. The ExtraChargeId element
                    // fills the column named ExtraChargesId.
                    goodsSql.Append(
                        "'" + DataField.GetValue<double>(goods.Element("CompanyId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(goods.Element("Hazardous"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("Quantity"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("AdditionalOne"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("AdditionalTwo"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("AdditionalThree"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("GoodsChargeLinkGuid"), true)) + "','" +
                        DataField.GetValue<int>(goods.Element("ChargeBy"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("Rate"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("Value"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("VatCodeId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(goods.Element("ApplySurcharge"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("RevenueAnalysisId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("CurrencyValue"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("CurrencyRate"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("ExchangeRate"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(goods.Element("RateTableCharge"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("EwcCode"), true)) + "','" +
                        DataField.GetValue<long>(goods.Element("GoodsDescriptionId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<long>(goods.Element("ExtraChargeId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<long>(goods.Element("ChargeUnitId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ProductCode"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr1"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr2"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr3"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr4"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr5"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr6"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr7"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr8"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr9"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("ConfigStr10"), true)) + "','" +
                        DataField.GetValue<int>(goods.Element("ConfigInt1"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(goods.Element("ConfigInt2"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(goods.Element("ConfigInt3"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(goods.Element("ConfigInt4"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<int>(goods.Element("ConfigInt5"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("ConfigDbl1"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("ConfigDbl2"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("ConfigDbl3"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("ConfigDbl4"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        DataField.GetValue<double>(goods.Element("ConfigDbl5"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("Description2"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("Description3"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("LineGuid"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("Description4"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("Description5"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("Description6"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(goods.Element("Description7"), true)) + "')"
                    );
                }
            }

            // Navigation parameters are replaced per stage in the same way as goods. The delete is
            // queued for every manifest, and an insert row follows only when a
            // NavigationParameters element exists, so each stage gets at most one row.
            navigationParameterDeleteSql.Append(
                "DELETE FROM VehicleNavigationParameters WHERE StageId = '" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "';"
            );
            // The row stores the element's own Id, while the link to the stage comes from the
            // manifest's StageId. This matches the StageId that the delete above clears.
            if (manifest.Element("NavigationParameters") != null) {
                if (!isFirstNavigationParameter) {
                    navigationParameterSql.Append(SqlHelper.RowSeparator);
                }
                isFirstNavigationParameter = false;
                navigationParameterSql.Append(
                    "('" +
                    DataField.GetValue<long>(manifest.Element("NavigationParameters").Element("Id"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "','" +
                    DataField.GetValue<int>(manifest.Element("NavigationParameters").Element("TruckType"), true).ToString() + "','" +
                    DataField.GetValue<double>(manifest.Element("NavigationParameters").Element("Height"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<double>(manifest.Element("NavigationParameters").Element("Width"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<double>(manifest.Element("NavigationParameters").Element("Length"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<double>(manifest.Element("NavigationParameters").Element("WeightPerAxle"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<double>(manifest.Element("NavigationParameters").Element("LimitedWeight"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<int>(manifest.Element("NavigationParameters").Element("AllowDifficultTurns"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<int>(manifest.Element("NavigationParameters").Element("NumberOfTrailers"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<int>(manifest.Element("NavigationParameters").Element("Active"), true).ToString(CultureInfo.InvariantCulture) +
                    "')"
                );
            }

            // The device's stored barcode scans for this stage must be read now, before the queued
            // deletes clear STORAGE_ManifestBarcodes. They are re-inserted below only for barcodes
            // that still appear in the download.
            ManifestBarcodeCollection oldStorageBarcodes = ManifestBarcodeCollection.FillFromStorage(DataField.GetValue<string>(manifest.Element("StageId"), true), Transaction);
            // Four deletes clear both the live copies and the STORAGE_ copies of barcodes and
            // assets for the stage. They are only queued text here. BulkCommit runs each delete
            // block before the inserts for the same tables.
            barcodesDeleteSql.Append(
                "DELETE FROM ManifestBarcodes WHERE StageGUID = '" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "';"
            );
            barcodesDeleteSql.Append(
                "DELETE FROM STORAGE_ManifestBarcodes WHERE StageGUID = '" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "';"
            );
            assetsDeleteSql.Append(
                "DELETE FROM XD_BarcodeAssets WHERE StageId = '" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "';"
            );
            assetsDeleteSql.Append(
                "DELETE FROM STORAGE_XD_BarcodeAssets WHERE StageId = '" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "';"
            );
            // BarcodeCollection must be present in every manifest element. Each non-empty
            // ManifestBarcode adds one live row. Its StageGUID is always the manifest's StageId,
            // while its JobGUID comes from the barcode's own JobId.
            foreach (XElement barcode in manifest.Element("BarcodeCollection").Elements("ManifestBarcode")) {
                if ((barcode != null) && (barcode.HasElements)) {
                    if (!isFirstBarcode) {
                        barcodesSql.Append(SqlHelper.RowSeparator);
                    }
                    isFirstBarcode = false;
                    string nonConformance = DataField.GetValue<string>(barcode.Element("NonConformance"), true);
                    // A barcode with no non-conformance code is stored as "CONF".
                    if (String.IsNullOrEmpty(nonConformance)) {
                        nonConformance = "CONF";
                    }

                    // The unescaped Barcode text is kept so that the stored scans below can be
                    // matched against it by plain string equality. It is escaped only where it is
                    // written into SQL.
                    string barcodeBar = DataField.GetValue<string>(barcode.Element("Barcode"), true);
                    // New barcodes get placeholder scan data: the 1900-01-01 date and zero
                    // coordinates, since no scan has taken place yet.
                    barcodesSql.Append("('" +
                        DataField.GetValue<long>(barcode.Element("Id"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(barcode.Element("JobId"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(barcode.Element("BarcodeId"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(barcode.Element("ParentId"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(barcode.Element("GoodsId"), true)) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(barcode.Element("BatchId"), true)) + "','" +
                        EscapeSqlText(barcodeBar) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(barcode.Element("StatusFlag"), true)) + "','" +
                        EscapeSqlText(nonConformance) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(barcode.Element("Notes"), true)) + "','" +
                        DataField.GetValue<int>(barcode.Element("CompanyId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(barcode.Element("Location"), true)) + "'," +
                        "'1900-01-01 00:00','0','0','1900-01-01 00:00')"
                    );
                    // Elements on a sequence returns an empty sequence when nothing matches, so a
                    // barcode with no Assets element adds no asset rows and does not throw.
                    foreach (XElement assets in barcode.Elements("Assets").Elements("BarcodeAsset")) {
                        // Each serial number becomes its own asset row. The Id starts at the
                        // asset's Id and counts up. For example, asset Id 500 with three serials
                        // gives rows 500, 501 and 502.
                        long newId = DataField.GetValue<long>(assets.Element("Id"), true);
                        foreach (XElement serialNo in assets.Elements("AssetSerialNumbers").Elements("AssetDetails")) {
                            if (!isFirstAsset) {
                                assetsSql.Append(",");
                            }
                            isFirstAsset = false;
                            // The serial's Id fills AssetId and its SerialNumber fills
                            // AssetSerialNumber. The other columns repeat the parent asset's
                            // values, so one asset with three serials gives three rows that differ
                            // only in ID, serial and scan time.
                            assetsSql.Append("('" +
                                newId.ToString(CultureInfo.InvariantCulture) + "','" +
                                DataField.GetValue<int>(assets.Element("CompanyId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(serialNo.Element("Id"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(assets.Element("StageId"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(assets.Element("JobId"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(assets.Element("Barcode"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(assets.Element("BarcodeGuid"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(assets.Element("GoodsDescription"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(serialNo.Element("SerialNumber"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(assets.Element("Driver"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(assets.Element("VehicleRegistration"), true)) + "','" +
                                EscapeSqlText(DataField.GetValue<string>(assets.Element("DeviceId"), true)) + "','" +
                                DataField.GetValue<DateTime>(serialNo.Element("UtcScanDateTime"), true).ToString("yyyy-MM-dd HH:mm:ss") +
                                "')"
                            );
                            newId++;
                        }
                    }

                    // Stored scans are matched by barcode text. Only the first match is carried
                    // over, because of the break statements.
                    if (oldStorageBarcodes != null) {
                        foreach (ManifestBarcode oldBarcode in oldStorageBarcodes) {
                            if (oldBarcode != null && oldBarcode.Barcode == barcodeBar) {

                                if (!isFirstBarcodeStorage) {
                                    barcodesStorageSql.Append(",");
                                }
                                isFirstBarcodeStorage = false;
                                // The stored row is copied field for field and keeps its own Id,
                                // JobId, StageId, scan time and scan location, so the device's
                                // scan record survives a new download of its stage.
                                barcodesStorageSql.Append("('" +
                        oldBarcode.Id.ToString() + "','" +
                        EscapeSqlText(oldBarcode.JobId) + "','" +
                        EscapeSqlText(oldBarcode.StageId) + "','" +
                        EscapeSqlText(oldBarcode.BarcodeId) + "','" +
                        EscapeSqlText(oldBarcode.ParentId) + "','" +
                        EscapeSqlText(oldBarcode.GoodsId) + "','" +
                        EscapeSqlText(oldBarcode.BatchId) + "','" +
                        EscapeSqlText(oldBarcode.Barcode) + "','" +
                        EscapeSqlText(oldBarcode.StatusFlag) + "','" +
                        EscapeSqlText(oldBarcode.NonConformance) + "','" +
                        EscapeSqlText(oldBarcode.Notes) + "','" +
                        oldBarcode.CompanyId.ToString() + "','" +
                        EscapeSqlText(oldBarcode.Location) + "','" +
                        oldBarcode.UtcScanDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                        (((oldBarcode.ScanLocation != null) && (oldBarcode.ScanLocation.HasValue)) ? oldBarcode.ScanLocation.Lat : 48.0).ToString() + "','" +
                        (((oldBarcode.ScanLocation != null) && (oldBarcode.ScanLocation.HasValue)) ? oldBarcode.ScanLocation.Long : 48.0).ToString() + "','" +
                        oldBarcode.ScanLocationDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "')");

                                // When the matched barcode has no assets, the scan row is still
                                // kept and the search stops.
                                if (oldBarcode.Assets == null) { break; }
                                // Each serial of each stored asset becomes one
                                // STORAGE_XD_BarcodeAssets row. The row carries the asset's own
                                // Id, the serial's Id and its serial number.
                                foreach (BarcodeAsset assets in oldBarcode.Assets) {
                                    foreach (var serialNo in assets.AssetSerialNumbers) {
                                        if (!isFirstAssetStorage) {
                                            assetsStorageSql.Append(",");
                                        }
                                        isFirstAssetStorage = false;
                                        assetsStorageSql.Append("('" +
                                        assets.Id.ToString() + "','" +
                                        assets.CompanyId.ToString() + "','" +
                                        EscapeSqlText(serialNo.Id) + "','" +
                                        EscapeSqlText(assets.StageId) + "','" +
                                        EscapeSqlText(assets.JobId) + "','" +
                                        EscapeSqlText(assets.Barcode) + "','" +
                                        EscapeSqlText(assets.BarcodeGuid) + "','" +
                                        EscapeSqlText(assets.GoodsDescription) + "','" +
                                        EscapeSqlText(serialNo.SerialNumber) + "','" +
                                        EscapeSqlText(assets.Driver) + "','" +
                                        EscapeSqlText(assets.VehicleRegistration) + "','" +
                                        EscapeSqlText(assets.DeviceId) + "','" +
                                        serialNo.UtcScanDateTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                        "')");
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }

            // Containers are replaced per stage too. Every ManifestContainers element is written,
            // and its StageGUID and LoadId come from the container element rather than from the
            // manifest. The Containers element must exist, because Elements is called on it
            // directly.
            containerDeleteSql.Append(
                "DELETE FROM [ManifestContainers] WHERE StageGUID = '" + EscapeSqlText(DataField.GetValue<string>(manifest.Element("StageId"), true)) + "';"
            );
            foreach (XElement container in manifest.Element("Containers").Elements("ManifestContainers")) {
                if (!isFirstContainer) {
                    containerSql.Append(",");
                }
                isFirstContainer = false;
                containerSql.Append("('" +
                    DataField.GetValue<long>(container.Element("Id"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    DataField.GetValue<int>(container.Element("CompanyId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("JobGuid"), true)) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("StageGUID"), true)) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("LoadId"), true)) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("ContainerGuid"), true)) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("Number"), true)) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("Type"), true)) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("SealNumber"), true)) + "','" +
                    DataField.GetValue<double>(container.Element("Weight"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("Unno"), true)) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("BatchGuid"), true)) + "','" +
                    EscapeSqlText(DataField.GetValue<string>(container.Element("AdrClass"), true)) +
                    "')"
                );
            }

            // Confirmation handling applies only to New or Amended downloads. Any other passed
            // state is stored unchanged.
            if ((state == ManifestState.New) || (state == ManifestState.Amended)) {
                // A manifest confirmed by the server queues a ManifestConfirmation row stamped
                // with the device's local time, and is stored as Acknowledged.
                if (DataField.GetValue<bool>(manifest.Element("IsConfirmed"))) {
                    if (!isFirstConfirmation) {
                        confirmationSql.Append(SqlHelper.RowSeparator);
                    }
                    isFirstConfirmation = false;
                    // The row's LoadID is the manifest's LoadReference. MessageDate and
                    // MessageTime are the date part and the time part of DateTime.Now as split by
                    // ToManpack3DateTimeFormat. ActualDateTime is DateTime.Now in the current
                    // culture's default format, so all three are the device's local time.
                    confirmationSql.Append("('" +
                        DataField.GetValue<int>(manifest.Element("CompanyId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        EscapeSqlText(DataField.GetValue<string>(manifest.Element("LoadReference"), true)) + "','" +
                        DataField.GetValue<int>(manifest.Element("TraceId"), true).ToString(CultureInfo.InvariantCulture) + "','" +
                        (DateTime.Now.ToManpack3DateTimeFormat()).DatePart?.ToString() + "','" +
                        (DateTime.Now.ToManpack3DateTimeFormat()).TimePart?.ToString() + "','" +
                        DateTime.Now.ToString() +
                        "')"
                    );
                    // Returning Acknowledged tells Refresh to make no audit entry for this
                    // manifest and not to count it as New or Amended when it decides whether to
                    // reload.
                    state = ManifestState.Acknowledged;
                }
                else {
                    // confirmation stays null if the lookup throws, and the check below tests for
                    // null before it reads IsNew, so an exception leaves the state as passed.
                    ManifestConfirmation confirmation = null;
                    int confirmationTraceId = 0;
                    // Any failure finding or parsing the latest confirmation, including a null
                    // result or a non-numeric TraceId, is treated as "no confirmation", so the
                    // state stays as it was.
                    try {
                        // Confirmation rows queued earlier in this batch are still only text in
                        // confirmationSql, so this lookup cannot find them. It sees only rows
                        // already in ManifestConfirmations.
                        confirmation = ManifestConfirmation.LatestConfirmationExcludingCompleted(DataField.GetValue<string>(manifest.Element("LoadReference"), true), Transaction);
                        if (string.IsNullOrEmpty(confirmation.TraceId)) { confirmationTraceId = 0; }
                        else {
                            confirmationTraceId = Convert.ToInt32(confirmation.TraceId);
                        }
                    } catch {
                        confirmationTraceId = 0;
                    }
                    // A manifest counts as acknowledged only when a saved confirmation exists for
                    // this load with the same TraceId. A confirmation for an older trace does not
                    // acknowledge the new one.
                    if ((confirmation != null) && (!confirmation.IsNew) && (confirmationTraceId == DataField.GetValue<int>(manifest.Element("TraceId"), true))) {
                        state = ManifestState.Acknowledged;
                    }
                }
            }
            // State is appended last, because it can only be known once the confirmation checks
            // above have run. The state is written as its integer value.
            manifestSql.Append(
                "'" + ((int)state).ToString() + "','" +
                DataField.GetValue<int>(manifest.Element("ManifestGroupSequence"), true).ToString() + "','" +
                DataField.GetValue<int>(manifest.Element("POCRequiredCount"), true).ToString() + "','" +
                DataField.GetValue<int>(manifest.Element("PODRequiredCount"), true).ToString() + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("CustomerOwnPaperworkRequired"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("ElectronicProofOfDelivery"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("CustomerEmailAddress"), true)) + "','" +
                DataField.GetValue<int>(manifest.Element("LoadOrder"), true).ToString() + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("CustomerName"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("CollectionInstructions"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobCollectionAddress").Element("AddressLine1"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobCollectionAddress").Element("AddressLine2"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobCollectionAddress").Element("AddressLine3"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobCollectionAddress").Element("AddressLine4"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobCollectionAddress").Element("AddressLine5"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobCollectionAddress").Element("AddressLine6"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobCollectionAddress").Element("AddressLine7"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobDeliveryAddress").Element("AddressLine1"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobDeliveryAddress").Element("AddressLine2"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobDeliveryAddress").Element("AddressLine3"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobDeliveryAddress").Element("AddressLine4"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobDeliveryAddress").Element("AddressLine5"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobDeliveryAddress").Element("AddressLine6"), true)) + "','" +
                EscapeSqlText(DataField.GetValue<string>(manifest.Element("JobDeliveryAddress").Element("AddressLine7"), true)) + "','" +
                ((DateTime)DataField.GetValue<DateTime>(manifest.Element("JobDeliveryDate"), true).ToManpack3DateTimeFormat().DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)DataField.GetValue<DateTime>(manifest.Element("JobDeliveryDate"), true).ToManpack3DateTimeFormat().TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)DataField.GetValue<DateTime>(manifest.Element("JobCollectionDate"), true).ToManpack3DateTimeFormat().DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)DataField.GetValue<DateTime>(manifest.Element("JobCollectionDate"), true).ToManpack3DateTimeFormat().TimePart).ToString("yyyy-MM-dd HH:mm:ss") +
                "')"
            );
            // For example, a New manifest with IsConfirmed true goes in as New and comes back as
            // Acknowledged, and the stored State column holds the integer value of Acknowledged. A
            // manifest passed in as Deleted comes back as Deleted.
            return state;
        }

        /// <summary>
        /// Builds one command from every buffer and runs it in the transaction given to
        /// BeginBulkInsert. Each delete precedes its matching insert, so that the rows for a stage
        /// are replaced rather than duplicated. If BeginBulkInsert has not run, the buffers are
        /// null.
        /// </summary>
        public void BulkCommit() {
            // The order of statements is fixed: the Manifests insert, then goods, confirmations,
            // barcodes, navigation parameters, stored barcodes, assets, stored assets and
            // containers, with each delete ahead of its insert. A new child table must keep its
            // delete before its insert in this sequence, or it would remove the rows just queued.
            using (IDbCommand cmd = DatabaseCommand.Create()) {
                // The Manifests insert comes first. Refresh has already deleted the old manifest
                // rows for the range, so the inserts do not collide with them.
                if (manifestSql.Length > 0) {
                    // GenerateInsertBlocks receives the INSERT head and the rows split on
                    // RowSeparator, and a semicolon closes its output. Each column named here must
                    // match, in order, one value appended by BulkInsert, so a new column must be
                    // added in both places.
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO [Manifests] ([UID],[ID],[RefID],[TraceID],[LoadID],[LoadDate],[LoadSequence],[JobStatus],[UserID],[CompanyID],[SubDate],[MP_DelNoteNum],[MP_Account],[MP_Sequence],[MP_SplitSequence],[CustRef],[CollectDate],[CollectTime],[DeliveryDate],[DeliveryTime],[Ref1],[Ref2],[Ref3],[Goods1],[Goods2],[Goods3],[Goods4],[Goods5],[Goods6],[Goods7],[Goods8],[Goods9],[Goods10],[FromAddress1],[FromAddress2],[FromAddress3],[FromAddress4],[FromAddress5],[FromAddress6],[FromAddress7],[ToAddress1],[ToAddress2],[ToAddress3],[ToAddress4],[ToAddress5],[ToAddress6],[ToAddress7],[VehicleReg],[DriverID],[TrailerReg],[Quantity1],[Quantity2],[Quantity3],[Quantity4],[Quantity5],[Quantity6],[Quantity7],[Quantity8],[Quantity9],[Quantity10],[Weight],[Measure],[Volume],[JobVal],[Notes],[ExchangeID],[Status],[TakenByUser],[ToCheck],[WorkType],[Batch],[ConfigStr1],[ConfigStr2],[ConfigStr3],[ConfigStr4],[ConfigStr5],[ConfigStr6],[ConfigStr7],[ConfigStr8],[ConfigStr9],[ConfigStr10],[ConfigStr11],[ConfigStr12],[ConfigStr13],[ConfigStr14],[ConfigStr15],[ConfigStr16],[ConfigStr17],[ConfigStr18],[ConfigStr19],[ConfigStr20],[ConfigInt1],[ConfigInt2],[ConfigInt3],[ConfigInt4],[ConfigInt5],[ConfigInt6],[ConfigInt7],[ConfigInt8],[ConfigInt9],[ConfigInt10],[ConfigDat1],[ConfigDat2],[ConfigDat3],[ConfigDat4],[ConfigDbl1],[ConfigDbl2],[ConfigDbl3],[ConfigDbl4],[ConfigDbl5],[ConfigDbl6],[ConfigDbl7],[ConfigDbl8],[ConfigDbl9],[ConfigDbl10],[StageType],[JobID],[CLat],[CLong],[DLat],[DLong],[LoadFrom],[LoadTo],[Instructions],[BarCode],[JobType],[DelType],[TakenBy],[CRadius],[DRadius],[Depot],[ActualDateTime],[AutoDelete],[Cemail],[Demail],[Cphone],[Dphone],[OwnerDepot],[ReceivingDepot],[Category],[ABPLoadSeq],[ColActiveFrom],[ColActiveTo],[DelActiveFrom],[DelActiveTo],[SuppressPDAExport],[StageNo],[ColAddressCode],[DelAddressCode],[ForcedExportAfterCompletion],[Cancelled],[CollectionRestriction],[DeliveryRestriction],[StatusCode],[StatusExtra],[StatusString],[IsConfirmed],[AccountName],[MessageDateTime],[State],[ManifestGroupSequence],[POCRequiredCount],[PODRequiredCount],[CustomerOwnPaperworkRequired],[ElectronicProofOfDelivery],[CustomerEmailAddress],[LoadOrder],[CustomerName],[CollectionInstructions],[JobFromAddress1],[JobFromAddress2],[JobFromAddress3],[JobFromAddress4],[JobFromAddress5],[JobFromAddress6],[JobFromAddress7],[JobToAddress1],[JobToAddress2],[JobToAddress3],[JobToAddress4],[JobToAddress5],[JobToAddress6],[JobToAddress7],[JobDeliveryDate],[JobDeliveryTime],[JobCollectDate],[JobCollectTime]) VALUES ",
                            manifestSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                // Goods deletes run after the Manifests insert but before the goods insert, so
                // they clear only the goods rows that existed before this batch.
                if (goodsDeleteSql.Length > 0) {
                    cmd.CommandText += goodsDeleteSql.ToString();
                }
                if (goodsSql.Length > 0) {
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO [ManifestGoods] (UID, JobID, Goods, Units, Wgt, Vol, PalletType, UseTemp, Temperature, LineNumber, Description1, OnInvoice, CompanyId, Hazardous, Quantity, AdditionalOne, AdditionalTwo, AdditionalThree, GoodsChargeLinkGuid, ChargeBy, Rate, Value, VatCodeId, ApplySurcharge, RevenueAnalysisId, CurrencyValue, CurrencyRate, ExchangeRate, RateTableCharge, EwcCode, GoodsDescriptionId, ExtraChargesId, ChargeUnitId, ProductCode, ConfigStr1, ConfigStr2, ConfigStr3, ConfigStr4, ConfigStr5, ConfigStr6, ConfigStr7, ConfigStr8, ConfigStr9, ConfigStr10, ConfigInt1, ConfigInt2, ConfigInt3, ConfigInt4, ConfigInt5, ConfigDbl1, ConfigDbl2, ConfigDbl3, ConfigDbl4, ConfigDbl5, Description2, Description3, LineGUID, Description4, Description5, Description6, Description7) VALUES ", 
                            goodsSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                // Confirmations have no delete step. Every queued row is added to
                // ManifestConfirmations next to the rows already there.
                if (confirmationSql.Length > 0) {
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO ManifestConfirmations (CompanyID, LoadID, TraceID, MessageDate, MessageTime, ActualDateTime) VALUES ",
                            confirmationSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                // This buffer holds the deletes for both ManifestBarcodes and
                // STORAGE_ManifestBarcodes. Both tables are cleared for these stages here, before
                // the live insert below and the stored insert further down.
                if (barcodesDeleteSql.Length > 0) {
                    cmd.CommandText += barcodesDeleteSql.ToString();
                }
                if (barcodesSql.Length > 0) {
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO ManifestBarcodes (ID, JobGUID, StageGUID, BarcodeGUID, ParentGUID, GoodsGUID, BatchGUID, Barcode, StatusFlag, NonConf, Notes, CompanyID, Location, UtcScanDateTime, ScanLocationLatitude, ScanLocationLongitude, ScanLocationDateTime) VALUES ",
                            barcodesSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                // Navigation parameter deletes come before their insert for the same reason as
                // goods.
                if (navigationParameterDeleteSql.Length > 0) {
                    cmd.CommandText += navigationParameterDeleteSql.ToString();
                }
                if (navigationParameterSql.Length > 0) {
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO VehicleNavigationParameters (Id, StageId, TruckType, Height, Width, Length, WeightPerAxle, LimitedWeight, AllowDifficultTurns, NumberOfTrailers, Active) VALUES ",
                            navigationParameterSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                // Stored scans go back into STORAGE_ManifestBarcodes after the barcode deletes
                // above have cleared that table for these stages, so each copied row replaces the
                // row that was read during BulkInsert.
                if (barcodesStorageSql.Length > 0) {
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO STORAGE_ManifestBarcodes (ID, JobGUID, StageGUID, BarcodeGUID, ParentGUID, GoodsGUID, BatchGUID, Barcode, StatusFlag, NonConf, Notes, CompanyID, Location, UtcScanDateTime, ScanLocationLatitude, ScanLocationLongitude, ScanLocationDateTime) VALUES ",
                            barcodesStorageSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                // The asset deletes cover both XD_BarcodeAssets and STORAGE_XD_BarcodeAssets, and
                // both inserts follow them.
                if (assetsDeleteSql.Length > 0) {
                    cmd.CommandText += assetsDeleteSql.ToString();
                }
                if (assetsSql.Length > 0) {
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO XD_BarcodeAssets (ID, CompanyId, AssetId, StageId, JobId, Barcode, BarcodeGuid, GoodsDescription, AssetSerialNumber, DriverId, VehicleRegistration, DeviceId, UtcScanDateTime) VALUES ",
                            assetsSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                if (assetsStorageSql.Length > 0) {
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO STORAGE_XD_BarcodeAssets (ID, CompanyId, AssetId, StageId, JobId, Barcode, BarcodeGuid, GoodsDescription, AssetSerialNumber, DriverId, VehicleRegistration, DeviceId, UtcScanDateTime) VALUES ",
                            assetsStorageSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                // Container deletes are keyed on the manifest StageId and run just before the
                // container insert, the last statement in the batch.
                if (containerDeleteSql.Length > 0) {
                    cmd.CommandText += containerDeleteSql.ToString();
                }
                if (containerSql.Length > 0) {
                    cmd.CommandText +=
                        SqlHelper.GenerateInsertBlocks(
                            "INSERT INTO [ManifestContainers] (Id, CompanyID, JobGUID, StageGUID, LoadID, ContainerGUID, Number, Type, SealNumber, Weight, UNNO, BatchGUID, AdrClass) VALUES ",
                            containerSql.ToString().Split(SqlHelper.RowSeparator)) + ";";
                }
                // Nothing runs when every buffer is empty.
                if (cmd.CommandText != null && cmd.CommandText.Length > 0) {
                    // The whole batch runs as a single ExecuteNonQuery in the transaction bound by
                    // BeginBulkInsert. A failure throws to the caller. In Refresh, that rolls back
                    // the range delete and the Deleted saves as well.
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="month">The month to refresh</param>
        /// <param name="collection">Driver center manifests</param>
        [Obsolete("Pass the unserialised XML as an XDocument instead (using CompressionManager.XElementCollectionFromCompressedXml) to speed up this refresh")]
        public static void RefreshForVehicle(string registration, string driverCode, Month month, IEnumerable<Manifest> collection) {
            // registration is passed as both the registration and the driven vehicle, so a
            // no-licence result shows the notification.
            RefreshForVehicle(registration, registration, driverCode, month.StartDate, month.EndDate, collection);
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="month">The month to refresh</param>
        /// <param name="collection">Driver center manifests</param>
        [Obsolete("Pass the unserialised XML as an XDocument instead (using CompressionManager.XElementCollectionFromCompressedXml) to speed up this refresh")]
        public static void RefreshForVehicle(string registration, string drivenVehicle, string driverCode, Month month, IEnumerable<Manifest> collection) {
            // The month is widened to its StartDate and EndDate, which take the BETWEEN branch of
            // the delete unless the two are equal.
            RefreshForVehicle(registration, drivenVehicle, driverCode, month.StartDate, month.EndDate, collection);
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter by</param>
        /// <param name="day">The day to refresh</param>
        /// <param name="collection">Driver center manifests</param>
        [Obsolete("Pass the unserialised XML as an XDocument instead (using CompressionManager.XElementCollectionFromCompressedXml) to speed up this refresh")]
        public static void RefreshForVehicle(string registration, string drivenVehicle, string driverCode, DateTime day, IEnumerable<Manifest> collection) {
            // Passing day as both bounds sends the delete down its LoadDate equality branch.
            RefreshForVehicle(registration, drivenVehicle, driverCode, day, day, collection);
        }

        /// <summary>
        /// Refreshes a vehicles load
        /// </summary>
        /// <param name="parameters">The load parameters</param>
        /// <param name="drivenVehicle">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="collection">Driver center manifests</param>
        [Obsolete("Pass the unserialised XML as an XDocument instead (using CompressionManager.XElementCollectionFromCompressedXml) to speed up this refresh")]
        public static void RefreshLoad(LoadAmendmentParameters parameters, string drivenVehicle, string driverCode, IEnumerable<Manifest> collection) {
            // Uses the load's date as both bounds and its LoadId as an extra delete filter, so
            // only that load is replaced.
            RefreshForVehicle(parameters.Registration, drivenVehicle, driverCode, parameters.LoadDate.Value, parameters.LoadDate.Value, parameters.LoadId, collection);
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="collection">Driver center manifests</param>
        [Obsolete("Pass the unserialised XML as an XDocument instead (using CompressionManager.XElementCollectionFromCompressedXml) to speed up this refresh")]
        public static void RefreshForVehicle(string registration, string drivenVehicle, string driverCode, DateTime fromDate, DateTime toDate, IEnumerable<Manifest> collection) {
            // An empty loadId adds no LoadId filter, so every load for the vehicle in the range is
            // deleted and inserted again.
            RefreshForVehicle(registration, drivenVehicle, driverCode, fromDate, toDate, "", collection);
        }
        
        /// <summary>
        /// Inserts a manifest and any required detail into the database
        /// </summary>
        /// <param name="manifest">A complete fully filled manifest object</param>
        /// <remarks>
        /// NOTE: This method should only be called when finished with all BulkInsert commands, before ExecuteNonQuery is called
        /// </remarks>
        [Obsolete("Use BulkInsert(XElement manifest, ManifestState state) instead")]
        public void BulkInsert (Manifest manifest) {
            // Builds the same column sequence as the XML overload, from a filled Manifest object.
            // The loops below index Goods, Quantities and the configuration lists directly, so
            // those lists must hold at least 10, 10, 20, 10, 4 and 10 items. The XML overload pads
            // missing entries instead.
            if (!isFirstInsert) {
                manifestSql.Append(",");
            }
            isFirstInsert = false;
            manifestSql.Append(
                "('" +
                manifest.Id.ToString() + "','" +
                EscapeSqlText(manifest.StageId) + "','" +
                EscapeSqlText(manifest.JobId) + "','" +
                manifest.TraceId.ToString() + "','" +
                EscapeSqlText(manifest.LoadReference) + "','" +
                manifest.LoadDate.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                EscapeSqlText(manifest.LoadSequence) + "','" +
                EscapeSqlText(manifest.JobStatus) + "','" +
                EscapeSqlText(manifest.UserId) + "','" +
                manifest.CompanyId.ToString() + "','" +
                manifest.SubDate.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                EscapeSqlText(manifest.DeliveryNoteNumber) + "','" +
                EscapeSqlText(manifest.Account) + "','" +
                EscapeSqlText(manifest.Sequence) + "','" +
                EscapeSqlText(manifest.SplitSequence) + "','" +
                EscapeSqlText(manifest.CustomerReference) + "','" +
                ((DateTime)manifest.Collection.DueDate.ToManpack3DateTimeFormat().DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)manifest.Collection.DueDate.ToManpack3DateTimeFormat().TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)manifest.Delivery.DueDate.ToManpack3DateTimeFormat().DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)manifest.Delivery.DueDate.ToManpack3DateTimeFormat().TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                EscapeSqlText(manifest.ReferenceOne) + "','" +
                EscapeSqlText(manifest.ReferenceTwo) + "','" +
                EscapeSqlText(manifest.ReferenceThree) + "',"
            );
            // Each loop runs i from 1 and indexes i - 1, so Goods[0] to Goods[9] fill Goods1 to
            // Goods10 in the same order as the XML overload.
            for (int i = 1; i <= 10; i++) {
                manifestSql.Append("'" + EscapeSqlText(manifest.Goods[i - 1].Value) + "',");
            }
            manifestSql.Append(
                "'" + EscapeSqlText(manifest.Collection.Address.AddressLine1) + "','" +
                EscapeSqlText(manifest.Collection.Address.AddressLine2) + "','" +
                EscapeSqlText(manifest.Collection.Address.AddressLine3) + "','" +
                EscapeSqlText(manifest.Collection.Address.AddressLine4) + "','" +
                EscapeSqlText(manifest.Collection.Address.AddressLine5) + "','" +
                EscapeSqlText(manifest.Collection.Address.AddressLine6) + "','" +
                EscapeSqlText(manifest.Collection.Address.Postcode) + "','" +
                EscapeSqlText(manifest.Delivery.Address.AddressLine1) + "','" +
                EscapeSqlText(manifest.Delivery.Address.AddressLine2) + "','" +
                EscapeSqlText(manifest.Delivery.Address.AddressLine3) + "','" +
                EscapeSqlText(manifest.Delivery.Address.AddressLine4) + "','" +
                EscapeSqlText(manifest.Delivery.Address.AddressLine5) + "','" +
                EscapeSqlText(manifest.Delivery.Address.AddressLine6) + "','" +
                EscapeSqlText(manifest.Delivery.Address.Postcode) + "','" +
                EscapeSqlText(manifest.VehicleRegistration) + "','" +
                EscapeSqlText(manifest.DriverCode) + "','" +
                EscapeSqlText(manifest.TrailerRegistration) + "',"
            );
            for (int i = 1; i <= 10; i++) {
                manifestSql.Append("'" + manifest.Quantities[i - 1].Value.ToString() + "',");
            }
            manifestSql.Append(
                "'" + manifest.Weight.ToString() + "','" +
                EscapeSqlText(manifest.Measure) + "','" +
                manifest.Volume.ToString() + "','" +
                manifest.JobValue.ToString() + "','" +
                EscapeSqlText(manifest.Notes) + "','" +
                manifest.ExchangeId.ToString() + "','" +
                EscapeSqlText(manifest.Status) + "','" +
                manifest.TakenBy.ToString() + "','" +
                EscapeSqlText(manifest.ToCheck) + "','" +
                EscapeSqlText(manifest.WorkType) + "','" +
                EscapeSqlText(manifest.Batch) + "',"
            );
            for (int i = 1; i <= 20; i++) {
                manifestSql.Append("'" + EscapeSqlText(manifest.ConfigurationStrings[i - 1].Value) + "',");
            }
            for (int i = 1; i <= 10; i++) {
                manifestSql.Append("'" + manifest.ConfigurationIntegers[i - 1].Value.ToString() + "',");
            }
            for (int i = 1; i <= 4; i++) {
                manifestSql.Append("'" + manifest.ConfigurationDates[i - 1].Value.ToString("yyyy-MM-dd HH:mm:ss") + "',");
            }
            for (int i = 1; i <= 10; i++) {
                manifestSql.Append("'" + manifest.ConfigurationDoubles[i - 1].Value.ToString() + "',");
            }
            manifestSql.Append(
                "'" + EscapeSqlText(manifest.StageType) + "','" +
                EscapeSqlText(manifest.JobNumber) + "','" +
                manifest.Collection.Address.GeoPoint.Lat.ToString() + "','" +
                manifest.Collection.Address.GeoPoint.Long.ToString() + "','" +
                manifest.Delivery.Address.GeoPoint.Lat.ToString() + "','" +
                manifest.Delivery.Address.GeoPoint.Long.ToString() + "','" +
                EscapeSqlText(manifest.LoadFrom) + "','" +
                EscapeSqlText(manifest.LoadTo) + "','" +
                EscapeSqlText(manifest.Instructions) + "','" +
                EscapeSqlText(manifest.BarCode) + "','" +
                EscapeSqlText(manifest.JobType) + "','" +
                EscapeSqlText(manifest.DeliveryType) + "','" +
                manifest.TakenBy.ToString() + "','" +
                manifest.Collection.FenceRadius.ToString() + "','" +
                manifest.Delivery.FenceRadius.ToString() + "','" +
                EscapeSqlText(manifest.Depot) + "','" +
                manifest.ActualDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                manifest.AutoDelete.ToString() + "','" +
                EscapeSqlText(manifest.Collection.EmailAddress) + "','" +
                EscapeSqlText(manifest.Delivery.EmailAddress) + "','','','" +
                EscapeSqlText(manifest.OwnerDepot) + "','" +
                EscapeSqlText(manifest.ReceivingDepot) + "','" +
                EscapeSqlText(manifest.Category) + "','" +
                EscapeSqlText(manifest.ActivityBasedPlanningSequence) + "','" +
                manifest.Collection.ActiveFrom.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                manifest.Collection.ActiveTo.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                manifest.Delivery.ActiveFrom.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                manifest.Delivery.ActiveTo.Value.ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                manifest.SupressPDAExport.ToString() + "','" +
                manifest.StageNumber.ToString() + "','" +
                EscapeSqlText(manifest.Collection.GeofenceCode) + "','" +
                EscapeSqlText(manifest.Delivery.GeofenceCode) + "','" +
                manifest.ForcedExportAfterCompletion.ToString() + "','" +
                manifest.IsCancelled.ToString() + "','" +
                EscapeSqlText(manifest.Collection.Restriction) + "','" +
                EscapeSqlText(manifest.Delivery.Restriction) + "',"
            );
            // Falls back to the cached first status in the same way as the XML overload when all
            // three status fields are empty.
            if (String.IsNullOrEmpty(manifest.StatusCode) && String.IsNullOrEmpty(manifest.StatusExtra) && String.IsNullOrEmpty(manifest.StatusString) && firstStatus != null) {
                manifestSql.Append(
                    "'" + EscapeSqlText(firstStatus.StatusCode.ToString()) + "','" +
                    EscapeSqlText(firstStatus.StatusExtra) + "','" +
                    EscapeSqlText(firstStatus.Description) + "',"
                );
            }
            else {
                manifestSql.Append(
                    "'" + EscapeSqlText(manifest.StatusCode) + "','" +
                    EscapeSqlText(manifest.StatusExtra) + "','" +
                    EscapeSqlText(manifest.StatusString) + "',"
                );
            }
            // MessageDateTime, like the ActiveFrom and ActiveTo values above, is read through
            // .Value, so the manifest must carry it.
            manifestSql.Append(
                "'" + manifest.IsConfirmed.ToString() + "','" +
                EscapeSqlText(manifest.AccountName) + "','" +
                manifest.MessageDateTime.Value.ToString("yyyy-MM-dd HH:mm:ss") + "',"
                
            );
            
            goodsDeleteSql.Append(
                "DELETE FROM [ManifestGoods] WHERE JobID = '" + EscapeSqlText(manifest.StageId) + "';"
            );
            // Here each goods row takes its JobID from the goods item's own StageId, while the
            // delete above is keyed on the manifest's StageId.
            if ((manifest.GoodsCollection != null) && (manifest.GoodsCollection.Count > 0)) {
                foreach (ManifestGoods goods in manifest.GoodsCollection) {
                    if (!isFirstGoods) {
                        goodsSql.Append(",");
                    }
                    isFirstGoods = false;
                    goodsSql.Append("('" +
                        goods.Id.ToString() + "','" +
                        EscapeSqlText(goods.StageId) + "','" +
                        EscapeSqlText(goods.Reference) + "','" +
                        goods.Units.ToString() + "','" +
                        goods.Weight.ToString() + "','" +
                        goods.Volume.ToString() + "','" +
                        EscapeSqlText(goods.PalletType) + "',"

                    );
                    if (goods.UseTemp) {
                        goodsSql.Append("'Y',");
                    }
                    else {
                        goodsSql.Append("'N',");
                    }
                    goodsSql.Append(
                        "'" + goods.Temperature.ToString() + "','" +
                        goods.LineNumber.ToString() + "','" +
                        EscapeSqlText(goods.Description) + "',"
                    );
                    if (goods.OnInvoice) {
                        goodsSql.Append("'Y',");
                    }
                    else {
                        goodsSql.Append("'N',");
                    }
                    goodsSql.Append(
                        "'" + goods.CompanyId.ToString() + "','" +
                        Convert.ToInt32(goods.Hazardous).ToString() + "','" +
                        goods.Quantity.ToString() + "','" +
                        goods.AdditionalOne.ToString() + "','" +
                        goods.AdditionalTwo.ToString() + "','" +
                        goods.AdditionalThree.ToString() + "','" +
                        EscapeSqlText(goods.GoodsChargeLinkGuid) + "','" +
                        goods.ChargeBy.ToString() + "','" +
                        goods.Rate.ToString() + "','" +
                        goods.Value.ToString() + "','" +
                        goods.VatCodeId.ToString() + "','" +
                        Convert.ToInt32(goods.ApplySurcharge).ToString() + "','" +
                        goods.RevenueAnalysisId.ToString() + "','" +
                        goods.CurrencyValue.ToString() + "','" +
                        goods.CurrencyRate.ToString() + "','" +
                        goods.ExchangeRate.ToString() + "','" +
                        Convert.ToInt32(goods.RateTableCharge).ToString() + "','" +
                        EscapeSqlText(goods.EwcCode) + "','" +
                        goods.GoodsDescriptionId.ToString() + "','" +
                        goods.ExtraChargeId.ToString() + "','" +
                        goods.ChargeUnitId.ToString() + "','" +
                        EscapeSqlText(goods.ProductCode) + "','" +
                        EscapeSqlText(goods.ConfigStr1) + "','" +
                        EscapeSqlText(goods.ConfigStr2) + "','" +
                        EscapeSqlText(goods.ConfigStr3) + "','" +
                        EscapeSqlText(goods.ConfigStr4) + "','" +
                        EscapeSqlText(goods.ConfigStr5) + "','" +
                        EscapeSqlText(goods.ConfigStr6) + "','" +
                        EscapeSqlText(goods.ConfigStr7) + "','" +
                        EscapeSqlText(goods.ConfigStr8) + "','" +
                        EscapeSqlText(goods.ConfigStr9) + "','" +
                        EscapeSqlText(goods.ConfigStr10) + "','" +
                        goods.ConfigInt1.ToString() + "','" +
                        goods.ConfigInt2.ToString() + "','" +
                        goods.ConfigInt3.ToString() + "','" +
                        goods.ConfigInt4.ToString() + "','" +
                        goods.ConfigInt5.ToString() + "','" +
                        goods.ConfigDbl1.ToString() + "','" +
                        goods.ConfigDbl2.ToString() + "','" +
                        goods.ConfigDbl3.ToString() + "','" +
                        goods.ConfigDbl4.ToString() + "','" +
                        goods.ConfigDbl5.ToString() + "','" +
                        EscapeSqlText(goods.Description2) + "','" +
                        EscapeSqlText(goods.Description3) + "','" +
                        EscapeSqlText(goods.LineGuid) + "','" +
                        EscapeSqlText(goods.Description4) + "','" +
                        EscapeSqlText(goods.Description5) + "','" +
                        EscapeSqlText(goods.Description6) + "','" +
                        EscapeSqlText(goods.Description7) + "')"
                    );
                }
            }

            // As in the XML overload, the stored scans are read before the deletes are queued.
            ManifestBarcodeCollection oldStorageBarcodes = ManifestBarcodeCollection.FillFromStorage(manifest.StageId, Transaction);
            barcodesDeleteSql.Append(
                "DELETE FROM ManifestBarcodes WHERE StageGUID = '" + EscapeSqlText(manifest.StageId) + "';"
            );
            barcodesDeleteSql.Append(
                "DELETE FROM STORAGE_ManifestBarcodes WHERE StageGUID = '" + EscapeSqlText(manifest.StageId) + "';"
            );
            assetsDeleteSql.Append(
                "DELETE FROM XD_BarcodeAssets WHERE StageId = '" + EscapeSqlText(manifest.StageId) + "';"
            );
            assetsDeleteSql.Append(
                "DELETE FROM STORAGE_XD_BarcodeAssets WHERE StageId = '" + EscapeSqlText(manifest.StageId) + "';"
            ); 
            if ((manifest.BarcodeCollection != null) && (manifest.BarcodeCollection.Count > 0)) {
                foreach (ManifestBarcode barcode in manifest.BarcodeCollection) {
                    if (!isFirstBarcode) {
                        barcodesSql.Append(",");
                    }
                    isFirstBarcode = false;
                    barcodesSql.Append("('" +
                        barcode.Id.ToString() + "','" +
                        EscapeSqlText(barcode.JobId) + "','" +
                        EscapeSqlText(barcode.StageId) + "','" +
                        EscapeSqlText(barcode.BarcodeId) + "','" +
                        EscapeSqlText(barcode.ParentId) + "','" +
                        EscapeSqlText(barcode.GoodsId) + "','" +
                        EscapeSqlText(barcode.BatchId) + "','" +
                        EscapeSqlText(barcode.Barcode) + "','" +
                        EscapeSqlText(barcode.StatusFlag) + "','" +
                        EscapeSqlText(barcode.NonConformance) + "','" +
                        EscapeSqlText(barcode.Notes) + "','" +
                        barcode.CompanyId.ToString() + "','" +
                        EscapeSqlText(barcode.Location) + "','" + 
                        barcode.UtcScanDateTime.ToString() + "','" + 
                        ((barcode.ScanLocation != null) && (barcode.ScanLocation.HasValue) ? barcode.ScanLocation.Lat : 48.0).ToString() + "','" + 
                        ((barcode.ScanLocation != null) && (barcode.ScanLocation.HasValue) ? barcode.ScanLocation.Long : 48.0).ToString() + "','" + 
                        barcode.ScanLocationDateTime.ToString() + "')"
                    );
                    // barcode.Assets is enumerated without a null test, so every barcode object
                    // must carry a non-null Assets collection.
                    foreach (BarcodeAsset assets in barcode.Assets) {
                        long newId = assets.Id;
                        foreach (AssetDetails serialNo in assets.AssetSerialNumbers) {
                            if (!isFirstAsset) {
                                assetsSql.Append(",");
                            }
                            isFirstAsset = false;
                            assetsSql.Append("('" +
                                newId.ToString() + "','" +
                                assets.CompanyId.ToString() + "','" +
                                EscapeSqlText(serialNo.Id) + "','" +
                                EscapeSqlText(assets.StageId) + "','" +
                                EscapeSqlText(assets.JobId) + "','" +
                                EscapeSqlText(assets.Barcode) + "','" +
                                EscapeSqlText(assets.BarcodeGuid) + "','" +
                                EscapeSqlText(assets.GoodsDescription) + "','" +
                                EscapeSqlText(serialNo.SerialNumber) + "','" +
                                EscapeSqlText(assets.Driver) + "','" +
                                EscapeSqlText(assets.VehicleRegistration) + "','" +
                                EscapeSqlText(assets.DeviceId) + "','" +
                                serialNo.UtcScanDateTime.ToString() + 
                                "')"
                            );
                            newId++;
                        }
                    }

                    // The first stored scan with the same Barcode text is copied back with its
                    // assets, and break ends the search.
                    foreach (ManifestBarcode oldBarcode in oldStorageBarcodes) {
                        if (oldBarcode.Barcode == barcode.Barcode) {

                            if (!isFirstBarcodeStorage) {
                                barcodesStorageSql.Append(",");
                            }
                            isFirstBarcodeStorage = false;
                            barcodesStorageSql.Append("('" +
                                oldBarcode.Id.ToString() + "','" +
                                EscapeSqlText(oldBarcode.JobId) + "','" +
                                EscapeSqlText(oldBarcode.StageId) + "','" +
                                EscapeSqlText(oldBarcode.BarcodeId) + "','" +
                                EscapeSqlText(oldBarcode.ParentId) + "','" +
                                EscapeSqlText(oldBarcode.GoodsId) + "','" +
                                EscapeSqlText(oldBarcode.BatchId) + "','" +
                                EscapeSqlText(oldBarcode.Barcode) + "','" +
                                EscapeSqlText(oldBarcode.StatusFlag) + "','" +
                                EscapeSqlText(oldBarcode.NonConformance) + "','" +
                                EscapeSqlText(oldBarcode.Notes) + "','" +
                                oldBarcode.CompanyId.ToString() + "','" +
                                EscapeSqlText(oldBarcode.Location) + "','" + 
                                oldBarcode.UtcScanDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "','" + 
                                ((oldBarcode.ScanLocation != null) && (oldBarcode.ScanLocation.HasValue) ? oldBarcode.ScanLocation.Lat : 48.0).ToString() + "','" + 
                                ((oldBarcode.ScanLocation != null) && (oldBarcode.ScanLocation.HasValue) ? oldBarcode.ScanLocation.Long : 48.0).ToString() + "','" + 
                                oldBarcode.ScanLocationDateTime.ToString("yyyy-MM-dd HH:mm:ss") + "')");

                            foreach (BarcodeAsset assets in oldBarcode.Assets) {
                                foreach (var serialNo in assets.AssetSerialNumbers) {
                                    if (!isFirstAssetStorage) {
                                        assetsStorageSql.Append(",");
                                    }
                                    isFirstAssetStorage = false;
                                    assetsStorageSql.Append("('" +
                                        assets.Id.ToString() + "','" +
                                        assets.CompanyId.ToString() + "','" +
                                        EscapeSqlText(serialNo.Id) + "','" +
                                        EscapeSqlText(assets.StageId) + "','" +
                                        EscapeSqlText(assets.JobId) + "','" +
                                        EscapeSqlText(assets.Barcode) + "','" +
                                        EscapeSqlText(assets.BarcodeGuid) + "','" +
                                        EscapeSqlText(assets.GoodsDescription) + "','" +
                                        EscapeSqlText(serialNo.Id) + "','" +
                                        EscapeSqlText(assets.Driver) + "','" +
                                        EscapeSqlText(assets.VehicleRegistration) + "','" +
                                        EscapeSqlText(assets.DeviceId) + "','" +
                                        serialNo.UtcScanDateTime.ToString("yyyy-MM-dd HH:mm:ss") +
                                        "')");
                                }
                            }
                            break;
                        }
                    }
                }
            }
            
            // This overload runs the confirmation checks only for State New. It updates
            // manifest.State on the passed object instead of returning a state.
            if (manifest.State == ManifestState.New) {
                if (manifest.IsConfirmed) {
                    if (!isFirstConfirmation) {
                        confirmationSql.Append(",");
                    }
                    isFirstConfirmation = false;
                    confirmationSql.Append("('" +
                        manifest.CompanyId.ToString() + "','" +
                        EscapeSqlText(manifest.LoadReference) + "','" +
                        manifest.TraceId.ToString() + "','" +
                        (DateTime.Now.ToManpack3DateTimeFormat()).DatePart?.ToString() + "','" +
                        (DateTime.Now.ToManpack3DateTimeFormat()).TimePart?.ToString() + "','" +
                        DateTime.Now.ToString() +
                        "')"
                    );
                    manifest.State = ManifestState.Acknowledged;
                }
                else {
                    // The lookup sits outside the try here, so only a failed TraceId conversion is
                    // caught and turned into 0.
                    ManifestConfirmation confirmation = ManifestConfirmation.LatestConfirmationExcludingCompleted(manifest.LoadReference, Transaction);
                    int confirmationTraceId = 0;
                    try {
                        confirmationTraceId = Convert.ToInt32(confirmation.TraceId);
                    }
                    catch {
                        confirmationTraceId = 0;
                    }
                    if ((!confirmation.IsNew) && (confirmationTraceId == manifest.TraceId)) {
                        manifest.State = ManifestState.Acknowledged;
                    }
                }
            }
            // The state is stored as Convert.ToInt32 of the enum, the same integer that the XML
            // overload writes with a cast.
            manifestSql.Append(
                "'" + Convert.ToInt32(manifest.State).ToString() + "','" +
                manifest.ManifestGroupSequence.ToString() + "','" +
                manifest.POCRequiredCount.ToString() + "','" +
                manifest.PODRequiredCount.ToString() + "','" +
                EscapeSqlText(manifest.CustomerOwnPaperworkRequired) + "','" +
                EscapeSqlText(manifest.ElectronicProofOfDelivery) + "','" +
                EscapeSqlText(manifest.CustomerEmailAddress) + "','" +
                manifest.LoadOrder.ToString() + "','" +
                EscapeSqlText(manifest.CustomerName) + "','" +
                EscapeSqlText(manifest.CollectionInstructions) + "','" +
                EscapeSqlText(manifest.JobCollectionAddress.AddressLine1) + "','" +
                EscapeSqlText(manifest.JobCollectionAddress.AddressLine2) + "','" +
                EscapeSqlText(manifest.JobCollectionAddress.AddressLine3) + "','" +
                EscapeSqlText(manifest.JobCollectionAddress.AddressLine4) + "','" +
                EscapeSqlText(manifest.JobCollectionAddress.AddressLine5) + "','" +
                EscapeSqlText(manifest.JobCollectionAddress.AddressLine6) + "','" +
                EscapeSqlText(manifest.JobCollectionAddress.Postcode) + "','" +
                EscapeSqlText(manifest.JobDeliveryAddress.AddressLine1) + "','" +
                EscapeSqlText(manifest.JobDeliveryAddress.AddressLine2) + "','" +
                EscapeSqlText(manifest.JobDeliveryAddress.AddressLine3) + "','" +
                EscapeSqlText(manifest.JobDeliveryAddress.AddressLine4) + "','" +
                EscapeSqlText(manifest.JobDeliveryAddress.AddressLine5) + "','" +
                EscapeSqlText(manifest.JobDeliveryAddress.AddressLine6) + "','" +
                EscapeSqlText(manifest.JobDeliveryAddress.Postcode) + "','" +
                ((DateTime)manifest.JobDeliveryDate.ToManpack3DateTimeFormat().DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)manifest.JobDeliveryDate.ToManpack3DateTimeFormat().TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)manifest.JobCollectionDate.ToManpack3DateTimeFormat().DatePart).ToString("yyyy-MM-dd HH:mm:ss") + "','" +
                ((DateTime)manifest.JobCollectionDate.ToManpack3DateTimeFormat().TimePart).ToString("yyyy-MM-dd HH:mm:ss") + "')"
            );
        }

        /// <summary>
        /// Doubles single quotes for SQL string literals. For example, O'Neil becomes O''Neil. Null
        /// stays null and is concatenated as an empty string.
        /// </summary>
        private static string EscapeSqlText(string value) {
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Shows the message only when the refreshed vehicle is the one being driven, so refreshing
        /// another vehicle returns without telling the user. DependencyService.Get resolves the
        /// INotification implementation registered for the current platform.
        /// </summary>
        private static void NotifyUserOfNoLicence(string registration, string drivenVehicle) {
            if (registration == drivenVehicle) {
                DependencyService.Get<INotification>().ShowNotification(string.Format("The vehicle {0} is not licenced for smart phone manifests.  No manifests have been changed on your device.", registration));
            }
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="drivenVehicle">The vehicle the driver is driving</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="fromDate">The start date to refresh</param>
        /// <param name="toDate">The end date to refresh</param>
        /// <param name="collection">Driver center manifests</param>
        [Obsolete("Pass the unserialised XML as an XDocument instead (using CompressionManager.XElementCollectionFromCompressedXml) to speed up this refresh")]
        public static void RefreshForVehicle(string registration, string drivenVehicle, string driverCode, DateTime fromDate, DateTime toDate, string loadId, IEnumerable<Manifest> collection) {
            // Obsolete path: the licence is taken from the first manifest only.
            if (collection.Count() != 0 && !collection.First().IsLicenced) {
                NotifyUserOfNoLicence(registration, drivenVehicle);
                return;
            }

            // The snapshot, the delete, the inserts and the commit all run in one transaction.
            // Finish in the finally block closes the coordinator whether Commit or Rollback ran.
            using (TransactionCoordinator tran = TransactionCoordinator.NewTransactionCoordinator()) {
                try {
                    tran.BeginTransaction();
                    int i = 1;
                    // Make list of manifests currently in the PDA
                    ManifestCollection currentManifests = ManifestCollection.FillByStageIds(collection.Select(o => o.StageId), tran.Transaction);

                    // Delete old manifests
                    using (IDbCommand cmd = DatabaseCommand.Create()) {
                        // The delete is limited only by vehicle, date range and optional load.
                        // driverCode does not narrow it, so with a driver filter fewer rows can be
                        // inserted than were deleted.
                        cmd.CommandText = "DELETE FROM Manifests WHERE VehicleReg = @VehicleReg ";
                        if (fromDate == toDate) {
                            cmd.CommandText += "AND LoadDate = @LoadDate";
                            DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = fromDate;
                        }
                        else {
                            cmd.CommandText += "AND LoadDate BETWEEN @FromDate AND @ToDate ";
                            DatabaseCommand.Add(cmd.Parameters, "@FromDate", SqlDbType.DateTime).Value = fromDate;
                            DatabaseCommand.Add(cmd.Parameters, "@ToDate", SqlDbType.DateTime).Value = toDate;
                        }
                        if (!String.IsNullOrEmpty(loadId)) {
                            cmd.CommandText += "AND LoadId = @LoadId";
                            DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.NVarChar, 50).Value = loadId;
                        }
                        DatabaseCommand.Add(cmd.Parameters, "@VehicleReg", SqlDbType.NVarChar, 50).Value = registration;
                        DatabaseCommand.ExecuteNonQuery(cmd, tran.Transaction);
                    }
                    // Insert new manifests
                    i = 1;
                    // A new collection holds the bulk buffers. BeginBulkInsert binds it to the
                    // same transaction before any BulkInsert call.
                    ManifestCollection manifests = new ManifestCollection();
                    manifests.BeginBulkInsert(tran.Transaction);
                    foreach (Manifest driverManifest in collection) {
                        Manifest currentManifest = null;
                        // Manifests are matched by StageId against the snapshot taken before the
                        // delete, so the device's last status can still be carried over even
                        // though its row is already gone.
                        currentManifest = currentManifests.Where(o => o.StageId == driverManifest.StageId).FirstOrDefault();

                        if (currentManifest != null) {
                            // remove current ones
                            currentManifests.Remove(currentManifest);

                            // The device status is kept when it is newer, or when the download has
                            // no status.
                            if (!currentManifest.IsNew) {
                                if (currentManifest.LatestStatus?.TimeStamp > driverManifest.LatestStatus?.TimeStamp || (driverManifest.LatestStatus == null && currentManifest.LatestStatus != null)) {
                                    if (!String.IsNullOrEmpty(currentManifest.LatestStatus.Status)) {
                                        driverManifest.Status = currentManifest.LatestStatus.Status;
                                        driverManifest.StatusCode = currentManifest.LatestStatus.StatusCode;
                                        driverManifest.StatusExtra = currentManifest.LatestStatus.StatusExtra;
                                        driverManifest.StatusString = currentManifest.LatestStatus.Status;
                                    }
                                }
                            }
                        }

                        // An empty driverCode keeps every manifest. Otherwise, only manifests
                        // whose DriverCode equals it exactly are saved.
                        bool shouldSaveManifest = true;
                        if (String.IsNullOrEmpty(driverCode)) {
                            shouldSaveManifest = true;
                        }
                        else if (driverCode == driverManifest.DriverCode) {
                            shouldSaveManifest = true;
                        }
                        else { 
                            shouldSaveManifest = false;
                        }
                        if (shouldSaveManifest) {
                            // Every manifest saved here is flagged New.
                            driverManifest.IsNew = true;
                            manifests.BulkInsert(driverManifest);
                        }

                        i++;
                    }
                    // Vanished manifests are not marked deleted on this older path.
                    manifests.BulkCommit();
                    tran.Commit();
                }
                catch (Exception ex) {
                    // The error is logged, the transaction is rolled back, and the same exception
                    // is rethrown with throw, which keeps its original stack trace.
                    Core.Application.WriteLog(ex);
                    tran.Rollback();
                    throw;
                }
                finally {
                    tran.Finish();
                    // The status-changed notification fires even when the refresh failed and was
                    // rolled back.
                    DriverNotificationManager.OnManifestStatusChanged();
                }
            }
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="trailer">The trailers to filter manifests on. If empty will bring in all.</param>
        /// <param name="month">The month to refresh</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForVehicle(string registration, string driverCode, string trailer, Month month, XElement xml) {
            // registration is also used as the driven vehicle. The no-licence notice is therefore
            // shown, and the reload flag compares each manifest's VehicleRegistration with this
            // same registration.
            return RefreshForVehicle(registration, registration, driverCode, trailer, month.StartDate, month.EndDate, xml);
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="trailer">The trailers to filter manifests on. If empty will bring in all.</param>
        /// <param name="month">The month to refresh</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForVehicle(string registration, string drivenVehicle, string driverCode, string trailer, Month month, XElement xml) {
            // Expands the month into its start and end dates. The overload it reaches adds no load
            // filter and uses state New.
            return RefreshForVehicle(registration, drivenVehicle, driverCode, trailer, month.StartDate, month.EndDate, xml);
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter by</param>
        /// <param name="trailer">The trailers to filter manifests on. If empty will bring in all.</param>
        /// <param name="day">The day to refresh</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForVehicle(string registration, string drivenVehicle, string driverCode, string trailer, DateTime day, XElement xml) {
            // day is passed as both bounds, which gives the equality delete.
            return RefreshForVehicle(registration, drivenVehicle, driverCode, trailer, day, day, xml);
        }

        /// <summary>
        /// Refreshes a vehicles load
        /// </summary>
        /// <param name="parameters">The load parameters</param>
        /// <param name="drivenVehicle">The vehicles registration</param>
        /// <param name="driverCode">The driver code to filter by</param>
        /// <param name="trailer">The trailers to filter manifests on. If empty will bring in all.</param>
        /// <param name="state">The state of the new manifests (eg Download or Amended)</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshLoad(LoadAmendmentParameters parameters, string drivenVehicle, string driverCode, string trailer, ManifestState state, XElement xml) {
            // The state given here reaches BulkInsert, where only New and Amended go through the
            // confirmation checks. Any other state is stored as passed.
            return RefreshForVehicle(parameters.Registration, drivenVehicle, driverCode, trailer, parameters.LoadDate.Value, parameters.LoadDate.Value, parameters.LoadId, state, xml);
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="drivenVehicle">The vehicle the driver is driving</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="trailer">The trailers to filter manifests on. If empty will bring in all.</param>
        /// <param name="fromDate">The start date to refresh</param>
        /// <param name="toDate">The end date to refresh</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForVehicle(string registration, string drivenVehicle, string driverCode, string trailer, DateTime fromDate, DateTime toDate, XElement xml) {
            // Defaults to no load filter and state New.
            return RefreshForVehicle(registration, drivenVehicle, driverCode, trailer, fromDate, toDate, "", ManifestState.New, xml);
        }

        /// <summary>
        /// Refreshes a vehicles manifests
        /// </summary>
        /// <param name="registration">The vehicles registration</param>
        /// <param name="drivenVehicle">The vehicle the driver is driving</param>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="trailer">The trailers to filter manifests on. If empty will bring in all.</param>
        /// <param name="fromDate">The start date to refresh</param>
        /// <param name="toDate">The end date to refresh</param>
        /// <param name="state">The state of the new manifests (eg Download or Amended)</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForVehicle(string registration, string drivenVehicle, string driverCode, string trailer, DateTime fromDate, DateTime toDate, string loadId, ManifestState state, XElement xml) {
            // An empty download returns false before the licence check, so the device's manifests
            // are left untouched.
            if (!xml.HasElements) { return false; }
            // Only the first element's IsLicenced is checked, and it decides for the whole
            // download. If it is unlicensed, nothing is deleted or inserted. The driver is told
            // only when registration equals drivenVehicle.
            if (!DataField.GetValue<bool>(xml.Elements().FirstOrDefault().Element("IsLicenced").Value)) {
                NotifyUserOfNoLicence(registration, drivenVehicle);
                return false;
            }
            // VehicleReg names the column that Refresh deletes on. The lambda runs once for each
            // downloaded element, after its status merge, and decides whether that element is
            // inserted. An element it rejects is not inserted, but its row was already removed by
            // the range delete if it matched the vehicle.
            return Refresh(
                "VehicleReg",
                registration,
                drivenVehicle,
                fromDate,
                toDate,
                loadId,
                state,
                xml,
                driverManifest => {
                    // For example, with driverCode D1 and trailer T9, an element with DriverCode
                    // D1 and TrailerRegistration T8 is rejected. With trailer empty, the same
                    // element is accepted. Element(...).Value is read directly, so an element that
                    // is compared must carry DriverCode and, when a trailer is given,
                    // TrailerRegistration.
                    bool shouldSaveManifest;
                    // An empty driverCode or trailer means "no filter on that field". When both
                    // are given, both must match. The comparison is exact and case-sensitive
                    // against the XML values.
                    if (String.IsNullOrEmpty(driverCode) && String.IsNullOrEmpty(trailer)) {
                        shouldSaveManifest = true;
                    }
                    else if (!String.IsNullOrEmpty(driverCode) && !String.IsNullOrEmpty(trailer) &&
                        driverCode == driverManifest.Element("DriverCode").Value && trailer == driverManifest.Element("TrailerRegistration").Value) {
                        shouldSaveManifest = true;
                    }
                    else if (!String.IsNullOrEmpty(driverCode) && String.IsNullOrEmpty(trailer) && driverCode == driverManifest.Element("DriverCode").Value) {
                        shouldSaveManifest = true;
                    }
                    else if (String.IsNullOrEmpty(driverCode) && !String.IsNullOrEmpty(trailer) && trailer == driverManifest.Element("TrailerRegistration").Value) {
                        shouldSaveManifest = true;
                    }
                    else {
                        shouldSaveManifest = false;
                    }
                    return shouldSaveManifest;
                }
            );
        }

        /// <summary>
        /// Refreshes a drivers manifests
        /// </summary>
        /// <param name="driverCode">The driver code to filter by</param>
        /// <param name="day">The day to refresh</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForDriver(string driverCode, DateTime day, XElement xml) {
            // day is both bounds, with no load filter and state New.
            return RefreshForDriver(driverCode, day, day, "", ManifestState.New, xml);
        }

        /// <summary>
        /// Refreshes a drivers manifests
        /// </summary>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="fromDate">The start date to refresh</param>
        /// <param name="toDate">The end date to refresh</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForDriver(string driverCode, DateTime fromDate, DateTime toDate, XElement xml) {
            // No load filter and state New.
            return RefreshForDriver(driverCode, fromDate, toDate, "", ManifestState.New, xml);
        }

        /// <summary>
        /// Refreshes a driver's load
        /// </summary>
        /// <param name="parameters">The load parameters</param>
        /// <param name="driverCode">The driver code to filter by</param>
        /// <param name="state">The state of the new manifests (eg Download or Amended)</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForDriver(LoadAmendmentParameters parameters, string driverCode, ManifestState state, XElement xml) {
            // Uses the load's date for both bounds and its LoadId to limit the delete.
            return RefreshForDriver(driverCode, parameters.LoadDate.Value, parameters.LoadDate.Value, parameters.LoadId, state, xml);
        }

        /// <summary>
        /// Refreshes a drivers manifests
        /// </summary>
        /// <param name="driverCode">The driver code to filter manifests on. If empty will bring in all.</param>
        /// <param name="fromDate">The start date to refresh</param>
        /// <param name="toDate">The end date to refresh</param>
        /// <param name="state">The state of the new manifests (eg Download or Amended)</param>
        /// <param name="xml">Driver center manifests</param>
        public static bool RefreshForDriver(string driverCode, DateTime fromDate, DateTime toDate, string loadId, ManifestState state, XElement xml) {
            // Driver refreshes skip the licence check and save every manifest. An empty
            // drivenVehicle makes Refresh always request a reload when anything is New or Amended.
            if (!xml.HasElements) { return false; }
            // DriverID names the column that Refresh deletes on, and every element passes the save
            // check.
            return Refresh(
                "DriverID",
                driverCode,
                "",
                fromDate,
                toDate,
                loadId,
                state,
                xml,
                element => true
            );
        }

        /// <summary>
        /// Shared refresh for vehicle and driver downloads. It runs in one transaction: it
        /// snapshots the device's manifests for the date range, deletes the rows for this identity
        /// and range, bulk inserts the downloaded manifests, marks as Deleted any snapshot manifest
        /// that was not in the download, then writes the audit. Any exception rolls the whole
        /// transaction back and is rethrown. The return value says whether the caller should reload
        /// its manifest view.
        /// </summary>
        private static bool Refresh(string identityField, string identityData, string drivenVehicle, DateTime fromDate, DateTime toDate, string loadId, ManifestState state, XElement xml, Func<XElement, bool> saveManifestCheck) {
            // An empty download returns false before any transaction is opened, so nothing is
            // deleted.
            if (!xml.HasElements) { return false; }
            // Starts false, so a download in which no manifest is New or Amended after the
            // confirmation checks asks for no reload.
            bool shouldForceReload = false;
            using (TransactionCoordinator tran = TransactionCoordinator.NewTransactionCoordinator()) {
                try {
                    tran.BeginTransaction();
                    int i = 1;
                    // Each entry is a load reference, a trace ID and the resulting state. Entries
                    // are collected in the main loop and in the Deleted pass, then handed to
                    // GenerateStateAuditForLoad after BulkCommit.
                    List<Tuple<string, int, ManifestState>> auditEntries = new List<Tuple<string,int,ManifestState>>();
                    // Make list of manifests currently in the PDA
                    ManifestCollection currentManifests = ManifestCollection.ShortFillByDate(fromDate, toDate, tran.Transaction);
                    // Delete old manifests
                    using (IDbCommand cmd = DatabaseCommand.Create()) {
                        // identityField is put into both the SQL text and the parameter name, so
                        // it must be a literal column name such as "VehicleReg" or "DriverID",
                        // never user input. The two callers shown pass only those constants.
                        cmd.CommandText = $"DELETE FROM Manifests WHERE {identityField} = @{identityField} ";
                        // Two equal dates use equality, and any other pair uses the inclusive
                        // BETWEEN. Each fragment ends with a space so that the next clause can
                        // follow.
                        if (fromDate == toDate) {
                            cmd.CommandText += "AND LoadDate = @LoadDate ";
                            DatabaseCommand.Add(cmd.Parameters, "@LoadDate", SqlDbType.DateTime).Value = fromDate;
                        }
                        else {
                            cmd.CommandText += "AND LoadDate BETWEEN @FromDate AND @ToDate ";
                            DatabaseCommand.Add(cmd.Parameters, "@FromDate", SqlDbType.DateTime).Value = fromDate;
                            DatabaseCommand.Add(cmd.Parameters, "@ToDate", SqlDbType.DateTime).Value = toDate;
                        }
                        // A non-empty loadId narrows the delete to one load, so other loads in the
                        // range keep their rows.
                        if (!String.IsNullOrEmpty(loadId)) {
                            cmd.CommandText += "AND LoadId = @LoadId ";
                            DatabaseCommand.Add(cmd.Parameters, "@LoadId", SqlDbType.NVarChar, 50).Value = loadId;
                        }
                        // The parameter name is built from identityField in the same way as the
                        // SQL text above, so the placeholder and the parameter always match.
                        DatabaseCommand.Add(cmd.Parameters, $"@{identityField}", SqlDbType.NVarChar, 50).Value = identityData;
                        // This delete runs now, inside the transaction, while everything after it
                        // is buffered until BulkCommit. From here on, the old rows can be seen
                        // only through the snapshot read above.
                        DatabaseCommand.ExecuteNonQuery(cmd, tran.Transaction);
                    }
                    // Insert new manifests
                    i = 1;
                    ManifestCollection manifests = new ManifestCollection();
                    manifests.BeginBulkInsert(tran.Transaction);
                    // Planning steps are gathered alongside the manifests and saved by BulkSave
                    // after BulkCommit, in the same transaction.
                    ActivityBasedPlanningStepCollection activityBasedPlanning = new ActivityBasedPlanningStepCollection();
                    foreach (XElement driverManifest in xml.Elements()) {
                        Manifest currentManifest = null;
                        // Matching is exact string equality on StageId. Element("StageId").Value
                        // requires every downloaded manifest to carry a StageId element.
                        currentManifest = currentManifests.Where(o => o.StageId == driverManifest.Element("StageId").Value).FirstOrDefault();
                        // This is the download's timestamp, which the device's LatestStatus is
                        // compared with below.
                        DateTime? toDriverMessageDateTime = DataField.GetValue<DateTime?>(driverManifest.Element("MessageDateTime"), true);

                        // Retain the latest status from the PDA
                        if (currentManifest != null) {
                            // remove current ones
                            currentManifests.Remove(currentManifest);

                            // Manifests still flagged IsNew on the device have no local status
                            // yet, so the downloaded status is kept.
                            if (!currentManifest.IsNew) {
                                // The device status wins only when it is newer than the download's
                                // MessageDateTime, or when the download has no MessageDateTime but
                                // the device has a status. For example, a device timestamp of
                                // 10:05 against a download stamped 10:00 keeps the device status.
                                // When either side is null, the lifted comparison is false.
                                if (currentManifest.LatestStatus?.TimeStamp > toDriverMessageDateTime || (!toDriverMessageDateTime.HasValue && currentManifest.LatestStatus != null)) {
                                    // Only a non-empty device status is copied, so a newer status
                                    // with no text leaves the downloaded values in place.
                                    if (!String.IsNullOrEmpty(currentManifest.LatestStatus.Status)) {
                                        // The XML element itself is rewritten, so the BulkInsert
                                        // call below stores the device's status and its timestamp.
                                        // Each of the five named elements must exist in the
                                        // download.
                                        driverManifest.Element("Status").Value = currentManifest.LatestStatus.Status;
                                        driverManifest.Element("StatusCode").Value = currentManifest.LatestStatus.StatusCode;
                                        driverManifest.Element("StatusExtra").Value = currentManifest.LatestStatus.StatusExtra;
                                        driverManifest.Element("StatusString").Value = currentManifest.LatestStatus.Status;
                                        // The round-trip "O" format keeps the device timestamp
                                        // exact, so the next refresh compares like with like.
                                        driverManifest.Element("MessageDateTime").Value = currentManifest.LatestStatus.TimeStamp.ToString("O");
                                    }
                                }
                            }
                        }

                        // A manifest the check rejects is neither inserted nor audited. It was
                        // already removed from the snapshot, so it is not marked Deleted either.
                        if (saveManifestCheck(driverManifest)) {
                            ManifestState returnedState = manifests.BulkInsert(driverManifest, state);
                            // Planning steps are gathered only when either planning setting is on
                            // and the manifest has a non-empty ActivityBasedPlanningSequence.
                            if (ClientDataCache.GetActivityBasedPlanning(tran.Transaction) || ClientDataCache.GetActivityBasedPlanningAlternative(tran.Transaction)) {
                                if (!String.IsNullOrEmpty(DataField.GetValue<string>(driverManifest.Element("ActivityBasedPlanningSequence").Value, ""))) {
                                    activityBasedPlanning.AddWithManifest(driverManifest);
                                }
                            }
                            // Existing means BulkInsert found nothing to record, so no audit entry
                            // is made.
                            if (returnedState != ManifestState.Acknowledged) {
                                string loadReferenceCode = DataField.GetValue<string>(driverManifest.Element("LoadReference").Value, "");
                                int traceId = DataField.GetValue<int>(driverManifest.Element("TraceId").Value, -1);

                                // A TraceId that is missing or unparsable comes back as -1, and
                                // such a manifest, or one without a load reference, is never
                                // audited.
                                if (!String.IsNullOrEmpty(loadReferenceCode) && traceId != -1) {

                                    bool addToAudit = false;
                                    // A stage the device did not hold is audited with the returned
                                    // state. A stage the device held is audited only when its
                                    // TraceId changed, and then as Amended even if the download
                                    // was New. For example, device TraceId 4 and download TraceId
                                    // 5 give an Amended entry, while equal TraceIds give none.
                                    if (currentManifest == null) { addToAudit = true; }
                                    else if (currentManifest.TraceId != traceId) {
                                        returnedState = ManifestState.Amended;
                                        addToAudit = true;
                                    }

                                    if (addToAudit) {
                                        // Track this was an amend/download/delete
                                        Tuple<string, int, ManifestState> resultHolder = new Tuple<string,int,ManifestState>(loadReferenceCode, traceId, returnedState);
                                        // The Tuple has value equality, so a load with many stages
                                        // that share a reference, trace and state adds one audit
                                        // entry, not one per stage.
                                        if (!auditEntries.Contains(resultHolder)) {
                                            auditEntries.Add(resultHolder);
                                        }
                                    }
                                }
                            }

                            // Each New or Amended manifest overwrites the flag, so the result
                            // reflects the last such manifest in document order, not any of them.
                            // When drivenVehicle is empty, the code cannot tell which vehicle is
                            // affected and always asks for a reload.
                            if (returnedState == ManifestState.New || returnedState == ManifestState.Amended) {
                                // For example, with drivenVehicle AB12 and two New manifests in
                                // the download, the first for AB12 and the last for CD34, the
                                // result is false.
                                if (!String.IsNullOrEmpty(drivenVehicle)) {
                                    if (driverManifest.Element("VehicleRegistration").Value == drivenVehicle) {
                                        shouldForceReload = true;
                                    }
                                    else {
                                        shouldForceReload = false;
                                    }
                                }
                                else {
                                    // Always reload, don't know which vehicle they've made it relevant to
                                    shouldForceReload = true;
                                }

                            }
                        }

                        i++;
                    }

                    // What is left in the snapshot was stored in the date range but had no StageId
                    // match in the download.
                    foreach (Manifest manifest in currentManifests) {
                        // Rows already marked Deleted are skipped so that they are not saved again
                        // and audited twice.
                        if (manifest.State == ManifestState.Deleted) { continue; }

                        // Vanished manifests are kept with State Deleted rather than removed, so
                        // that a later download can still clear manifests already on board. This
                        // matches the note on MarkLoadDeleted.
                        manifest.State = ManifestState.Deleted;
                        // The Save must join the same transaction, or it would commit even when
                        // the refresh rolls back.
                        manifest.AddToTransaction(tran.Transaction);                        
                        // Save is called before BulkCommit, inside the same transaction.
                        manifest.Save();

                        // Deleted entries use the stored LoadReference and TraceId, so a load that
                        // lost several stages adds one entry.
                        Tuple<string, int, ManifestState> resultHolder = new Tuple<string, int, ManifestState>(manifest.LoadReference, manifest.TraceId, ManifestState.Deleted);
                        if (!auditEntries.Contains(resultHolder)) {
                            auditEntries.Add(resultHolder);
                        }
                    }

                    // BulkCommit runs after the deleted-marking loop. All buffered deletes and
                    // inserts execute in one command inside the transaction.
                    manifests.BulkCommit();
                    // BulkSave receives the transaction directly, while BulkCommit uses the one
                    // bound by BeginBulkInsert. Both are the coordinator's transaction.
                    activityBasedPlanning.BulkSave(tran.Transaction);
                    // The audit is written last and inside the same transaction, so it records
                    // only changes that actually commit.
                    DataExchangeAudit.GenerateStateAuditForLoad(auditEntries, tran.Transaction);
                    tran.Commit();
                }
                catch (Exception ex) {
                    Core.Application.WriteLog(ex);
                    tran.Rollback();
                    throw;
                }
                finally {
                    tran.Finish();
                    // The notification fires in finally, on both success and failure, after the
                    // transaction has finished.
                    DriverNotificationManager.OnManifestStatusChanged();
                }
            }
            // Reached only after a successful commit. A rethrown exception skips this line, so a
            // caller receives either an exception or the reload flag.
            return shouldForceReload;
        }
    }
}
