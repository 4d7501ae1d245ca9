using System;
using Pelratia.AdvancedServices.PDAInspections;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core
{
	/// <summary>
	/// 	A <see cref="MobileStartupInformationBase" /> that will handle the storage of 
	/// 	objects relating to the Inspections Hub (PDA Inspections module of TMS) of a mobile application.
	/// </summary>
	public class InspectionsHubStartupInformation : MobileStartupInformationBase
	{
		private VehicleCollection vehicleCollection;
		private DefectMaskCollection defectMaskCollection;
		private Driver driver;
		private QuestionnaireWebResponse questionnaireWebResponse;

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
		/// Property: The collection of <see cref="DefectMask"/> that should be made available in LocalCache
		/// </summary>
		public DefectMaskCollection DefectMaskCollection
		{
			get { return defectMaskCollection; }
			set
			{
				if (OnPropertyChanging(defectMaskCollection, value))
				{
					defectMaskCollection = value;
					OnValidateProperty("DefectMaskCollection");
					OnPropertyChanged("DefectMaskCollection");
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
		/// Property: The <see cref="QuestionnaireWebResponse"/> that should be made available in LocalCache
		/// </summary>
		public QuestionnaireWebResponse QuestionnaireWebResponse
		{
			get { return questionnaireWebResponse; }
			set
			{
				if (OnPropertyChanging(questionnaireWebResponse, value))
				{
					questionnaireWebResponse = value;
					OnValidateProperty("QuestionnaireWebResponse");
					OnPropertyChanged("QuestionnaireWebResponse");
				}
			}
		}

		#region CompressionMembers

		/// <summary>
		/// Runs the base save first, then writes the inspection data either from the compressed
		/// payload or from the individual objects, as ObjectsCompressed decides.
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
				throw ex;
			}
		}

		/// <summary>
		/// Each non-null member is written on its own, with no shared transaction. A null member
		/// leaves its local data as it was.
		/// </summary>
		private void SaveWithObjects()
		{
			
			if (vehicleCollection != null)
			{
				vehicleCollection.RefreshCache();
			}
			if (driver != null)
			{
				driver.Save();
			}
			if (defectMaskCollection != null)
			{
				defectMaskCollection.RefreshCache();
			}
			if (questionnaireWebResponse != null)
			{
				questionnaireWebResponse.Save();
			}
		}

		/// <summary>
		/// The questionnaire response is processed before the transaction opens. A later rollback
		/// therefore does not undo it, and a failure in processing it stops the other tables from
		/// being written.
		/// </summary>
		private void SaveWithCompression()
		{
			
			//Get the values from the QuestionnaireWebResponse web response 
			var elementValues = GetXmlFromCompressedObjects("QuestionnaireWebResponse");
			//QuestionnaireWebResponse must be parsed outside of the transaction logic due to error resolution.
			QuestionnaireWebResponse.ProcessWebResponse(elementValues, true);
			
			using (var transactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
			{
				try
				{
					// The Driver, Vehicle and DefectMask writes share this transaction, so the
					// three tables commit or roll back together.
					transactionCoordinator.BeginTransaction();
					
					//Get the values from the Driver web response 
					var elementValues2 = GetXmlFromCompressedObjects("Driver");
					if (elementValues2 != null)
					{
						// The same Drivers insert as in the human resources module. The column
						// list must stay in step with Driver.GenerateInsert.
						SqlHelper.Commit(elementValues2, "INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)VALUES ", Driver.GenerateInsert, Driver.ClearTableCommand(), transactionCoordinator.Transaction, false);
					}
					
					//Get the values from the VehicleCollection web response 
					var elementValues3 = GetXmlFromCompressedObjects("VehicleCollection");
					if (elementValues3 != null)
					{
						SqlHelper.Commit(elementValues3, "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ", Vehicle.GenerateInsert, Vehicle.ClearTableCommand(), transactionCoordinator.Transaction, true);
					}
					
					//Get the values from the DefectMaskCollection web response 
					var elementValues4 = GetXmlFromCompressedObjects("DefectMaskCollection");
					if (elementValues4 != null)
					{
						// The column list must match the order of the values that
						// DefectMask.GenerateInsert produces.
						SqlHelper.Commit(elementValues4, "INSERT INTO PDA_DefectMasks (ID, CompanyId, Value, Description, Colour, AlertType, Subject, MessageText, Recipients, AutoLoginUserId, Depot, SignOffTitle, SignOffMessage) VALUES", DefectMask.GenerateInsert, DefectMask.ClearTableCommand(), transactionCoordinator.Transaction, true);
					}
					// Reached only when all three tables have been written. An exception leads to
					// the rollback below, and the questionnaire data stays stored.
					transactionCoordinator.Commit();
				}
				catch (Exception exception)
				{
					transactionCoordinator.Rollback();
					throw exception;
				}
				finally
				{
					// Runs whether the commit succeeds or fails, before the coordinator is
					// disposed.
					transactionCoordinator.Finish();
				}
			}
		}

		#endregion //CompressionMembers
	}
}
