/*
 * Loads vehicles from the local Vehicles table and rebuilds that table from XML. The static
 * readers query the table, sort or filter in memory, and in the fleet-ordered variants insert a
 * header entry before each fleet group. Bulk loading needs an order of calls: BeginBulkInsert
 * joins a transaction and resets a shared text buffer, BulkInsert appends one value tuple per XML
 * vehicle, and BulkCommit clears the table and runs the batched INSERT. The buffer and the
 * first-insert flag are the state that carries across these calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Security;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Vehicles
{
	public class VehicleCollection : BaseObjectCollection<Vehicle>
	{
		public VehicleCollection()
		{
		}

		/// <summary>
		/// Returns every vehicle ordered by fleet name and then registration, optionally leaving
		/// out the archived fleet.
		/// </summary>
		public static VehicleCollection Fill(bool includeArchivedFleet)
		{
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "SELECT * FROM Vehicles ";

				if (!includeArchivedFleet)
				{
					cmd.CommandText += " WHERE FleetName <> @ArchivedGroupName " ;
					// The parameter holds whatever IEncryptionManager.Encrypt returns for the
					// text, so only rows whose FleetName holds that same encrypted form are
					// excluded.
					DatabaseCommand.Add(cmd.Parameters, "@ArchivedGroupName", SqlDbType.NVarChar, 50).Value =
						DependencyService.Get<IEncryptionManager>().Encrypt("Archived");
				}

				cmd.CommandText += " ORDER BY FleetName ASC, Registration ASC";

				return Fill<VehicleCollection>(cmd);
			}
		}

		/// <summary>
		/// Builds a flat list for grouped display. Vehicles are sorted in memory by group name,
		/// then by registration. Before the first vehicle of each group, a header Vehicle is
		/// inserted with IsFleet true, the group's Id and the group name placed in Registration.
		/// For example, groups A with v1 and v2, and B with v3, give A-header, v1, v2, B-header,
		/// v3.
		/// </summary>
		public static VehicleCollection VehicleCollectionInFleetOrder()
		{
			VehicleCollection temp;
			VehicleCollection coll=new VehicleCollection();
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				cmd.CommandText = "SELECT * FROM Vehicles ";
				temp = new VehicleCollection();
				temp.AddRange(
					Fill<VehicleCollection>(cmd, false)
						.OrderBy(x => x.FleetGroup.GroupName)
						.ThenBy(x => x.Registration));
			}

			// Starts as empty text, so a leading group whose name is also empty gets no header.
			var lastGroupName = "";
			foreach (var item in temp)
			{
				if (item.FleetGroup.GroupName != lastGroupName)
				{
					var colItem = new Vehicle {Id = item.FleetGroup.Id, Registration = item.FleetGroup.GroupName, IsFleet = true};
					coll.Add(colItem);
				}
				lastGroupName = item.FleetGroup.GroupName;
				coll.Add(item);
			}
			return coll;
		}

		/// <summary>
		/// Same grouping as the overload above, restricted by vehicleType: 1 keeps non-trailers, 2
		/// keeps trailers, and any other value keeps all vehicles.
		/// </summary>
		public static VehicleCollection VehicleCollectionInFleetOrder(int vehicleType)
		{
			VehicleCollection temp;
			VehicleCollection coll = new VehicleCollection();
			using (IDbCommand cmd = DatabaseCommand.Create())
			{
				switch (vehicleType)
				{
					case 1:
						cmd.CommandText = "SELECT * FROM Vehicles where IsTrailer = 0 ";
						break;
					case 2:
						cmd.CommandText = "SELECT * FROM Vehicles where IsTrailer = 1 ";
						break;
					default:
						cmd.CommandText = "SELECT * FROM Vehicles ";
						break;
				}
				
				temp = new VehicleCollection();
				temp.AddRange(
					Fill<VehicleCollection>(cmd, false)
						.OrderBy(x => x.FleetGroup.GroupName)
						.ThenBy(x => x.Registration));
			}

			var lastGroupName = "";
			foreach (var item in temp)
			{
				if (item.FleetGroup.GroupName != lastGroupName)
				{
					var colItem = new Vehicle { Id = item.FleetGroup.Id, Registration = item.FleetGroup.GroupName, IsFleet = true };
					coll.Add(colItem);
				}
				lastGroupName = item.FleetGroup.GroupName;
				coll.Add(item);
			}
			return coll;
		}

		/// <summary>
		/// Keeps the non-archived vehicles that are not headers and whose CheckState is true.
		/// </summary>
		public static VehicleCollection SelectedVehicleCollection()
		{
			VehicleCollection coll = new VehicleCollection();

			foreach (var item in Fill(false))
			{
				if (!item.IsFleet)
				{
					if (item.CheckState == true)
					{
						coll.Add(item);
					}
				}
			}
			return coll;
		}


		/// <summary>
		/// Deletes every row in Vehicles within this collection's Transaction; BulkCommit(true)
		/// relies on this to replace the table.
		/// </summary>
		public override void ClearCache()
		{
			using (IDbCommand command = DatabaseCommand.Create())
			{
				command.CommandText = "DELETE FROM Vehicles;";
				DatabaseCommand.ExecuteNonQuery(command,Transaction);
			}
		}

		/// <summary>
		/// Accumulates value tuples between BeginBulkInsert and BulkCommit; it is null until
		/// BeginBulkInsert runs.
		/// </summary>
		private StringBuilder vehicleSql;
		private bool isFirstInsert = true;

		/// <summary>
		/// Must be called before BulkInsert or BulkCommit. Calling it again discards any tuples not
		/// yet committed.
		/// </summary>
		public void BeginBulkInsert(IDbTransaction transaction)
		{
			AddToTransaction(transaction);
			isFirstInsert = true;
			vehicleSql = new StringBuilder();
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted SQL literal; for example,
		/// O'Brien becomes O''Brien. A null result concatenates as empty text, giving ''.
		/// </summary>
		private static string Escape(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Adds one "(...)" value tuple, separated from the previous one by RowSeparator, which
		/// BulkCommit splits on.
		/// </summary>
		public void BulkInsert(XElement vehicle)
		{
			// The first tuple gets no separator, so splitting three tuples "(a)S(b)S(c)" yields
			// exactly three items and no empty leading one.
			if (!isFirstInsert)
				vehicleSql.Append(SqlHelper.RowSeparator);
			isFirstInsert = false;

			// The value order must match the column list in BulkCommit. Bool values are written as
			// their string form, for example 'True'.
			vehicleSql.Append("("
																 + "'" + DataField.GetValue<Int64>((vehicle.Element("ID")), true) + "'"
																 + ",'" + Escape(DataField.GetValue<string>((vehicle.Element("Registration")), true)) + "'" // Registration
																 + ",'" + Escape(DataField.GetValue<string>((vehicle.Element("Description")), true)) + "'" // Description
																 + ",'" + DataField.GetValue<bool>((vehicle.Element("IsTrailer")), true) + "'" // IsTrailer
																 + ",'" + DataField.GetValue<Int64>((vehicle.Element("FleetGroup").Element("Id")), true) + "'" // FleetId
																 + ",'" + Escape(DataField.GetValue<string>((vehicle.Element("FleetGroup").Element("GroupName")), true)) + "'" // FleetName
																 + ",'" + DataField.GetValue<bool>((vehicle.Element("CheckState")), true) + "'" // CheckState
																 + ",'" + DataField.GetValue<bool>((vehicle.Element("LocationHistoryCheckState")), true) + "'" // LocationHistoryCheckState
																 + ",'" + DataField.GetValue<bool>((vehicle.Element("IsConfiguredForTachoIntegration")), true) + "'" // IsMt2Tracked
																 + ",'" + Escape(DataField.GetValue<string>((vehicle.Element("TrackingBoxSerialNumber")), true)) + "'" // TrackingBoxSerialNumber
																 + ",'" + Escape(DataField.GetValue<string>((vehicle.Element("IMEI")), true)) + "'" // IMEI
                                 + ",'" + Escape(DataField.GetValue<string>((vehicle.Element("SimNumber")), true)) + "'" // SimNumber
																 + ",'" + DataField.GetValue<bool>((vehicle.Element("IsConfiguredForTachoIntegration")), true) + "'" // IsConfiguredForTachoIntegration
                                 + ",'" + Escape(DataField.GetValue<string>((vehicle.Element("Telephone")), true)) + "'" // TelephoneNumber
                                 + ",'" + DataField.GetValue<bool>((vehicle.Element("LicensedForSmartPhoneTracking")), true) + "'" // LicensedForSmartPhoneTracking
                                 + ",'" + DataField.GetValue<bool>((vehicle.Element("LicensedForSmartPhoneManifests")), true) + "'" // LicensedForSmartPhoneManifests

                                 + ",'" + Escape(DataField.GetValue<string>((vehicle.Element("Depot")), true)) + "'" // Depot


															   + ")");
		}

		public void BulkCommit()
		{
			BulkCommit(true);
		}

		/// <summary>
		/// ClearCache runs before the insert, so with clearCache true and no tuples buffered the
		/// table ends up empty.
		/// </summary>
		public void BulkCommit(bool clearCache)
		{
			if (clearCache)
				ClearCache();

			using (var command = DatabaseCommand.Create())
			{
				if (vehicleSql.Length > 0)
				{
					// GenerateInsertBlocks receives one string per tuple, obtained by splitting on
					// the same RowSeparator that BulkInsert writes.
					command.CommandText += SqlHelper.GenerateInsertBlocks("INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ", vehicleSql.ToString().Split(SqlHelper.RowSeparator))
				   + ";";
				}

				// Skips execution when nothing was buffered and no command text was produced.
				if (!string.IsNullOrEmpty(command.CommandText))
				{
					DatabaseCommand.ExecuteNonQuery(command, Transaction);
				}
			}

		}
	}
}
