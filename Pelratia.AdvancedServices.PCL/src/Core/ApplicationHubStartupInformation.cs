/*
 * Carries the driver, vehicle, job status, department, reporting group and feed collections
 * delivered at application hub startup, and writes them to the local database on save. Each
 * collection is a change-notifying property whose setter stores a new value only when
 * OnPropertyChanging accepts it, then validates it and announces the change. Save first runs the
 * base save, then takes one of two paths. When ObjectsCompressed is set, it reads each collection
 * as XML and rewrites the matching table inside one transaction; otherwise it calls RefreshCache
 * on each collection that is present. Failures are logged and rethrown.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Linq;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.TrackerConfiguration;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
namespace Pelratia.AdvancedServices.Core
{
	public class ApplicationHubStartupInformation : MobileStartupInformationBase
	{
		#region Public Property
		private DriverCollection driverCollection;
		public DriverCollection DriverCollection
		{
			get
			{
				return driverCollection;
			}
			set
			{
				// OnPropertyChanging receives the old and new values. When it returns false, the
				// field keeps its old value and no validation or notification happens. Validation
				// runs before the change is announced, and every property in this class follows
				// that same order.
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
			get
			{
				return vehicleCollection;
			}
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

		private JobStatusCollection jobStatusCollection;
		public JobStatusCollection JobStatusCollection
		{
			get
			{
				return jobStatusCollection;
			}
			set
			{
				if (OnPropertyChanging(jobStatusCollection, value))
				{
					jobStatusCollection = value;
					OnValidateProperty("JobStatusCollection");
					OnPropertyChanged("JobStatusCollection");
				}
			}
		}


		private DepartmentCollection departmentCollection;
		public DepartmentCollection DepartmentCollection
		{
			get
			{
				return departmentCollection;
			}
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

		private ReportingGroupCollection reportingGroupsCollection;
		public ReportingGroupCollection ReportingGroupCollection
		{
			get
			{
				return reportingGroupsCollection;
			}
			set
			{
				if (OnPropertyChanging(reportingGroupsCollection, value))
				{
					reportingGroupsCollection = value;
					OnValidateProperty("ReportingGroupCollection");
					OnPropertyChanged("ReportingGroupCollection");
				}
			}
		}

		private RSSFeedCollection rSSFeedCollection;
		public RSSFeedCollection RSSFeedCollection
		{
			get
			{
				return rSSFeedCollection;
			}
			set
			{
				if (OnPropertyChanging(rSSFeedCollection, value))
				{
					rSSFeedCollection = value;
					OnValidateProperty("RSSFeedCollection");
					OnPropertyChanged("RSSFeedCollection");
				}
			}
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Runs the base save first, so whatever it persists is written before any collection is
		/// stored. The two paths after it are alternatives and never both run.
		/// </summary>
		public override void Save()
		{
			try
			{
				base.Save();
				// ObjectsCompressed comes from the base class and chooses between rewriting tables
				// from stored XML and refreshing caches from the in-memory collections.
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
				// Any failure from either path, including one already rolled back in
				// SaveWithCompression, is written to the error log and then rethrown to the
				// caller.
				ErrorLogger.WriteLog(ex);
				throw ex;
			}
		}

		/// <summary>
		/// Refreshes the cache of each collection that was set. A null collection is skipped, so a
		/// payload without drivers, for example, leaves the driver cache unrefreshed.
		/// </summary>
		private void SaveWithObjects()
		{
			if (vehicleCollection != null)
			{
				vehicleCollection.RefreshCache();
			}

			if (driverCollection != null)
			{
				driverCollection.RefreshCache();
			}

			if (rSSFeedCollection != null)
			{
				rSSFeedCollection.RefreshCache();
			}

			if (jobStatusCollection != null)
			{
				jobStatusCollection.RefreshCache();
			}

			if (reportingGroupsCollection != null)
			{
				reportingGroupsCollection.RefreshCache();
			}

			if (departmentCollection != null)
			{
				departmentCollection.RefreshCache();
			}
		}

		/// <summary>
		/// Writes up to six local tables from XML held on the base object, all in one transaction.
		/// Either all the writes commit together or, on any exception, all are rolled back.
		/// </summary>
		private void SaveWithCompression()
		{
			// The using block disposes the coordinator even when an exception escapes; Finish in
			// the finally block runs before that.
			using (TransactionCoordinator transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
			{
				try
				{
                    transactionCoordinator.BeginTransaction();
					// nameof passes the property name as the key, so renaming a property changes
					// which compressed entry is looked up. A null result means there is no data
					// for that collection, and its table is skipped.
					XElement citems = GetXmlFromCompressedObjects(nameof(JobStatusCollection));

                    if (citems != null)
                    {
                        // Commit receives the XML, the INSERT prefix with its column list, a
                        // function that builds values through GenerateInsert, the table's clear
                        // command and the open transaction. The column list and the generated
                        // values pair up by position, so a column added to one must be added to
                        // the other in the same place.
                        SqlHelper.Commit(citems, "INSERT INTO JB_Statuses (ID, CompanyID, StatusCode, StatusExtra, Description, DisplayOrder, Conformance, MapImagePath, AlternateImagePath, SetLatestStatus, GE_SuppressStatus, StageOnePickedUp, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString, RequiresConformance, AvailableToSubcontractors, IsCompleteStatus, ProofDocumentRequired, AvailableToDriver, RequiresBarcodeScanning, RequiresAssetScanning, ReceiptAvailable, RequiresQuestionnaire, ReferenceOneLabel, ReferenceOneDataType, ReferenceTwoLabel, ReferenceTwoDataType, CollectTrailerInformation, RequiresDeliveryAddress, CollectVehicleInformation, CollectJobAttachments) VALUES ",
                                                 x => JobStatus.GenerateInsert(x),
                                                 JobStatus.ClearTableCommand(),
                                                 transactionCoordinator.Transaction,
                                                 true);
                    }

					XElement vitems = GetXmlFromCompressedObjects(nameof(VehicleCollection));

					if (vitems != null)
					{
                        // Same pattern for vehicles; a missing vehicle entry leaves the Vehicles
                        // table untouched by this method while the other tables are still written.
                        SqlHelper.Commit(vitems, "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ",
                                        x => Vehicle.GenerateInsert(x),
                                        Vehicle.ClearTableCommand(),
                                        transactionCoordinator.Transaction,
                                        true);
					}

                    XElement ditems = GetXmlFromCompressedObjects(nameof(DriverCollection));

                    if(ditems != null)
                    {
                        SqlHelper.Commit(ditems, "INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)VALUES ",
                                         x => Driver.GenerateInsert(x),
                                         Driver.ClearTableCommand(),
                                         transactionCoordinator.Transaction,
                                         true);
                    }

                    XElement fitems = GetXmlFromCompressedObjects(nameof(RSSFeedCollection));

                    if(fitems != null)
                    {
                        SqlHelper.Commit(fitems, "INSERT INTO RSSFeeds (ID, CompanyID, Description, FeedURL, Locale, LocalURL, Source, FeedData, DateTimeUpdated, PDADescription, IsMapEnabled, IsSelectedFeed) VALUES ",
                                         x => RSSFeed.GenerateInsert(x),
                                         RSSFeed.ClearTableCommand(),
                                         transactionCoordinator.Transaction,
                                         true);
                    }

                    XElement gitems = GetXmlFromCompressedObjects(nameof(ReportingGroupCollection));

                    if(gitems != null)
                    {
                        SqlHelper.Commit(gitems, "INSERT INTO ReportingGroups (ID, CompanyID, GroupType, Name, IDCollectionAsString)VALUES ",
                                         x => ReportingGroup.GenerateInsert(x),
                                         ReportingGroup.ClearTableCommand(),
                                         transactionCoordinator.Transaction,
                                         true);
                    }

                    XElement ditems2 = GetXmlFromCompressedObjects(nameof(DepartmentCollection));

                    if(ditems2 != null)
                    {
                        SqlHelper.Commit(ditems2, "INSERT INTO TR_Departments (Id, CompanyId, Name, LastAmended, LastAmendedByUserId)VALUES ",
                                         x => Department.GenerateInsert(x),
                                         Department.ClearTableCommand(),
                                         transactionCoordinator.Transaction,
                                         true);
                    }
					// Reached only when every collection that was present was written without an
					// exception.
					transactionCoordinator.Commit();
				}
				catch (Exception ex)
				{
					// Undoes everything written in this transaction, including tables written
					// earlier in the method, before rethrowing to Save.
					transactionCoordinator.Rollback();
					throw ex;
				}
				finally
				{
					// Runs after a commit or a rollback alike.
					transactionCoordinator.Finish();
				}
			}
		}
		#endregion
	}
}
