/*
 * Extends the mobile startup bundle with vehicle and driver collections and saves them after the
 * shared data. Save runs the base save first. Then, on the same ObjectsCompressed flag, it either
 * refreshes the two collection caches or decompresses their entries from CompressedObjects and
 * bulk-inserts them in a transaction of its own. Any failure is logged and rethrown.
 */
using System;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
    public class MtSmartStartupInformation : MobileStartupInformationBase
    {

        private VehicleCollection vehicleCollection;
        private DriverCollection driverCollection;

        public VehicleCollection VehicleCollection
        {
            get { return vehicleCollection; }
            set
            {
                if (OnPropertyChanging(vehicleCollection, value))
                {
                    vehicleCollection = value;
                    OnValidateProperty("VehicleCollection");
                    OnPropertyChanged("VehicleCollection");
                }
            }
        }

        public DriverCollection DriverCollection
        {
            get { return driverCollection; }
            set
            {
                if (OnPropertyChanging(driverCollection, value))
                {
                    driverCollection = value;
                    OnValidateProperty("DriverCollection");
                    OnPropertyChanged("DriverCollection");
                }
            }
        }

        /// <summary>
        /// Because base.Save runs first, a failure there stops vehicles and drivers from being
        /// written. A failure here leaves the base data already committed, since the two compressed
        /// paths use separate transactions.
        /// </summary>
        public override void Save()
        {
            try
            {
                base.Save();

                if (ObjectsCompressed)
                    SaveWithCompression();
                else
                    SaveWithObjects();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// These private methods sit beside the base class's private ones of the same name. They do
        /// not replace them, and both run on a save.
        /// </summary>
        private void SaveWithObjects()
        {
            // Unlike the base collections, either collection here may be null and is then skipped.
            if (vehicleCollection != null)
                vehicleCollection.RefreshCache();

            if (driverCollection != null)
                driverCollection.RefreshCache();
        }

        /// <summary>
        /// Vehicles and drivers are written in one transaction, so a failure in the drivers insert
        /// also undoes the vehicles insert. A key missing from CompressedObjects means no Commit
        /// call is made for that table.
        /// </summary>
        private void SaveWithCompression()
        {
            using (var transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    transactionCoordinator.BeginTransaction();

                    System.Xml.Linq.XElement xmlVehicleCollection = GetXmlFromCompressedObjects("VehicleCollection");
                    if (xmlVehicleCollection != null)
                    {
                        SqlHelper.Commit(xmlVehicleCollection,
                            "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ",
                            Vehicle.GenerateInsert,
                            Vehicle.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    System.Xml.Linq.XElement xmlDriverCollection = GetXmlFromCompressedObjects("DriverCollection");
                    if (xmlDriverCollection != null)
                    {
                        SqlHelper.Commit(xmlDriverCollection,
                            "INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)VALUES ",
                            Driver.GenerateInsert,
                            Driver.ClearTableCommand(),
                            transactionCoordinator.Transaction, true);
                    }

                    transactionCoordinator.Commit();
                }
                catch (Exception ex)
                {
                    transactionCoordinator.Rollback();
                    throw ex;
                }
                finally
                {
                    transactionCoordinator.Finish();
                }
            }
        }
    }
}
