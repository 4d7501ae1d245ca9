/*
 * Reads and deletes the pallet detail rows of one consignment in a single table. Every query is
 * scoped by company id plus either a consignment barcode or a consignment id. Each method builds
 * its own parameterised command and disposes it when done. The read hands the command to the base
 * class's Fill to build the typed collection.
 */
using System.Data;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks.Pallex
{
	public class ConsignmentPalletDetailsCollection : BaseObjectCollection<ConsignmentPalletDetails>
	{
		/// <summary>
		/// Both filters must match, so the same barcode under another company is not returned.
		/// </summary>
		public static ConsignmentPalletDetailsCollection Fill(int companyId, string consignmentBarcode)
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create())
			{
				// The NOLOCK hint reads without waiting on shared locks, so concurrent writers to
				// the table do not block this read.
				dbCommand.CommandText = "SELECT * FROM TMS_PallexConsignmentPalletDetails WITH(NOLOCK) WHERE CompanyId = @CompanyId AND ConsignmentBarcode = @ConsignmentBarcode";
				
				DatabaseCommand.Add(dbCommand.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
				DatabaseCommand.Add(dbCommand.Parameters, "@ConsignmentBarcode", SqlDbType.NVarChar, 16).Value = consignmentBarcode;

				return Fill<ConsignmentPalletDetailsCollection>(dbCommand);
			}
		}

		/// <summary>
		/// Removes every matching row in one statement; the number of rows deleted is not checked.
		/// </summary>
		[System.Obsolete("Dont seem to get the barcodes and that back.")]
		public static void ClearForBarcode(int companyId, string consignmentBarcode)
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create())
			{
				dbCommand.CommandText = "DELETE FROM TMS_PallexConsignmentPalletDetails WHERE CompanyId = @CompanyId AND ConsignmentBarcode = @ConsignmentBarcode";
				
				DatabaseCommand.Add(dbCommand.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
				DatabaseCommand.Add(dbCommand.Parameters, "@ConsignmentBarcode", SqlDbType.NVarChar, 16).Value = consignmentBarcode;

				DatabaseCommand.ExecuteNonQuery(dbCommand, null);
			}
		}

		/// <summary>
		/// Works like the barcode delete but is keyed on the consignment id, sent as a 14-character
		/// parameter rather than 16.
		/// </summary>
		public static void ClearForConsignmentId(int companyId, string consignmentId)
		{
			using (IDbCommand dbCommand = DatabaseCommand.Create())
			{
				dbCommand.CommandText = "DELETE FROM TMS_PallexConsignmentPalletDetails WHERE CompanyId = @CompanyId AND ConsignmentId = @ConsignmentId";
				
				DatabaseCommand.Add(dbCommand.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;
				DatabaseCommand.Add(dbCommand.Parameters, "@ConsignmentID", SqlDbType.NVarChar, 14).Value = consignmentId;

				DatabaseCommand.ExecuteNonQuery(dbCommand, null);
			}
		}
	}
}
