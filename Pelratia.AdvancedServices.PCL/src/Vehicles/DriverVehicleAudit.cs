/*
 * Records which driver is attached to which unit (vehicle or trailer) through which device, with
 * login state and UTC login and logout times, and stores those records in the DriverVehicleAudit
 * table. Save adds rows, inserting a new one on every call, and LoadFromReader fills an object
 * when the inherited Fetch helper reads a row back. The fetch and delete helpers tell vehicles
 * from trailers by joining UnitID to the Vehicles table on its IsTrailer flag, so a unit with no
 * Vehicles row is invisible to them. Each static helper has an overload taking a transaction, and
 * the parameterless ones pass null.
 */
using System;
using System.Data;
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class DriverVehicleAudit : CompanyDataObject
    {
        private long driverId = 0;
        private bool isLoggedIn = false;
        private long unitId = 0;
        private string deviceSerial = "";
        private DateTime? lastLoggedIn = null;
        private DateTime? lastLoggedOut = null;

        public long DriverId
        {
            get { return driverId; }
            set
            {
                // Each setter in this class follows one pattern: the value is stored only when
                // OnPropertyChanging accepts it, then OnValidateProperty and OnPropertyChanged run
                // in that order with the property name; if OnPropertyChanging returns false,
                // nothing changes and nothing is raised.
                if (OnPropertyChanging(driverId, value))
                {
                    driverId = value;
                    OnValidateProperty("DriverId");
                    OnPropertyChanged("DriverId");
                }
            }
        }

        public bool IsLoggedIn
        {
            get { return isLoggedIn; }
            set
            {
                if (OnPropertyChanging(isLoggedIn, value))
                {
                    isLoggedIn = value;
                    OnValidateProperty("IsLoggedIn");
                    OnPropertyChanged("IsLoggedIn");
                }
            }
        }

        public long UnitId
        {
            get { return unitId; }
            set
            {
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        public string DeviceSerial
        {
            get { return deviceSerial; }
            set
            {
                if (OnPropertyChanging(deviceSerial, value))
                {
                    deviceSerial = value;
                    OnValidateProperty("DeviceSerial");
                    OnPropertyChanged("DeviceSerial");
                }
            }
        }

        public DateTime? LastLoggedIn
        {
            get { return lastLoggedIn; }
            set
            {
                if (OnPropertyChanging(lastLoggedIn, value))
                {
                    lastLoggedIn = value;
                    OnValidateProperty("LastLoggedIn");
                    OnPropertyChanged("LastLoggedIn");
                }
            }
        }

        public DateTime? LastLoggedOut
        {
            get { return lastLoggedOut; }
            set
            {
                if (OnPropertyChanging(lastLoggedOut, value))
                {
                    lastLoggedOut = value;
                    OnValidateProperty("LastLoggedOut");
                    OnPropertyChanged("LastLoggedOut");
                }
            }
        }

        public DriverVehicleAudit() : base() { }

        /// <summary>
        /// Writes the backing fields directly for the audit's own columns, so loading a row runs no
        /// changing, validation or changed hooks for them; Id and CompanyId go through their
        /// inherited properties. The reader must expose every column named here, and the two UTC
        /// date columns map to the nullable LastLoggedIn and LastLoggedOut.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            this.Id = DataField.GetValue<long>(reader["ID"]);
            this.CompanyId = DataField.GetValue<int>(reader["CompanyID"]);
            this.driverId = DataField.GetValue<long>(reader["DriverID"]);
            this.unitId = DataField.GetValue<long>(reader["UnitID"]);
            this.deviceSerial = DataField.GetValue<string>(reader["DeviceSerialNumber"]);
            this.isLoggedIn  = DataField.GetValue<bool>(reader["IsLoggedIn"]);
            this.lastLoggedIn = DataField.GetValue<DateTime?>(reader["LastLoggedOnUTCDateTime"]);
            this.lastLoggedOut = DataField.GetValue<DateTime?>(reader["LastLoggedOutUTCDateTime"]);
        }



        public static DriverVehicleAudit FetchCurrentVehicle()
        {
            return FetchCurrentUnit(null, false);
        }

        public static DriverVehicleAudit FetchCurrentTrailer()
        {
            return FetchCurrentUnit(null, true);
        }

        public static DriverVehicleAudit FetchCurrentVehicle(IDbTransaction transaction)
        {
            return FetchCurrentUnit(transaction, false);
        }

        public static DriverVehicleAudit FetchCurrentTrailer(IDbTransaction transaction)
        {
            return FetchCurrentUnit(transaction, true);
        }

        /// <summary>
        /// Shared by the four public fetch overloads, which differ only in the transaction and
        /// isTrailer flag they pass.
        /// </summary>
        private static DriverVehicleAudit FetchCurrentUnit(IDbTransaction transaction, bool isTrailer)
        {
            using (var command = DatabaseCommand.Create())
            {
                // The WHERE test on V.IsTrailer is not true when the join finds no vehicle, so
                // audit rows for unknown units drop out. ORDER BY A.ID DESC with LIMIT 1 keeps
                // only the highest ID, the latest insert: with rows 3 (trailer), 5 (vehicle) and 7
                // (trailer), FetchCurrentTrailer yields row 7 and FetchCurrentVehicle yields row
                // 5.
                command.CommandText = "SELECT * FROM DriverVehicleAudit AS A LEFT OUTER JOIN Vehicles AS V ON A.UnitId = V.Id " +
                                      "WHERE V.IsTrailer = @IsTrailer ORDER BY A.ID DESC Limit 1";

                DatabaseCommand.Add(command.Parameters, "@IsTrailer", SqlDbType.Bit).Value = isTrailer;

                if (transaction == null)
                {
                    return Fetch<DriverVehicleAudit>(command);
                }
                else
                {
                    return Fetch<DriverVehicleAudit>(command, transaction);
                }
            }
        }


        public static void DeleteVehicleAudit()
        {
            DeleteAudit(null, false);
        }

        public static void LogoutAllAudits()
        {
            LogoutAllAudits(null);
        }

        /// <summary>
        /// Sets IsLoggedIn to 0 on every row in the table, across all companies and units, leaving
        /// the rows and their login and logout times in place.
        /// </summary>
        public static void LogoutAllAudits(IDbTransaction transaction)
        {
            
            using (var command = DatabaseCommand.Create())
            {
                command.CommandText = "UPDATE DriverVehicleAudit SET IsLoggedIn = 0";
                if(transaction != null)
                {
                    DatabaseCommand.ExecuteNonQuery(command, transaction);
                }
                else
                {
                    DatabaseCommand.ExecuteNonQuery(command, null);
                }
            }
        }

        public static void DeleteTrailerAudit()
        {
            DeleteAudit(null, true);
        }

        public static void DeleteVehicleAudit(IDbTransaction transaction)
        {
            DeleteAudit(transaction, false);
        }

        public static void DeleteTrailerAudit(IDbTransaction transaction)
        {
            DeleteAudit(transaction, true);
        }

        private static void DeleteAudit(IDbTransaction transaction, bool isTrailer)
        {
            using (var command = DatabaseCommand.Create())
            {
                // Matches on UnitID rather than row ID, so once an audit row of a unit joins to a
                // Vehicles row with the requested IsTrailer value, every audit row for that unit
                // is deleted. Example: unit 12 is a trailer with audit rows 4 and 9;
                // DeleteTrailerAudit removes both, while DeleteVehicleAudit leaves them.
                command.CommandText = "DELETE FROM DriverVehicleAudit WHERE UnitID IN ( " +
                                      "SELECT UnitID FROM DriverVehicleAudit AS A LEFT OUTER JOIN Vehicles AS V ON A.UnitId = V.Id " +
                                      "WHERE V.IsTrailer = @IsTrailer) ";

                DatabaseCommand.Add(command.Parameters, "@IsTrailer", SqlDbType.Bit).Value = isTrailer;

                DatabaseCommand.ExecuteNonQuery(command, transaction);
            }
        }


        /// <summary>
        /// Inserts a new row and never updates one, so calling Save twice on the same object
        /// creates two rows and leaves Id holding the second. The batch ends with SQLite's
        /// last_insert_rowid(), which equals the new ID because ID is declared INTEGER PRIMARY KEY,
        /// and ExecuteScalar returns it to set Id. The insert runs on the inherited Transaction.
        /// </summary>
        public override void Save()
        {
            try
            {
                using (var command = DatabaseCommand.Create())
                {
                    command.CommandText = "INSERT INTO DriverVehicleAudit (" +
                        "CompanyID, UnitID, DriverID, DeviceSerialNumber, IsLoggedIn, LastLoggedOnUTCDateTime, LastLoggedOutUTCDateTime" +
                        ")VALUES (" +
                        "@CompanyID, @UnitID, @DriverID, @DeviceSerialNumber, @IsLoggedIn, @LastLoggedOnUTCDateTime, @LastLoggedOutUTCDateTime" +
                        ");SELECT last_insert_rowid();";


                    DatabaseCommand.Add(command.Parameters, "@CompanyID", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(command.Parameters, "@UnitID", SqlDbType.BigInt).Value = this.unitId;
                    DatabaseCommand.Add(command.Parameters, "@DriverID", SqlDbType.BigInt).Value = this.driverId;
                    DatabaseCommand.Add(command.Parameters, "@DeviceSerialNumber", SqlDbType.VarChar, 255).Value = this.DeviceSerial;
                    DatabaseCommand.Add(command.Parameters, "@IsLoggedIn", SqlDbType.BigInt).Value = this.IsLoggedIn;
                    DatabaseCommand.Add(command.Parameters, "@LastLoggedOnUTCDateTime", SqlDbType.DateTime).Value = this.LastLoggedIn;
                    DatabaseCommand.Add(command.Parameters, "@LastLoggedOutUTCDateTime", SqlDbType.DateTime).Value = this.LastLoggedOut;

                    Id = DataField.GetValue<long>(DatabaseCommand.ExecuteScalar(command, base.Transaction));
                }
            }
            catch (Exception e)
            {
                // The failure is written to the application log before being rethrown, so callers
                // still receive the exception.
                Application.WriteLog(e);
                throw e;
            }
        }

        /// <summary>
        /// Returns SQL only, without running it. Every column except the two login times is NOT
        /// NULL, and IsLoggedIn is an INTEGER column, matching the 0 that LogoutAllAudits writes.
        /// </summary>
        public static string CreateTableCommand()
        {

            return "CREATE TABLE DriverVehicleAudit(" +
                                "ID INTEGER PRIMARY KEY NOT NULL," +
                                "CompanyID INTEGER NOT NULL," +
                                "UnitID INTEGER NOT NULL," +
                                "DriverID INTEGER NOT NULL," +
                                "DeviceSerialNumber VARCHAR(255) NOT NULL," +
                                "IsLoggedIn INTEGER NOT NULL," +
                                "LastLoggedOnUTCDateTime DATETIME," +
                                "LastLoggedOutUTCDateTime DATETIME" +

                                ")";
        }

        /// <summary>
        /// Removes every row for every company but keeps the table, with no unit-type filter as
        /// DeleteAudit has.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM DriverVehicleAudit";
        }
    }
}
