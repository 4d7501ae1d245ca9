using System;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core
{
	/// <summary>
	/// 	A <see cref="MobileStartupInformationBase" /> that will handle the storage of 
	/// 	objects relating to the Human Resources module of a mobile application.
	/// </summary>
	public class HumanResourcesStartupInformation : MobileStartupInformationBase
	{
		private ExpenseClaimCollection expenseClaims;
		private ExpenseDescriptionCollection expenseDescriptions;
		private LeaveDescriptionCollection leaveDescriptions;
		private Staff staff;
		private TimesheetActivityCollection timesheetActivities;
		private VehicleCollection vehicleCollection;
		private Driver driver;
		private CurrencyCollection currencyCollection;

		/// <summary>
		/// Property: The collection of <see cref="ExpenseClaim"/> that should be made available in LocalCache
		/// </summary>
		public ExpenseClaimCollection ExpenseClaims
		{
			get { return expenseClaims; }
			set
			{
				if (OnPropertyChanging(expenseClaims, value))
				{
					expenseClaims = value;
					OnValidateProperty("ExpenseClaims");
					OnPropertyChanged("ExpenseClaims");
				}
			}
		}
		/// <summary>
		/// Property: The collection of <see cref="ExpenseDescription"/> that should be made available in LocalCache
		/// </summary>
		public ExpenseDescriptionCollection ExpenseDescriptions
		{
			get { return expenseDescriptions; }
			set
			{
				if (OnPropertyChanging(expenseDescriptions, value))
				{
					expenseDescriptions = value;
					OnValidateProperty("ExpenseDescriptions");
					OnPropertyChanged("ExpenseDescriptions");
				}
			}
		}
		/// <summary>
		/// Property: The collection of <see cref="LeaveDescription"/> that should be made available in LocalCache
		/// </summary>
		public LeaveDescriptionCollection LeaveDescriptions
		{
			get { return leaveDescriptions; }
			set
			{
				if (OnPropertyChanging(leaveDescriptions, value))
				{
					leaveDescriptions = value;
					OnValidateProperty("LeaveDescriptions");
					OnPropertyChanged("LeaveDescriptions");
				}
			}
		}
		/// <summary>
		/// Property: The <see cref="Staff"/> that should be made available in LocalCache
		/// </summary>
		public Staff Staff
		{
			get { return staff; }
			set
			{
				if (OnPropertyChanging(staff, value))
				{
					staff = value;
					OnValidateProperty("Staff");
					OnPropertyChanged("Staff");
				}
			}
		}
		/// <summary>
		/// Property: The collection of <see cref="TimesheetActivity"/> that should be made available in LocalCache
		/// </summary>
		public TimesheetActivityCollection TimesheetActivities
		{
			get { return timesheetActivities; }
			set
			{
				if (OnPropertyChanging(timesheetActivities, value))
				{
					timesheetActivities = value;
					OnValidateProperty("TimesheetActivities");
					OnPropertyChanged("TimesheetActivities");
				}
			}
		}
		/// <summary>
		/// Property: The collection of <see cref="Vehicle"/> that should be made available in LocalCache
		/// </summary>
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
		/// <summary>
		/// Property: The <see cref="Driver"/> that should be made available in LocalCache
		/// </summary>
		public Driver Driver
		{
			get { return driver; }
			set
			{
				if (OnPropertyChanging(driver, value))
				{
					driver = value;
					OnValidateProperty("Driver");
					OnPropertyChanged("Driver");
				}
			}
		}
		/// <summary>
		/// Property: The collection of <see cref="Currency"/> that should be made available in LocalCache
		/// </summary>
		public CurrencyCollection CurrencyCollection
		{
			get { return currencyCollection; }
			set
			{
				if (OnPropertyChanging(currencyCollection, value))
				{
					currencyCollection = value;
					OnValidateProperty("CurrencyCollection");
					OnPropertyChanged("CurrencyCollection");
				}
			}
		}

		#region CompressionMembers

		/// <summary>
		/// Runs the base save first, then stores the module data either from the compressed payload
		/// or from the object graph, depending on ObjectsCompressed.
		/// </summary>
		public override void Save()
		{
			try
			{
				base.Save();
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
				Base.ErrorLogger.WriteLog(ex);
				// The exception is logged here and rethrown, so callers still see the failure
				// after it has been recorded.
				throw ex;
			}
		}

		/// <summary>
		/// Writes each populated member through its own cache or save call. There is no shared
		/// transaction, so members already written stay written if a later one throws.
		/// </summary>
		private void SaveWithObjects()
		{
			
			// A null member is skipped, so its local table keeps whatever it held before instead
			// of being cleared.
			if (expenseClaims != null)
			{
				expenseClaims.RefreshCache();
			}
			if (expenseDescriptions != null)
			{
				expenseDescriptions.RefreshCache();
			}
			if (leaveDescriptions != null)
			{
				leaveDescriptions.RefreshCache();
			}
			if (staff != null)
			{
				// Staff and Driver are single objects and are saved directly. The other members
				// are collections and rebuild their cache through RefreshCache.
				staff.Save();
			}
			if (timesheetActivities != null)
			{
				timesheetActivities.RefreshCache();
			}
			if (vehicleCollection != null)
			{
				vehicleCollection.RefreshCache();
			}
			if (driver != null)
			{
				driver.Save();
			}
			if (currencyCollection != null)
			{
				currencyCollection.RefreshCache();
			}
		}

		/// <summary>
		/// Replaces each table from the compressed payload inside one transaction, so the eight
		/// tables are either all updated or none are.
		/// </summary>
		private void SaveWithCompression()
		{
			using (var transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
			{
				try
				{
					// Every Commit call below passes this transaction, so the clear and the
					// inserts for every table fall under the same commit or rollback.
					transactionCoordinator.BeginTransaction();

					//Get the values from the ExpenseClaims web response 
					var elementValues = GetXmlFromCompressedObjects("ExpenseClaims");
					// A missing element returns null and that table is left untouched. Only an
					// element that is present causes the table to be cleared and refilled.
					if (elementValues != null)
					{
						// Each call supplies a table-clearing command, a column list and a row
						// generator. The column list must match the order in which GenerateInsert
						// writes values, so change both together.
						SqlHelper.Commit(elementValues, "INSERT INTO STP_ExpenseClaims (Id, CompanyId, StaffId, ExpenseDescriptionId, Date, Amount, NetAmount, VatAmount, PaidBy, Status, RejectionReason, ClaimId, DateTimeCreated, DateTimeUpdated, CurrencyCode,Note) VALUES ", ExpenseClaim.GenerateInsert, ExpenseClaim.ClearTableCommand(), transactionCoordinator.Transaction, true);
					}
				
					//Get the values from the ExpenseDescription web response 
					var elementValues2 = GetXmlFromCompressedObjects("ExpenseDescriptions");
					if (elementValues2 != null)
					{
						SqlHelper.Commit(elementValues2, "INSERT INTO STP_ExpenseDescriptions (Id, CompanyId, Description, Active, Color, DateTimeCreated, DateTimeUpdated) VALUES ", ExpenseDescription.GenerateInsert, ExpenseDescription.ClearTableCommand(), transactionCoordinator.Transaction, true);
					}
				
					//Get the values from the LeaveDescription web response 
					var elementValues3 = GetXmlFromCompressedObjects("LeaveDescriptions");
					if (elementValues3 != null)
					{
						SqlHelper.Commit(elementValues3, "INSERT INTO STP_LeaveDescriptions (Id, CompanyId, Description, Active, Color, ReductionInAllowance, DriverCalendarEventId, DateTimeCreated, DateTimeUpdated) VALUES ", LeaveDescription.GenerateInsert, LeaveDescription.ClearTableCommand(), transactionCoordinator.Transaction, true);
					}
				
					//Get the values from the Staff web response 
					var elementValues4 = GetXmlFromCompressedObjects("Staff");
					if (elementValues4 != null)
					{
						// Staff passes false for the last argument, and Driver does the same
						// below, while the collections pass true. Keep each flag with its table
						// when reordering or copying these calls.
						SqlHelper.Commit(elementValues4, "INSERT INTO STP_Staff (Id, CompanyId, DriverId, Name, Active, EmailAddress, Password, AllowTimesheets, AllowLeaveRequests, AllowExpenseClaims, TimesheetGroupId, DepotId, DepartmentId, DateTimeCreated, DateTimeUpdated, AllowanceCategoryId, Code, DailyExpenseLimit,LicensedForDocumentAccess) VALUES ", Staff.GenerateInsert, Staff.ClearTableCommand(), transactionCoordinator.Transaction, false);
					}
					
					//Get the values from the TimesheetActivity web response 
					var elementValues5 = GetXmlFromCompressedObjects("TimesheetActivities");
					if (elementValues5 != null)
					{
						SqlHelper.Commit(elementValues5, "INSERT INTO STP_TimesheetActivities (Id, CompanyId, Description, Active, Color, LimitedDateRange, ActiveFrom, ActiveTo, DeductFromPaidHours, DateTimeCreated, DateTimeUpdated) VALUES ", TimesheetActivity.GenerateInsert, TimesheetActivity.ClearTableCommand(), transactionCoordinator.Transaction, true);
					}
					
					//Get the values from the VehicleCollection web response 
					var elementValues6 = GetXmlFromCompressedObjects("VehicleCollection");
					if (elementValues6 != null)
					{
						// The Vehicles and Drivers tables have no STP_ prefix. The inspections
						// module writes these same tables with the same columns, so a schema
						// change must be made in both places.
						SqlHelper.Commit(elementValues6, "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ", Vehicle.GenerateInsert, Vehicle.ClearTableCommand(), transactionCoordinator.Transaction, true);
					}
					
					//Get the values from the Driver web response 
					var elementValues7 = GetXmlFromCompressedObjects("Driver");
					if (elementValues7 != null)
					{
						SqlHelper.Commit(elementValues7, "INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)VALUES ", Driver.GenerateInsert, Driver.ClearTableCommand(), transactionCoordinator.Transaction, false);
					}
					
					//Get the values from the CurrencyCollection web response 
					var elementValues8 = GetXmlFromCompressedObjects("CurrencyCollection");
					if (elementValues8 != null)
					{
						SqlHelper.Commit(elementValues8, "INSERT INTO TMS_Currencies (Id, CompanyId, Code, Description, ExchangeRate, Symbol, Alias, Base, DateTimeCreated, DateTimeUpdated, SageOneId, XeroAccountId, QuickBooksId) VALUES ", Currency.GenerateInsert, Currency.ClearTableCommand(), transactionCoordinator.Transaction, true);
					}
					// Commit is reached only after every table has been written. Any failure
					// before this point goes to the rollback below.
					transactionCoordinator.Commit();
				}
				catch (Exception exception)
				{
					// Rolls back every table written so far in this transaction, then rethrows so
					// that Save logs the error.
					transactionCoordinator.Rollback();
					throw exception;
				}
				finally
				{
					// Finish runs on both success and failure, before the using block disposes the
					// coordinator.
					transactionCoordinator.Finish();
				}
			}
		}

		#endregion //CompressionMembers
	}
}
