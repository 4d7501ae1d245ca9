/*
 * Loads, deletes and recounts barcode asset rows in the live and storage tables. Loading groups
 * the per-asset rows into one BarcodeAsset per company, stage, job and goods description, with the
 * rows' assets collected under it. DeleteJobAssets clears a stage from both tables. UpdateCounts
 * sets each item's Expected from a manifest and its JobActualCount from a barcode list, which in
 * turn sets StatusColor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Drivers
{
	public class BarcodeAssetCollection : BaseObjectCollection<BarcodeAsset>
	{
		public static BarcodeAssetCollection FillForBarcode(string barcodeGuid, string stageId, IDbTransaction transaction)
		{
			return FillForBarcodeFromTable(BarcodeAsset.TABLE_NAME, barcodeGuid, stageId, transaction);
		}

		public static BarcodeAssetCollection FillForBarcodeFromStorage(string barcodeGuid, string stageId, IDbTransaction transaction)
		{
			return FillForBarcodeFromTable(BarcodeAsset.STORAGE_TABLE_NAME, barcodeGuid, stageId, transaction);
		}

		/// <summary>
		/// Returns null, not an empty collection, when no row matches, because the collection is
		/// created only on the first row. Example: three rows with goods A, A and B give two items;
		/// the first item holds two assets and keeps the first row's Id and shared fields, and the
		/// second row's Id is dropped.
		/// </summary>
		static BarcodeAssetCollection FillForBarcodeFromTable(string tableName, string barcodeGuid, string stageId, IDbTransaction transaction)
		{
			BarcodeAssetCollection barcodes = null;

            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM " + tableName + " WHERE StageId = @StageId AND BarcodeGuid = @BarcodeGuid";

                DatabaseCommand.Add(cmd.Parameters, "@StageId", SqlDbType.VarChar, 50).Value = stageId;
                DatabaseCommand.Add(cmd.Parameters, "@BarcodeGuid", SqlDbType.VarChar, 50).Value = barcodeGuid;

                using (IDataReader reader = DatabaseCommand.ExecuteReaderWithInTransaction(cmd, transaction))
                {
                    while (reader.Read())
                    {
                        if (barcodes == null)
                            barcodes = new BarcodeAssetCollection();

                        BarcodeAsset barcode = new BarcodeAsset();

                        try
                        {
                            barcode.BeginInitialize();

                            barcode.Id = DataField.GetValue<long>(reader[0]);
                            barcode.CompanyId = DataField.GetValue<int>(reader[1]);
                            barcode.StageId = DataField.GetValue<string>(reader[3]);
                            barcode.JobId = DataField.GetValue<string>(reader[4]);
                            barcode.Barcode = DataField.GetValue<string>(reader[5]);
                            barcode.BarcodeGuid = DataField.GetValue<string>(reader[6]);
                            barcode.GoodsDescription = DataField.GetValue<string>(reader[7]);
                            barcode.Driver = DataField.GetValue<string>(reader[9]);
                            barcode.VehicleRegistration = DataField.GetValue<string>(reader[10]);
                            barcode.DeviceId = DataField.GetValue<string>(reader[11]);

                            barcode.MarkClean();
                            barcode.IsNew = false;

                            barcode.EndInitialize();

                            // The key leaves out BarcodeGuid because the query already restricts
                            // every row to a single guid and stage.
                            var existing = barcodes.Where(o => o.CompanyId == barcode.CompanyId && o.StageId == barcode.StageId && o.JobId == barcode.JobId && o.GoodsDescription == barcode.GoodsDescription).FirstOrDefault();

                            if (existing==null)
                            {
                                var assetDetail = new AssetDetails()
                                {
                                    Id = DataField.GetValue<string>(reader[2]),
                                    SerialNumber = DataField.GetValue<string>(reader[8]),
                                    UtcScanDateTime = DataField.GetValue<DateTime>(reader[12]),
                                };

                                barcode.AssetSerialNumbers.Add(assetDetail);
                                barcodes.Add(barcode);
                            }
                            else
                            {
                                var assetDetail = new AssetDetails()
                                {
                                    Id = DataField.GetValue<string>(reader[2]),
                                    SerialNumber = DataField.GetValue<string>(reader[8]),
                                    UtcScanDateTime = DataField.GetValue<DateTime>(reader[12]),
                                };
                                existing.AssetSerialNumbers.Add(assetDetail);
                            }

                        }
                        catch (Exception ex)
                        {
                            // The exception is reported on the item and then rethrown, so one bad
                            // row ends the whole load and no collection is returned.
                            barcode.UnhandledException(ex);

                            throw ex;
                        }
                    }

                    reader.Close();
                }
            }

			return barcodes;
		}

		/// <summary>
		/// Clears the stage from both the live and storage tables. DeleteStorageJobAssets clears
		/// only the storage table.
		/// </summary>
		public static void DeleteJobAssets(string stageId, IDbTransaction transaction)
		{
			Delete(BarcodeAsset.TABLE_NAME, stageId, transaction);
			DeleteStorageJobAssets(stageId, transaction);
		}

		public static void DeleteStorageJobAssets(string stageId, IDbTransaction transaction)
		{
			Delete(BarcodeAsset.STORAGE_TABLE_NAME, stageId, transaction);
		}

		/// <summary>
		/// Deletes by StageId alone, across all companies and jobs, inside the caller's
		/// transaction.
		/// </summary>
		static void Delete(string tableName, string stageId, IDbTransaction transaction)
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "DELETE FROM [" + tableName + "] WHERE StageId = @StageId";

				DatabaseCommand.Add(cmd.Parameters, "@StageId", SqlDbType.VarChar, 50).Value = stageId;

				DatabaseCommand.ExecuteNonQuery(cmd, transaction);
			}
		}

		/// <summary>
		/// Example: manifest goods "Pallet" with Units 4, and two barcodes in the manifest's stage
		/// whose "Pallet" entries hold 2 and 3 assets. The result is Expected 4 and JobActualCount
		/// 5, so StatusColor turns Red.
		/// </summary>
		public void UpdateCounts(Manifest manifest, IEnumerable<ManifestBarcode> barcodeCollection)
		{
            foreach (var asset in this)
            {
                // Reset before searching, so goods with no matching manifest reference end at 0
                // rather than keeping an old value.
                asset.Expected = 0;

                foreach (var goods in manifest.GoodsCollection)
                {
                    if (asset.GoodsDescription == goods.Reference)
                    {
                        try
                        {
                            // The first goods entry whose Reference matches wins. A value that
                            // cannot be converted leaves 0.
                            asset.Expected = Convert.ToInt32(goods.Units.Value);
                            break;
                        }
                        catch
                        {
                            asset.Expected = 0;
                            break;
                        }
                    }
                }

                // Reset so that repeated calls recount instead of adding to the previous total.
                asset.JobActualCount = 0;

                foreach (var barcode in barcodeCollection)
                {
                    // Barcodes from other stages are ignored. A barcode with no Assets list adds
                    // nothing.
                    if (barcode.StageId != manifest.StageId)
                        continue;

                    if (barcode.Assets == null)
                        continue;

                    foreach (var a in barcode.Assets)
                    {
                        if (asset.GoodsDescription == a.GoodsDescription)
                        {
                            asset.JobActualCount += a.AssetSerialNumbersCount;
                            // Only the first entry with matching goods in each barcode is counted.
                            break;
                        }
                    }
                }

            }

            
		}
	}
}
