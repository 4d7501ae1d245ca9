/*
 * Loads and deletes manifest barcode rows for one stage, matched on StageGUID, in either the live
 * table or its STORAGE_ counterpart. Fill and FillFromStorage share one private query helper, then
 * attach each barcode's assets with a further lookup against the matching live or storage asset
 * source. DeleteJobBarcodes clears the live rows, the storage rows and the stage's assets, passing
 * the caller's transaction to each step.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System.Data;

namespace Pelratia.AdvancedServices.Drivers {
    public class ManifestBarcodeCollection : BaseObjectCollection<ManifestBarcode> {
        public ManifestBarcodeCollection() {
        }
        /// <summary>
        /// Removes the stage's barcodes from both the live and storage tables, then its assets, so
        /// one call leaves no barcode rows for the stage in either table.
        /// </summary>
        public static void DeleteJobBarcodes(string stageId, IDbTransaction transaction) {
            Delete("ManifestBarcodes", stageId, transaction);
            DeleteStorageJobBarcodes(stageId, transaction);
            BarcodeAssetCollection.DeleteJobAssets(stageId, transaction);
        }
        public static void DeleteStorageJobBarcodes(string stageId, IDbTransaction transaction) {
            Delete("STORAGE_ManifestBarcodes", stageId, transaction);
        }
        private static void Delete(string tableName, string stageId, IDbTransaction transaction) {
            using (IDbCommand command = DatabaseCommand.Create()) {
                // The table name is joined into the SQL text; only the two fixed names used in
                // this class reach this private method, while the stage id travels as a parameter.
                command.CommandText = "DELETE FROM [" + tableName + "]" +
                                      " WHERE StageGUID = @StageGUID";
                DatabaseCommand.Add(command.Parameters, "@StageGUID", SqlDbType.VarChar, 50).Value = stageId;
                DatabaseCommand.ExecuteNonQuery(command, transaction);
            }
        }
        public static ManifestBarcodeCollection Fill(string stageId) {
            // Passing a null transaction makes FillForTable take the non-transactional fill path.
            return Fill(stageId, null);
        }
        public static ManifestBarcodeCollection Fill(string stageId, IDbTransaction transaction) {
            ManifestBarcodeCollection barcodes = FillForTable("ManifestBarcodes", stageId, transaction);
            // Runs one extra asset query per barcode; an empty result runs none.
            foreach (ManifestBarcode barcode in barcodes) {
                barcode.Assets = BarcodeAssetCollection.FillForBarcode(barcode.BarcodeId, stageId, transaction);
            }
            return barcodes;
        }
        public static ManifestBarcodeCollection FillFromStorage(string stageId) {
            return FillFromStorage(stageId, null);
        }
        public static ManifestBarcodeCollection FillFromStorage(string stageId, IDbTransaction transaction) {
            ManifestBarcodeCollection barcodes = FillForTable("STORAGE_ManifestBarcodes", stageId, transaction);
            foreach (ManifestBarcode barcode in barcodes) {
                barcode.Assets = BarcodeAssetCollection.FillForBarcodeFromStorage(barcode.BarcodeId, stageId, transaction);
            }
            return barcodes;
        }
        private static ManifestBarcodeCollection FillForTable(string tableName, string stageId, IDbTransaction transaction) {
            using (IDbCommand command = DatabaseCommand.Create()) {
                command.CommandText = "SELECT * FROM " + tableName +
                                      " WHERE StageGUID = @StageGUID";
                DatabaseCommand.Add(command.Parameters, "@StageGUID", SqlDbType.VarChar, 50).Value = stageId;
                // A null transaction selects the single-argument fill; otherwise the transaction
                // is handed through.
                if (transaction == null) {
                    return Fill<ManifestBarcodeCollection>(command);
                } else {
                    return Fill<ManifestBarcodeCollection>(command, false, transaction);
                }
            }
        }
    }
}
