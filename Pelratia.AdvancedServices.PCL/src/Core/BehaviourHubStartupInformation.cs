/*
 * Holds the behaviour-related collections (drivers, vehicles, departments, reporting groups,
 * performance matrices and peer groups) and saves them after the base save. Save runs base.Save
 * first, then picks one of two paths on the inherited ObjectsCompressed flag. The object path asks
 * each loaded collection to refresh its cache. The compressed path pulls each collection back out
 * as XML and writes it to the database table by table inside one transaction. Both paths handle
 * the collections in the same order, peer groups first and drivers last, and skip any collection
 * that is absent; a failure is logged and rethrown to the caller.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Behaviour.Settings;
namespace Pelratia.AdvancedServices.Core
{
    public class BehaviourHubStartupInformation : MobileStartupInformationBase
    {
        private DriverCollection driverCollection;
        /// <summary>
        /// Each collection property uses the same setter pattern: the field changes only when
        /// OnPropertyChanging returns true, and validation runs before the change notification is
        /// raised. A null value is accepted here, and both save paths treat a null collection as
        /// nothing to save.
        /// </summary>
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

        private VehicleCollection vehicleCollection;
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

        private DepartmentCollection departmentCollection;
        public DepartmentCollection DepartmentCollection
        {
            get { return departmentCollection; }
            set
            {
                if (OnPropertyChanging(departmentCollection, value))
                {
                    departmentCollection = value;
                    OnValidateProperty("DepartmentCollection");
                    OnPropertyChanged("DepartmentCollection");
                }
            }
        }

        private ReportingGroupCollection reportingGroupCollection;
        public ReportingGroupCollection ReportingGroupCollection
        {
            get { return reportingGroupCollection; }
            set
            {
                if (OnPropertyChanging(reportingGroupCollection, value))
                {
                    reportingGroupCollection = value;
                    OnValidateProperty("ReportingGroupCollection");
                    OnPropertyChanged("ReportingGroupCollection");
                }
            }
        }

        private PerformanceMatrixCollection performanceMatrixCollection;
        public PerformanceMatrixCollection PerformanceMatrixCollection
        {
            get { return performanceMatrixCollection; }
            set
            {
                if (OnPropertyChanging(performanceMatrixCollection, value))
                {
                    performanceMatrixCollection = value;
                    OnValidateProperty("PerformanceMatrixCollection");
                    OnPropertyChanged("PerformanceMatrixCollection");
                }
            }
        }

        private PeerGroupCollection peerGroupCollection;
        public PeerGroupCollection PeerGroupCollection
        {
            get { return peerGroupCollection; }
            set
            {
                if (OnPropertyChanging(peerGroupCollection, value))
                {
                    peerGroupCollection = value;
                    OnValidateProperty("PeerGroupCollection");
                    OnPropertyChanged("PeerGroupCollection");
                }
            }
        }




        /// <summary>
        /// base.Save runs before this class's own work, so if the base save throws, neither branch
        /// below runs. Any exception from either stage is written to ErrorLogger and then rethrown.
        /// </summary>
        public override void Save()
        {
            try
            {
                base.Save();

                // ObjectsCompressed is inherited state that decides whether the collections are
                // saved from their in-memory objects or from the compressed XML form; only one of
                // the two paths runs per call.
                if (ObjectsCompressed)
                {
                    SaveWithCompression();
                }
                else
                {
                    SaveWithObjects();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Reads the private fields rather than the properties, so no setter logic runs. Each
        /// non-null collection gets RefreshCache in the order peer group, matrix, reporting group,
        /// department, vehicle, driver, and a null one is skipped without error.
        /// </summary>
        private void SaveWithObjects()
        {
            if (peerGroupCollection != null)
                peerGroupCollection.RefreshCache();
            if (performanceMatrixCollection != null)
                performanceMatrixCollection.RefreshCache();
            if (reportingGroupCollection != null)
                reportingGroupCollection.RefreshCache();
            if (departmentCollection != null)
                departmentCollection.RefreshCache();
            if (vehicleCollection != null)
                vehicleCollection.RefreshCache();
            if (driverCollection != null)
                driverCollection.RefreshCache();
        }

        /// <summary>
        /// Writes every compressed collection inside a single transaction. tc.Commit is reached
        /// only if all the table writes succeed, any exception rolls the transaction back and is
        /// rethrown, and Finish runs on both outcomes before the coordinator is disposed.
        /// </summary>
        private void SaveWithCompression()
        {
            using (TransactionCoordinator tc = TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    tc.BeginTransaction();

                    // GetXmlFromCompressedObjects is called with the collection's name, and a null
                    // result means that table is left untouched rather than cleared. Each
                    // top-level Commit call gets the SQL insert prefix, a per-item insert
                    // generator, the type's ClearTableCommand and the shared transaction.
                    XElement peerGroupCollectionElement = GetXmlFromCompressedObjects("PeerGroupCollection");
                    if (peerGroupCollectionElement != null)
                    {
                        SqlHelper.Commit(peerGroupCollectionElement, @"INSERT INTO TR_DriverPeerGroup (ID, CompanyID, Title, EnableDriversToViewOtherDriversInGroup, PerformanceMatrixID) VALUES ", item => PeerGroup.GenerateInsert(item), PeerGroup.ClearTableCommand(), tc.Transaction, true);
                    }

                    XElement performanceMatrixCollectionElement = GetXmlFromCompressedObjects("PerformanceMatrixCollection");
                    if (performanceMatrixCollectionElement != null)
                    {
                        SqlHelper.Commit(performanceMatrixCollectionElement, @"INSERT INTO TR_PerformanceMatrices( ID, CompanyID, MatrixCode, MatrixDescription, MatrixTemplateID, OverallTotalColour, OverallTarget) VALUES ", item => PerformanceMatrix.GenerateInsert(item), PerformanceMatrix.ClearTableCommand(), tc.Transaction, true);
                        // These two flags make sure only the first Commit for each child table is
                        // handed that table's ClearTableCommand; every later call gets an empty
                        // string in its place. first covers columns and grade bands and flips
                        // after the first matrix. firstRange covers ranges and flips after the
                        // first column, and because it is declared outside both loops it stays
                        // false across matrices. Example: if matrix A has two columns and matrix B
                        // has one, A's columns, A's bands and the ranges of A's first column get
                        // the clear command. B's columns and bands, and the ranges of A's second
                        // column and of B's column, get the empty string.
                        Boolean first = true;
                        Boolean firstRange = true;
                        foreach (XElement performanceMatrixElement in performanceMatrixCollectionElement.Elements("PerformanceMatrix"))
                        {
                            if (first)
                            {
                                SqlHelper.Commit(performanceMatrixElement.Element("MatrixColumnCollection"), @"INSERT INTO TR_PerformanceMatrixColumns ( ID, MatrixID, MatrixColumnID, Description, PerformanceIndicatorNumber, BandAffected, RangeDirection, ColumnColour, Target, DisplayOrder) VALUES ", item => MatrixColumn.GenerateInsert(item), MatrixColumn.ClearTableCommand(), tc.Transaction, true);
                                SqlHelper.Commit(performanceMatrixElement.Element("MatrixGradeBandCollection"), @"INSERT INTO TR_PerformanceMatrixGradeBands (ID, MatrixID, Threshold, Grade, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString) VALUES ", item => MatrixGradeBand.GenerateInsert(item), MatrixGradeBand.ClearTableCommand(), tc.Transaction, true);
                            }
                            else
                            {
                                SqlHelper.Commit(performanceMatrixElement.Element("MatrixColumnCollection"), @"INSERT INTO TR_PerformanceMatrixColumns ( ID, MatrixID, MatrixColumnID, Description, PerformanceIndicatorNumber, BandAffected, RangeDirection, ColumnColour, Target, DisplayOrder) VALUES ", item => MatrixColumn.GenerateInsert(item), "", tc.Transaction, true);
                                SqlHelper.Commit(performanceMatrixElement.Element("MatrixGradeBandCollection"), @"INSERT INTO TR_PerformanceMatrixGradeBands (ID, MatrixID, Threshold, Grade, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString) VALUES ", item => MatrixGradeBand.GenerateInsert(item), "", tc.Transaction, true);
                            }
                            first = false;
                            // Each PerformanceMatrix element must carry a MatrixColumnCollection
                            // element. Without it, Element returns null, calling Elements on null
                            // throws, and the catch below rolls the whole transaction back.
                            foreach (XElement matricColumnElement in performanceMatrixElement.Element("MatrixColumnCollection").Elements("MatrixColumn"))
                            {
                                if (firstRange)
                                {
                                    SqlHelper.Commit(matricColumnElement.Element("RangeCollection"), @"INSERT INTO TR_PerformanceMatrixColumnRanges (ID, MatrixID, PerformanceMatrixColumnsID, Range, Weight) VALUES ", item => MatrixColumnRange.GenerateInsert(item), MatrixColumnRange.ClearTableCommand(), tc.Transaction, true);
                                }
                                else
                                {
                                    SqlHelper.Commit(matricColumnElement.Element("RangeCollection"), @"INSERT INTO TR_PerformanceMatrixColumnRanges (ID, MatrixID, PerformanceMatrixColumnsID, Range, Weight) VALUES ", item => MatrixColumnRange.GenerateInsert(item), "", tc.Transaction, true);
                                }
                                firstRange = false;
                            }
                        }
                    }

                    // Reporting groups, departments, vehicles and drivers follow the same
                    // single-table pattern as peer groups, and each is skipped when its XML
                    // element is null.
                    XElement reportingGroupCollectionElement = GetXmlFromCompressedObjects("ReportingGroupCollection");
                    if (reportingGroupCollectionElement != null)
                    {
                        SqlHelper.Commit(reportingGroupCollectionElement, @"INSERT INTO ReportingGroups (ID, CompanyID, GroupType, Name, IDCollectionAsString)VALUES ", item => ReportingGroup.GenerateInsert(item), ReportingGroup.ClearTableCommand(), tc.Transaction, true);
                    }

                    XElement departmentCollectionElement = GetXmlFromCompressedObjects("DepartmentCollection");
                    if (departmentCollectionElement != null)
                    {
                        SqlHelper.Commit(departmentCollectionElement, @"INSERT INTO TR_Departments (Id, CompanyId, Name, LastAmended, LastAmendedByUserId)VALUES ", item => Department.GenerateInsert(item), Department.ClearTableCommand(), tc.Transaction, true);
                    }

                    XElement vehicleCollectionElement = GetXmlFromCompressedObjects("VehicleCollection");
                    if (vehicleCollectionElement != null)
                    {
                        SqlHelper.Commit(vehicleCollectionElement, @"INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ", item => Vehicle.GenerateInsert(item), Vehicle.ClearTableCommand(), tc.Transaction, true);
                    }

                    XElement driverCollectionElement = GetXmlFromCompressedObjects("DriverCollection");
                    if (driverCollectionElement != null)
                    {
                        SqlHelper.Commit(driverCollectionElement, @"INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)VALUES ", item => Driver.GenerateInsert(item), Driver.ClearTableCommand(), tc.Transaction, true);
                    }
                    tc.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback is issued before rethrowing, so tables written earlier in this call
                    // are not left committed; Save then logs the exception.
                    tc.Rollback();
                    throw ex;
                }
                finally
                {
                    tc.Finish();
                }
            }
        }


    }
}
