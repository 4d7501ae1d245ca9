/*
 * Decides which screen a driver sees next while moving one or more manifests to a job status,
 * supplies the caption for the button that leads there, and writes the finished status change,
 * with everything captured on the way, inside one database transaction. GetStatusType is called
 * again each time a screen is left, with that screen as currentType. It clears the requirement
 * flags for that screen, then returns the first screen still needed, falling back to Save, which
 * UI version 2 turns into Completed. Save opens a transaction and runs each non-cancelled
 * StatusChange through the proof, barcode, questionnaire, pallet and attachment steps. It then
 * applies the batch-wide collections, commits or rolls back, and builds a message; the Async
 * overloads run the same synchronous methods on a task behind the wait dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Pelratia.AdvancedServices.CompanyLogic;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Aldanor;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;

using Xamarin.Forms;
using ManifestCollection = Pelratia.AdvancedServices.Drivers.ManifestCollection;
using Index = Pelratia.AdvancedServices.Aldanor.Index;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
	/// <summary>
	/// Drivers helper class
	/// </summary>
	public static class StatusHelper
	{
		#region Helper methods

		/// <summary>
		/// Reads the device model from the platform environment service and uses it as the
		/// equipment id stamped on barcode, pallet and Torvelin records. It returns the value of
		/// the first entry whose key text is "Model". If no entry has that key, or the service call
		/// throws, the error is logged and an empty string is returned, so a missing model gives a
		/// blank id rather than an exception.
		/// </summary>
		private static string GetEquipmentId()
		{
			string equipmentId = "";

			try
			{
				var deviceDetails = DependencyService.Get<IPelratiaEnvironment>().GetDeviceDetails();
				// Stops at the first "Model" entry, so any later entry with the same key is
				// ignored.
				foreach(NameValueItem item in deviceDetails)
				{
					if(item.Key.ToString() == "Model")
					{
						equipmentId = item.Value.ToString();
						break;
					}
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.WriteLog(exc);
			}

			return equipmentId;
		}

		/// <summary>
		/// Returns the Username of the stored UserDetails, read inside the caller's transaction.
		/// The result is empty when no details are stored or when the fetch throws; the exception
		/// is logged and not rethrown, so Save carries on with a blank user id.
		/// </summary>
		private static string GetUserIdWithTransaction(IDbTransaction transaction)
		{
			var result = "";

			try
			{
				UserDetails userDetails = UserDetails.Fetch(transaction);

				if(userDetails != null)
				{
					result = userDetails.Username;
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.WriteLog(exc);
			}

			return result;
		}

		/// <summary>
		/// Returns the registration of the vehicle the driver is using, read inside the caller's
		/// transaction. A new, unsaved audit record from FetchCurrentVehicle is treated as no
		/// vehicle chosen, so the driver's default unit is used instead. A default unit id of 0
		/// leaves the result empty, and any error is logged and also gives an empty string.
		/// </summary>
		private static string GetVehicleRegistrationWithTransaction(IDbTransaction transaction)
		{
			var result = "";

			try
			{
				var vehicleAudit = DriverVehicleAudit.FetchCurrentVehicle(transaction);

				// IsNew means no current-vehicle audit exists, so the method falls back to the
				// driver record of Application.UserId.
				if(vehicleAudit.IsNew)
				{
					var driver = Driver.Fetch(Application.UserId, transaction);

					// Zero is the value for no default unit, so no vehicle fetch is made and the
					// empty string stands.
					if(driver.DefaultUnitId != 0)
					{
						result = Vehicle.Fetch(driver.DefaultUnitId, transaction).Registration;
					}
				}
				else
				{
					// An existing audit names the unit directly, so the driver's default unit is
					// not consulted.
					result = Vehicle.Fetch(vehicleAudit.UnitId, transaction).Registration;
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.WriteLog(exc);
			}

			return result;
		}

		/// <summary>
		/// Gets the tracking vehicle Id from the midway db transaction.
		/// </summary>
		/// <returns>Tracking vehicle Id.</returns>
		private static long GetVehicleIdWithTransaction(IDbTransaction transaction)
		{
			// Same lookup as GetVehicleRegistrationWithTransaction but returns the vehicle's
			// numeric Id. It returns 0 when no vehicle can be resolved or the lookup throws.
			// ProcessQuestionnaires stamps this value as the SubjectId of every completed
			// response.
			var result = 0L;

			try
			{
				var vehicleAudit = DriverVehicleAudit.FetchCurrentVehicle(transaction);

				if(vehicleAudit.IsNew)
				{
					var driver = Driver.Fetch(Application.UserId, transaction);

					if(driver.DefaultUnitId != 0)
					{
						result = Vehicle.Fetch(driver.DefaultUnitId, transaction).Id;
					}
				}
				else
				{
					result = Vehicle.Fetch(vehicleAudit.UnitId, transaction).Id;
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.WriteLog(exc);
			}

			return result;
		}

		/// <summary>
		/// Gets the current progress state based on the collection of JobStatus and stage progress status
		/// </summary>
		/// <param name="currentType">Current state</param>
		/// <param name="selectedStatus">Selected job status</param>
		/// <param name="statusChangeCollection">Status change collection</param>
		/// <returns>Next child state</returns>
		public static StatusType GetStatusType(StatusType currentType, JobStatus selectedStatus, IList<StatusChange> statusChangeCollection)
		{
			// Shortest overload: no driver manifests, no job selection rule, vehicle and trailer
			// collection both disabled, and a null availability list. With a null list the
			// questionnaire lookup returns false, so this path never routes to the Questionnaires
			// screen.
			return GetStatusType(currentType, selectedStatus, statusChangeCollection, null, null, false, false, null);
		}

		/// <summary>
		/// Gets the current progress state based on the collection of JobStatus and stage progress status
		/// </summary>
		/// <param name="currentType">Current state</param>
		/// <param name="selectedStatus">Selected job status</param>
		/// <param name="statusChangeCollection">Status change collection</param>
		/// <returns>Next child state</returns>
		public static Task<StatusType> GetStatusTypeAsync(StatusType currentType, JobStatus selectedStatus, IList<StatusChange> statusChangeCollection)
		{
			// The wait dialog is shown on the calling thread before the work starts, and the task
			// hides it once GetStatusType returns.
			WindowManager.ShowWaitDialog();

			// Runs the synchronous decision on a task created by Task.Factory.StartNew.
			// GetStatusType catches and logs its own exceptions, so the task completes with a
			// screen type.
			return Task.Factory.StartNew(() =>
			{
				var result = GetStatusType(currentType, selectedStatus, statusChangeCollection, null, null, false, false, null);

				WindowManager.HideWaitDialog();

				return result;
			});
		}

		/// <summary>
		/// Gets the current progress state based on the collection of JobStatus and stage progress status
		/// </summary>
		/// <param name="currentType">Current state</param>
		/// <param name="selectedStatus">Selected job status</param>
		/// <param name="statusChangeCollection">Status change collection</param>
		/// <returns>Next child state</returns>
		public static StatusType GetStatusType(StatusType currentType, JobStatus selectedStatus, IList<StatusChange> statusChangeCollection, IList<Manifest> driverManifestCollection, JobSelectionRule jobSelectionRule)
		{
			// Enables both vehicle and trailer collection and looks up questionnaires for Driver
			// and Haulier availability. These are the same defaults the other manifest-taking
			// overloads use.
			return GetStatusType(currentType, selectedStatus, statusChangeCollection, driverManifestCollection, jobSelectionRule, true, true, new List<Availability>() { Availability.Driver, Availability.Haulier });
		}

		/// <summary>
		/// Gets the current progress state based on the collection of JobStatus and stage progress status
		/// </summary>
		/// <param name="currentType">Current state</param>
		/// <param name="selectedStatus">Selected job status</param>
		/// <param name="statusChangeCollection">Status change collection</param>
		/// <returns>Next child state</returns>
		public static Task<StatusType> GetStatusTypeAsync(StatusType currentType, JobStatus selectedStatus, IList<StatusChange> statusChangeCollection, IList<Manifest> driverManifestCollection, JobSelectionRule jobSelectionRule)
		{
			// Async twin of the overload above, with the same defaults and the same wait-dialog
			// handling.
			WindowManager.ShowWaitDialog();

			return Task.Factory.StartNew(() =>
			{
				var result = GetStatusType(currentType, selectedStatus, statusChangeCollection, driverManifestCollection, jobSelectionRule, true, true, new List<Availability>() { Availability.Driver, Availability.Haulier });

				WindowManager.HideWaitDialog();

				return result;
			});
		}

		/// <summary>
		/// Gets the current progress state based on the collection of JobStatus and stage progress status
		/// </summary>
		/// <param name="currentType">Current state</param>
		/// <param name="selectedStatus">Selected job status</param>
		/// <param name="statusChangeCollection">Status change collection</param>
		/// <returns>Next child state</returns>
		public static StatusType GetStatusType(StatusType currentType, JobStatus selectedStatus, IList<StatusChange> statusChangeCollection, IList<Manifest> driverManifestCollection, JobSelectionRule jobSelectionRule, bool collectVehicleInformationEnabled, bool collectTrailerInformationEnabled)
		{
			// The caller chooses whether vehicle and trailer allocation may be offered, while
			// questionnaire availability stays Driver plus Haulier.
			return GetStatusType(currentType, selectedStatus, statusChangeCollection, driverManifestCollection, jobSelectionRule, collectVehicleInformationEnabled, collectTrailerInformationEnabled, new List<Availability>() { Availability.Driver, Availability.Haulier });
		}

		/// <summary>
		/// Gets the current progress state based on the collection of JobStatus and stage progress status
		/// </summary>
		/// <param name="currentType">Current state</param>
		/// <param name="selectedStatus">Selected job status</param>
		/// <param name="statusChangeCollection">Status change collection</param>
		/// <returns>Next child state</returns>
		public static Task<StatusType> GetStatusTypeAsync(StatusType currentType, JobStatus selectedStatus, IList<StatusChange> statusChangeCollection, IList<Manifest> driverManifestCollection, JobSelectionRule jobSelectionRule, bool collectVehicleInformationEnabled, bool collectTrailerInformationEnabled)
		{
			// Async form of the overload above; the dialog is hidden inside the task after the
			// decision is made.
			WindowManager.ShowWaitDialog();

			return Task.Factory.StartNew(() =>
			{
				var result = GetStatusType(currentType, selectedStatus, statusChangeCollection, driverManifestCollection, jobSelectionRule, collectVehicleInformationEnabled, collectTrailerInformationEnabled, new List<Availability>() { Availability.Driver, Availability.Haulier });

				WindowManager.HideWaitDialog();

				return result;
			});
		}

		/// <summary>
		/// Gets the current progress state based on the collection of JobStatus and stage progress status
		/// </summary>
		/// <param name="currentType">Current state</param>
		/// <param name="selectedStatus">Selected job status</param>
		/// <param name="statusChangeCollection">Status change collection</param>
		/// <returns>Next child state</returns>
		public static Task<StatusType> GetStatusTypeAsync(StatusType currentType, JobStatus selectedStatus, IList<StatusChange> statusChangeCollection, IList<Manifest> driverManifestCollection, JobSelectionRule jobSelectionRule, bool collectVehicleInformationEnabled, bool collectTrailerInformationEnabled, List<Availability> questionnairesAvailabilityTypes)
		{
			// Full-argument async form: nothing is defaulted, and the caller's availability list
			// is passed straight through.
			WindowManager.ShowWaitDialog();

			return Task.Factory.StartNew(() =>
			{
				var result = GetStatusType(currentType, selectedStatus, statusChangeCollection, driverManifestCollection, jobSelectionRule, collectVehicleInformationEnabled, collectTrailerInformationEnabled, questionnairesAvailabilityTypes);

				WindowManager.HideWaitDialog();

				return result;
			});
		}

		/// <summary>
		/// Gets the current progress state based on the collection of JobStatus and stage progress status
		/// </summary>
		/// <param name="currentType">Current state</param>
		/// <param name="selectedStatus">Selected job status</param>
		/// <param name="statusChangeCollection">Status change collection</param>
		/// <returns>Next child state</returns>
		public static StatusType GetStatusType(StatusType currentType, JobStatus selectedStatus, IList<StatusChange> statusChangeCollection, IList<Manifest> driverManifestCollection, JobSelectionRule jobSelectionRule, bool collectVehicleInformationEnabled, bool collectTrailerInformationEnabled, List<Availability> questionnairesAvailabilityTypes)
		{
			// Unknown marks that no branch has assigned a screen yet. The check after the try
			// turns it into Save, so an exception thrown during the decision ends at Save, or at
			// Completed under UI version 2.
			var result = StatusType.Unknown;

			try
			{
				// A missing status cannot drive any of the checks below, so the method goes
				// straight to Save.
				if(selectedStatus == null)
				{
					ErrorLogger.WriteLog("Selected status is null! Defaulting to 'Save'.");
					result = StatusType.Save;
				}
				else if(JobSelectionIsSWWBioSolidsRule(jobSelectionRule))
				{
					// BioSolids Rule Start
					if(currentType != StatusType.VehicleAllocation && collectVehicleInformationEnabled && selectedStatus.CollectTrailerInformation && ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
					{
						// Under this rule the vehicle screen needs three things to be true: the
						// collectVehicleInformationEnabled argument, the status's
						// CollectTrailerInformation flag and the FetchLoadsByDriverManifests
						// company setting. It is skipped when vehicle allocation is the screen
						// just left.
						result = StatusType.VehicleAllocation;
					}
					else if(currentType != StatusType.TrailerAllocation && collectTrailerInformationEnabled && selectedStatus.CollectTrailerInformation)
					{
						// Trailer allocation comes next and is guarded the same way by
						// currentType, so returning from the trailer screen moves on.
						result = StatusType.TrailerAllocation;
					}
					else
					{
						// The vehicle type text comes from configuration string index 15 of the
						// first status change's manifest. It stays empty when there is no change
						// or manifest, or when there are fewer than 16 strings, and an empty type
						// takes the non-"TH" chain below.
						var vehicleType = "";
						try
						{
							if(statusChangeCollection != null && statusChangeCollection.Count > 0 && statusChangeCollection[0].Manifest != null && statusChangeCollection[0].Manifest.ConfigurationStrings != null && statusChangeCollection[0].Manifest.ConfigurationStrings.Count > 15)
							{
								vehicleType = statusChangeCollection[0].Manifest.ConfigurationStrings[15].Value;
							}
						}
						catch
						{
							// A failure while reading the configuration is logged and leaves
							// vehicleType empty.
							ErrorLogger.WriteLog("Error calculating vehicle type");
						}

						// Any vehicle type containing "TH" takes this chain. Here each check skips
						// its screen only when that screen is currentType, so only the screen just
						// left is excluded. Example: StatusExtra "DELI" with currentType
						// TonnageDetails and ProofType.Delivery skips SkipDetails and
						// TonnageDetails and returns ProofOfDelivery.
						if(vehicleType.Contains("TH"))
						{
							if(currentType != StatusType.SkipDetails && selectedStatus.StatusExtra == "ACOL")
							{
								result = StatusType.SkipDetails;
							}
							else if(currentType != StatusType.TonnageDetails && selectedStatus.StatusExtra == "DELI")
							{
								result = StatusType.TonnageDetails;
							}
							else if(currentType != StatusType.ProofOfCollection && selectedStatus.ProofDocumentRequiredType == ProofType.Collection)
							{
								result = StatusType.ProofOfCollection;
							}
							else if(currentType != StatusType.ProofOfDelivery && selectedStatus.ProofDocumentRequiredType == ProofType.Delivery)
							{
								result = StatusType.ProofOfDelivery;
							}
							else if(currentType != StatusType.Questionnaires && selectedStatus.RequiresQuestionnaire && HasMatchingQuestionnaireForSelectedManifests(statusChangeCollection, questionnairesAvailabilityTypes))
							{
								result = StatusType.Questionnaires;
							}
							else
							{
								result = StatusType.Save;
							}
						}
						else
						{
							// Unlike the "TH" chain, none of these checks looks at currentType, so
							// the first matching status property decides the result on every call.
							if(selectedStatus.StatusExtra == "ONRT")
							{
								result = StatusType.TonnageDetails;
							}
							else if(selectedStatus.ProofDocumentRequiredType == ProofType.Collection)
							{
								result = StatusType.ProofOfCollection;
							}
							else if(selectedStatus.ProofDocumentRequiredType == ProofType.Delivery)
							{
								result = StatusType.ProofOfDelivery;
							}
							else if(selectedStatus.RequiresQuestionnaire && HasMatchingQuestionnaireForSelectedManifests(statusChangeCollection, questionnairesAvailabilityTypes))
							{
								result = StatusType.Questionnaires;
							}
							else
							{
								result = StatusType.Save;
							}
						}
					}

					// BioSolids Rule End
				}
				else
				{
					// Every requirement starts as true. The switch below turns off the flags for
					// the screen just left and the screens treated as coming before it, and the if
					// chain that follows picks the first screen still required. A currentType not
					// listed in the switch, such as Unknown or SkipDetails, leaves all flags true
					// and restarts from the top of the chain.
					var requiresVehicleAllocation = true;
					var requiresTrailerAllocation = true;
					var requiresBarcodeScanning = true;
					var requiresDeliveryAddressUpdate = true;
					var requiresProofCollection = true;
					var requiresPalletQuantities = true;
					var requiresPalletConformance = true;
					var requiresTorvelinProcessing = true;
					var requiresShortages = true;
					var requiresTonnageDetails = true;
					var requiresPreConformance = true;
					var requiresPreDocuments = true;
					var requiresTemperatureCheck = true;
					var requiresWasteWaterCollection = true;
					var requiresSiloInformation = true;
					var requiresTankInformation = true;
					var requiresActualEstimated = true;
					var requiresJobAttachments = true;
					var requiresConformance = true;
					var requiresDriverDetails = true;
					var requiresQuestionnaires = true;

					// Most early cases clear the flags of the case above them plus their own. The
					// later cases (attachments, proof, driver details, questionnaires, save) each
					// clear their own selection, so read each case on its own before moving or
					// adding a screen.
					switch(currentType)
					{
						// Leaving vehicle allocation clears only that flag, so trailer allocation
						// can still follow.
						case StatusType.VehicleAllocation:
							{
								requiresVehicleAllocation = false;
								break;
							}
						case StatusType.TrailerAllocation:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								break;
							}
						// Leaving barcode scanning clears the vehicle, trailer and barcode flags,
						// so delivery address update is next if the status asks for it.
						case StatusType.Barcodes:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								break;
							}
						// After pallet quantities the chain enters the proof branch without
						// offering pallet quantities again.
						case StatusType.PalletQuantities:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								break;
							}
						// The pallet conformance and torvelin screens clear pallet conformance
						// but leave torvelin processing required. The torvelin branch below
						// can therefore still advance through its sub-steps.
						case StatusType.PalletConformance:
						case StatusType.TorvelinPreinspection:
						case StatusType.TorvelinTerms:
						case StatusType.TorvelinConformance:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresPalletConformance = false;
								break;
							}
						// The summary screen is the only Torvelin case that also clears
						// requiresTorvelinProcessing, which ends the Torvelin sequence.
						case StatusType.TorvelinSummary:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								break;
							}
						// Delivery address update clears the pallet and Torvelin flags as well as
						// its own, so none of those screens is offered again after it.
						case StatusType.DeliveryAddressUpdate:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								break;
							}
						case StatusType.Shortages:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								break;
							}
						// Leaving tonnage details clears everything up to tonnage, so
						// walking-floor rule jobs move on to shortages, pre-conformance and the
						// later screens.
						case StatusType.TonnageDetails:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								break;
							}
						// PreConformance and Conformance share a case. Both clear
						// requiresPreConformance but leave requiresConformance set, and that flag
						// is only tested in the branch taken when no proof document is needed.
						case StatusType.PreConformance:
						case StatusType.Conformance:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								break;
							}
						// PreDocuments and Documentation share the same set of cleared flags.
						case StatusType.PreDocuments:
						case StatusType.Documentation:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								break;
							}
						// The pre-temperature and main temperature screens both clear the
						// temperature check.
						case StatusType.PreTemperature:
						case StatusType.Temperature:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								requiresTemperatureCheck = false;
								break;
							}
						case StatusType.WasteWaterCollection:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								requiresTemperatureCheck = false;
								requiresWasteWaterCollection = false;
								break;
							}
						case StatusType.SiloCollection:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								requiresTemperatureCheck = false;
								requiresWasteWaterCollection = false;
								requiresSiloInformation = false;
								break;
							}
						case StatusType.TankCollection:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								requiresTemperatureCheck = false;
								requiresWasteWaterCollection = false;
								requiresSiloInformation = false;
								requiresTankInformation = false;
								break;
							}
						// Actual/estimated is the last of the collection-detail screens; proof of
						// collection or delivery is still required after it.
						case StatusType.ActualEstimatedCollection:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								requiresTemperatureCheck = false;
								requiresWasteWaterCollection = false;
								requiresSiloInformation = false;
								requiresTankInformation = false;

								requiresActualEstimated = false;
								break;
							}
						// Both attachment screens clear all twenty-one flags. Outside the
						// bio-solids rule, the next call therefore ends at Save, or Completed
						// under UI version 2.
						case StatusType.StandaloneJobAttachments:
						case StatusType.JobAttachments:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresShortages = false;
								requiresDeliveryAddressUpdate = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresTemperatureCheck = false;
								requiresPreDocuments = false;
								requiresWasteWaterCollection = false;
								requiresJobAttachments = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresProofCollection = false;
								requiresTemperatureCheck = false;
								requiresActualEstimated = false;
								requiresSiloInformation = false;
								requiresTankInformation = false;
								requiresConformance = false;
								requiresDriverDetails = false;
								requiresQuestionnaires = false;
								break;
							}
						// The proof screens clear the proof flag and everything before it but keep
						// driver details and questionnaires required. The driver signature helpers
						// then see currentType as the proof screen.
						case StatusType.ProofOfCollection:
						case StatusType.ProofOfDelivery:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								requiresTemperatureCheck = false;
								requiresWasteWaterCollection = false;
								requiresProofCollection = false;
								requiresTemperatureCheck = false;
								requiresActualEstimated = false;
								requiresSiloInformation = false;
								requiresTankInformation = false;
								requiresConformance = false;
								requiresJobAttachments = false;
								break;
							}
						// After driver details, requiresDriverDetails is false and both signature
						// helpers return false for DriverDetails, so the proof branch ends at
						// Save.
						case StatusType.DriverDetails:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								requiresTemperatureCheck = false;
								requiresWasteWaterCollection = false;
								requiresProofCollection = false;
								requiresTemperatureCheck = false;
								requiresShortages = false;
								requiresActualEstimated = false;
								requiresSiloInformation = false;
								requiresTankInformation = false;
								requiresConformance = false;
								requiresDriverDetails = false;
								requiresJobAttachments = false;
								break;
							}
						// Questionnaires leaves requiresJobAttachments set, so when no proof
						// document is needed a later call can still reach the attachment routes
						// below.
						case StatusType.Questionnaires:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresPreDocuments = false;
								requiresTemperatureCheck = false;
								requiresWasteWaterCollection = false;
								requiresProofCollection = false;
								requiresTemperatureCheck = false;
								requiresShortages = false;
								requiresQuestionnaires = false;
								requiresActualEstimated = false;
								requiresSiloInformation = false;
								requiresTankInformation = false;
								requiresConformance = false;
								requiresDriverDetails = false;
								break;
							}
						// Save and Completed also leave requiresJobAttachments set, so a call made
						// from these screens can still route to attachments when the status
						// collects them.
						case StatusType.Save:
						case StatusType.Completed:
							{
								requiresVehicleAllocation = false;
								requiresTrailerAllocation = false;
								requiresBarcodeScanning = false;
								requiresDeliveryAddressUpdate = false;
								requiresShortages = false;
								requiresPalletQuantities = false;
								requiresTorvelinProcessing = false;
								requiresPalletConformance = false;
								requiresTonnageDetails = false;
								requiresPreConformance = false;
								requiresWasteWaterCollection = false;
								requiresShortages = false;
								requiresTemperatureCheck = false;
								requiresProofCollection = false;
								requiresTemperatureCheck = false;
								requiresShortages = false;
								requiresActualEstimated = false;
								requiresSiloInformation = false;
								requiresTankInformation = false;
								requiresPreDocuments = false;
								requiresDriverDetails = false;
								requiresConformance = false;
								requiresQuestionnaires = false;
								break;
							}
					}

					// For the specific company id compared here, if the first driver manifest's
					// registration is still "TBC", vehicle allocation is forced once StatusCode is
					// 2 or higher. Example: StatusCode 1 falls past this check to the ones below,
					// while StatusCode 3 with "TBC" returns VehicleAllocation.
					if(requiresVehicleAllocation && selectedStatus.CompanyId == CompanyLogic.Bravolin.COMPANY_ID && driverManifestCollection != null && driverManifestCollection.Count > 0 && driverManifestCollection.FirstOrDefault().VehicleRegistration == "TBC" && selectedStatus.StatusCode >= 2)
					{
						result = StatusType.VehicleAllocation;
					}
					else if(requiresVehicleAllocation && selectedStatus.CompanyId == CompanyLogic.Bravolin.COMPANY_ID && selectedStatus.CollectTrailerInformation && ClientDataCache.GetCompanySettingToType<bool>("FetchLoadsByDriverManifests"))
					{
						// The same company id also gets vehicle allocation when the status
						// collects trailer information and the FetchLoadsByDriverManifests setting
						// is on.
						result = StatusType.VehicleAllocation;
					}
					else if(requiresVehicleAllocation && selectedStatus.CollectVehicleInformation)
					{
						// Any other company reaches vehicle allocation only through the status's
						// own CollectVehicleInformation flag.
						result = StatusType.VehicleAllocation;
					}
					else if(requiresTrailerAllocation && selectedStatus.CollectTrailerInformation)
					{
						result = StatusType.TrailerAllocation;
					}
					else if(requiresBarcodeScanning && selectedStatus != null && selectedStatus.RequiresBarcodeScanningType != ScanMode.None)
					{
						// Any scan mode other than None sends the driver to barcode scanning.
						result = StatusType.Barcodes;
					}
					else if(requiresDeliveryAddressUpdate && selectedStatus.RequiresDeliveryAddress)
					{
						// The status asks for a delivery address, so that screen comes before any
						// proof handling.
						result = StatusType.DeliveryAddressUpdate;
					}
					else if(selectedStatus != null && selectedStatus.ProofDocumentRequiredType != ProofType.None && !JobSelectionIsSpecificRule(jobSelectionRule, "VALNETODAIRYCOLLECTIONSELECTIONRULE"))
					{
						// This branch runs when the status needs a proof document and the dairy
						// collection rule does not apply. Within it, pallet quantities come first,
						// but only under the pallet quantities job selection rule.
						if(requiresPalletQuantities && JobSelectionRuleIsPalletQuantitiesRule(jobSelectionRule))
						{
							result = StatusType.PalletQuantities;
						}
						else
						{
							// Torvelin runs preinspection, terms, conformance and summary in
							// that order. Any other current screen restarts at preinspection, and
							// the loop ends once the summary screen clears the processing flag.
							if(requiresTorvelinProcessing && ClientDataCache.TorvelinManager.Enabled && driverManifestCollection != null && driverManifestCollection.Count > 0 && driverManifestCollection.FirstOrDefault().IsTorvelin == true
								&& (ClientDataCache.TorvelinManager.IsTorvelinArrivedStatus(selectedStatus) || ClientDataCache.TorvelinManager.IsTorvelinDroppedStatus(selectedStatus)))
							{
								// Reached only when all four conditions hold: Torvelin is enabled,
								// a first driver manifest exists, it is flagged as Torvelin, and
								// the status is an arrived or dropped one.
								switch(currentType)
								{
									case StatusType.TorvelinPreinspection:
										result = StatusType.TorvelinTerms;
										break;
									case StatusType.TorvelinTerms:
										result = StatusType.TorvelinConformance;
										break;
									case StatusType.TorvelinConformance:
										result = StatusType.TorvelinSummary;
										break;
									default:
										result = StatusType.TorvelinPreinspection;
										break;
								}
							}
							else if(requiresTonnageDetails && JobSelectionIsSpecificRule(jobSelectionRule, "WALKINGFLOORSELECTIONRULE"))
							{
								// Walking-floor rule jobs get tonnage details here, after any
								// Torvelin work.
								result = StatusType.TonnageDetails;
							}
							else if(requiresPalletConformance && ClientDataCache.GetCompanySettingToType<bool>("PalletLevelConformanceManifests") == true && selectedStatus.RequiresConformance)
							{
								// Pallet-level conformance needs both the company setting and the
								// status's conformance flag. The PalletConformance case leaves
								// requiresTorvelinProcessing true, and the next check relies on
								// that.
								result = StatusType.PalletConformance;
							}
							else if(currentType == StatusType.PalletConformance && requiresTorvelinProcessing != false)
							{
								// Returning from pallet conformance while Torvelin processing is
								// still required goes to the Torvelin summary, whose case then
								// clears that flag.
								result = StatusType.TorvelinSummary;
							}
							else if(requiresShortages && selectedStatus.CompanyId == CompanyLogic.Bravolin.COMPANY_ID)
							{
								// Shortages are offered only to the specific company id compared
								// here.
								result = StatusType.Shortages;
							}
							else if(requiresPreConformance && RequiresPreConformance(selectedStatus))
							{
								// RequiresPreConformance and RequiresPreDocumentation return true
								// only under UI version 2, while the temperature check depends
								// only on the reading-count settings.
								result = StatusType.PreConformance;
							}
							else if(requiresPreDocuments && RequiresPreDocumentation())
							{
								result = StatusType.PreDocuments;
							}
							else if(requiresTemperatureCheck && RequiresTemperatureCheck(selectedStatus))
							{
								// Temperature readings lead to PreTemperature, and both
								// PreTemperature and Temperature clear the same flag when the
								// driver returns.
								result = StatusType.PreTemperature;
							}
							else if(requiresWasteWaterCollection && !string.IsNullOrEmpty(ClientDataCache.GetCompanySettingToType<string>("WasteAndWaterCollectionJobsField")))
							{
								// Any non-empty WasteAndWaterCollectionJobsField setting turns on
								// the waste and water collection screen.
								result = StatusType.WasteWaterCollection;
							}
							else if(requiresSiloInformation && JobSelectionIsSpecificRule(jobSelectionRule, "VALNETOFARMCOLLECTIONSELECTIONRULE"))
							{
								// Each of the three farm and dairy rules that follow maps to a
								// single screen.
								result = StatusType.SiloCollection;
							}
							else if(requiresTankInformation && JobSelectionIsSpecificRule(jobSelectionRule, "VALNETOFARMDELIVERYSELECTIONRULE"))
							{
								result = StatusType.TankCollection;
							}
							else if(requiresActualEstimated && JobSelectionIsSpecificRule(jobSelectionRule, "VALNETODAIRYDELIVERYSELECTIONRULE"))
							{
								result = StatusType.ActualEstimatedCollection;
							}
							else if(requiresProofCollection)
							{
								// Delivery proof types get proof of delivery; every other proof
								// type that reaches here, including Collection, gets proof of
								// collection.
								if(selectedStatus.ProofDocumentRequiredType == ProofType.Delivery)
								{
									result = StatusType.ProofOfDelivery;
								}
								else
								{
									result = StatusType.ProofOfCollection;
								}
							}
							else if((requiresDriverDetails && RequiresDriverCollectionSignature(currentType)) || RequiresDriverDeliverySignature(currentType))
							{
								// After a proof screen the signature helpers decide. With
								// currentType ProofOfDelivery under UI version 2 and a non-zero
								// DeliveryDriverSignatureManifests setting, this returns
								// DriverDetails. The delivery check is not gated by
								// requiresDriverDetails, but it only fires when currentType is
								// ProofOfDelivery.
								result = StatusType.DriverDetails;
							}
							else
							{
								result = StatusType.Save;
							}
						}
					}
					else if(requiresConformance && ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier) >= 2 && selectedStatus != null && selectedStatus.RequiresConformance)
					{
						// Under UI version 2, a status that requires conformance but needs no
						// proof document routes to the ProofOfDelivery screen type.
						result = StatusType.ProofOfDelivery;
					}
					else if(requiresQuestionnaires && selectedStatus.RequiresQuestionnaire && HasMatchingQuestionnaireForSelectedManifests(statusChangeCollection, questionnairesAvailabilityTypes))
					{
						// Questionnaires come after conformance here; they need the status flag
						// and also a matching rule with a definition.
						result = StatusType.Questionnaires;
					}
					else if(requiresJobAttachments && ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier) >= 2 && selectedStatus != null && selectedStatus.CollectJobAttachments && !ClientDataCache.GetCompanySettingToType<bool>("DisableAddingAttachmentsManifests"))
					{
						// The two attachment routes differ only by UI version: version 2 or higher
						// reuses ProofOfDelivery, and version 1 uses the standalone attachments
						// screen. Both are skipped when the company setting disables adding
						// attachments.
						result = StatusType.ProofOfDelivery;
					}
					else if(requiresJobAttachments && ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier) == 1 && selectedStatus != null && selectedStatus.CollectJobAttachments && !ClientDataCache.GetCompanySettingToType<bool>("DisableAddingAttachmentsManifests"))
					{
						result = StatusType.StandaloneJobAttachments;
					}
					else if(requiresProofCollection && ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier) >= 2 && selectedStatus != null && TorroNia.CollectSealNumbers(selectedStatus.StatusExtra))
					{
						// These three UI version 2 checks pass StatusExtra to helper classes. If
						// any of them returns true while proof collection is still required, the
						// result is ProofOfDelivery.
						result = StatusType.ProofOfDelivery;
					}
					else if(requiresProofCollection && ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier) >= 2 && selectedStatus != null && SyteBex.ShouldEnableJobWeights(selectedStatus.StatusExtra))
					{
						result = StatusType.ProofOfDelivery;
					}
					else if(requiresProofCollection && ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier) >= 2 && selectedStatus != null && RennoZa.ShouldEnableJobVolumes(selectedStatus.StatusExtra))
					{
						result = StatusType.ProofOfDelivery;
					}
					else
					{
						// Nothing is left to capture, so the change can be saved.
						result = StatusType.Save;
					}
				}
			}
			catch(Exception exc)
			{
				// Any exception in the decision is logged and swallowed; result keeps whatever was
				// last assigned, or Unknown.
				ErrorLogger.WriteLog(exc);
			}

			// Turns the Unknown marker into Save so callers always receive a usable screen type.
			if(result == StatusType.Unknown)
			{
				ErrorLogger.WriteLog("Status type is still unknown! Defaulting to 'Save'.");
				result = StatusType.Save;
			}

			try
			{
				// UI version 2 replaces Save with Completed, while version 1 and any other value
				// keep Save. Example: under version 2, a status needing nothing further returns
				// Completed.
				switch(ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier))
				{
					case 1:
						{
							// Nothing required here
							break;
						}
					case 2:
						{
							if(result == StatusType.Save)
							{
								result = StatusType.Completed;
							}

							break;
						}
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.WriteLog(exc);
			}

			return result;
		}

		/// <summary>
		/// Returns true only under UI version 2, when the status requires conformance and the
		/// PreConformancePromptManifests setting is non-empty; version 1 and any other version
		/// return false.
		/// </summary>
		private static bool RequiresPreConformance(JobStatus status)
		{
			switch(ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier))
			{
				case 1:
					{
						break;
					}
				case 2:
					{
						if(status.RequiresConformance && !string.IsNullOrEmpty(ClientDataCache.GetCompanySettingToType<string>("PreConformancePromptManifests", "")))
						{
							return true;
						}
						break;
					}
			}

			return false;
		}

		/// <summary>
		/// Only UI version 2 can ask for pre-documents: the prompt setting must be non-empty and
		/// the setting that disables POD documents must be false.
		/// </summary>
		private static bool RequiresPreDocumentation()
		{
			switch(ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier))
			{
				case 1:
					{
						break;
					}
				case 2:
					{
						if(string.IsNullOrEmpty(ClientDataCache.GetCompanySettingToType<string>("PreDocumentsPromptManifests", "")))
						{
							return false;
						}

						if(ClientDataCache.GetCompanySettingToType<bool>("DisableAddingPodDocumentsManifests", false))
						{
							return false;
						}

						return true;
					}
			}

			return false;
		}

		/// <summary>
		/// Picks the reading-count setting by the status's proof type, and ProofType.None or any
		/// other type keeps 0 readings. Example: a Collection status with a collection count of 2
		/// returns true, while a count of 0 returns false.
		/// </summary>
		private static bool RequiresTemperatureCheck(JobStatus selectedStatus)
		{
			int numberOfReadings = 0;

			if(selectedStatus.ProofDocumentRequiredType == ProofType.Collection)
			{
				numberOfReadings = ClientDataCache.GetCompanySettingToType<int>("NumberOfCollectionTemperaturesManifests", 0);
			}
			else if(selectedStatus.ProofDocumentRequiredType == ProofType.Delivery)
			{
				numberOfReadings = ClientDataCache.GetCompanySettingToType<int>("NumberOfDelieveryTemperaturesManifests", 0);
			}

			if(numberOfReadings > 0)
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Returns true only for ProofOfCollection under UI version 2 with a non-zero
		/// CollectionDriverSignatureManifests setting. GetStatusType uses it to decide whether
		/// DriverDetails follows the proof of collection screen.
		/// </summary>
		public static bool RequiresDriverCollectionSignature(StatusType statusType)
		{
			if(statusType != StatusType.ProofOfCollection)
			{
				return false;
			}

			switch(ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier))
			{
				case 1:
					{
						break;
					}
				case 2:
					{
						if(ClientDataCache.GetCompanySettingToType<int>("CollectionDriverSignatureManifests", 0) == 0)
						{
							return false;
						}

						return true;
					}
			}

			return false;
		}

		/// <summary>
		/// Delivery counterpart: returns true only for ProofOfDelivery under UI version 2 with a
		/// non-zero DeliveryDriverSignatureManifests setting.
		/// </summary>
		public static bool RequiresDriverDeliverySignature(StatusType statusType)
		{
			if(statusType != StatusType.ProofOfDelivery)
			{
				return false;
			}

			switch(ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier))
			{
				case 1:
					{
						break;
					}
				case 2:
					{
						if(ClientDataCache.GetCompanySettingToType<int>("DeliveryDriverSignatureManifests", 0) == 0)
						{
							return false;
						}

						return true;
					}
			}

			return false;
		}

		/// <summary>
		/// Each rule helper compares the rule against one fixed rule name, and a null rule gives
		/// false through JobSelectionIsSpecificRule.
		/// </summary>
		public static bool JobSelectionRuleIsPalletQuantitiesRule(JobSelectionRule jobSelectionRule)
		{
			return JobSelectionIsSpecificRule(jobSelectionRule, "Pallet Quantities Rule");
		}

		public static bool JobSelectionIsSWWBioSolidsRule(JobSelectionRule jobSelectionRule)
		{
			return JobSelectionIsSpecificRule(jobSelectionRule, "SWW_BioSolids");
		}

		/// <summary>
		/// Returns true only when the rule is the asset scanning rule and the scan mode is
		/// Asset_Scanning; either condition alone returns false.
		/// </summary>
		public static bool JobSelectionIsAssetScanningRule(JobSelectionRule jobSelectionRule, ScanMode scanMode)
		{
			var result = false;

			if(JobSelectionIsSpecificRule(jobSelectionRule, "Asset Scanning Rule"))
			{
				if(scanMode == ScanMode.Asset_Scanning)
				{
					result = true;
				}
			}

			return result;
		}

		/// <summary>
		/// Lets every caller pass a missing rule without checking for null first.
		/// </summary>
		private static bool JobSelectionIsSpecificRule(JobSelectionRule jobSelectionRule, string rule)
		{
			if(jobSelectionRule == null)
			{
				return false;
			}

			return jobSelectionRule.IsSpecificRule(rule);
		}

		/// <summary>
		/// Returns true as soon as any status change's manifest matches a selection rule whose
		/// questionnaire code yields a non-null definition for the availability types. Rules are
		/// tried in Priority order, with ties broken by Description. It returns false when either
		/// argument is null, and any exception is logged with false returned.
		/// </summary>
		private static bool HasMatchingQuestionnaireForSelectedManifests(IList<StatusChange> statusChangeCollection, List<Availability> questionnairesAvailabilityTypes)
		{
			var result = false;

			try
			{
				if(ClientDataCache.QuestionnaireSelectionRulesCollection == null || ClientDataCache.QuestionnaireSelectionRulesCollection.Count == 0)
				{
					// With no rules cached at all, the driver is shown an error telling them to
					// re-run first-time setup, and no questionnaire screen is offered.
					MessageWindow.Show("A questionnaire may be required but no questionnaire rules exist on this device. " +
						Environment.NewLine + "Try re-running the first time setup from the Account screen to download the latest rules. " + Environment.NewLine +
						"If the problem persists, please contact Pelratia Support so that we can correct the configuration. " + Environment.NewLine, MessageWindowIconEnum.Error);
					return false;
				}

				if(statusChangeCollection != null && questionnairesAvailabilityTypes != null)
				{
					foreach(var statusChange in statusChangeCollection)
					{
						// The rules are sorted again for each status change. The first rule that
						// both matches and yields a definition ends both loops.
						foreach(var questionnaireSelectionRule in ClientDataCache.QuestionnaireSelectionRulesCollection.OrderBy(o => o.Priority).ThenBy(o => o.Description))
						{
							if(questionnaireSelectionRule.ManifestMatchesRule(statusChange.Manifest))
							{
								var questionnaireDefinition = Definition.Fetch(questionnaireSelectionRule.QuestionnaireCode, questionnairesAvailabilityTypes);

								if(questionnaireDefinition != null)
								{
									result = true;
									break;
								}
							}
						}

						if(result)
						{
							break;
						}
					}
				}
				else
				{
					result = false;
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.WriteLog(exc);
			}

			return result;
		}
		#endregion

		#region Button text functions

		public static string GenerateButtonText(StatusType type)
		{
			// Uses the default Driver plus Haulier availability with no status changes, so a
			// Questionnaires caption falls back to the default title.
			return GenerateButtonText(type, null, new List<Availability> { Availability.Driver, Availability.Haulier });
		}

		public static Task<string> GenerateButtonTextAsync(StatusType type)
		{
			// Shows the wait dialog on the caller's thread and hides it inside the task after the
			// caption is built.
			WindowManager.ShowWaitDialog();

			return Task.Factory.StartNew(() =>
			{
				var result = GenerateButtonText(type, null, new List<Availability> { Availability.Driver, Availability.Haulier });

				WindowManager.HideWaitDialog();

				return result;
			});
		}

		public static string GenerateButtonText(StatusType type, IList<StatusChange> statusChangeCollection)
		{
			// Adds the status changes so the questionnaire caption can use a matched
			// questionnaire's description.
			return GenerateButtonText(type, statusChangeCollection, new List<Availability> { Availability.Driver, Availability.Haulier });
		}

		public static Task<string> GenerateButtonTextAsync(StatusType type, IList<StatusChange> statusChangeCollection)
		{
			// Async twin of the overload above with the same dialog handling.
			WindowManager.ShowWaitDialog();

			return Task.Factory.StartNew(() =>
			{
				var result = GenerateButtonText(type, statusChangeCollection, new List<Availability> { Availability.Driver, Availability.Haulier });

				WindowManager.HideWaitDialog();

				return result;
			});
		}

		public static Task<string> GenerateButtonTextAsync(StatusType type, IList<StatusChange> statusChangeCollection, List<Availability> questionnairesAvailabilityTypes)
		{
			// Full-argument async form; the caller's availability list is used for the
			// questionnaire lookup.
			WindowManager.ShowWaitDialog();

			return Task.Factory.StartNew(() =>
			{
				var result = GenerateButtonText(type, statusChangeCollection, questionnairesAvailabilityTypes);

				WindowManager.HideWaitDialog();

				return result;
			});
		}

		/// <summary>
		/// UI version 2 shows one "Next" caption whatever the type, while version 1 and any other
		/// value use a caption per screen type. Types without their own case, such as Save,
		/// Completed and DeliveryAddressUpdate, show the Save caption.
		/// </summary>
		public static string GenerateButtonText(StatusType type, IList<StatusChange> statusChangeCollection, List<Availability> questionnairesAvailabilityTypes)
		{
			var result = "";

			switch(ClientDataCache.UiVersion(DataClient.MasApplication.Current.ApplicationIdentifier))
			{
				case 1:
				default:
					{
						switch(type)
						{
							case StatusType.ProofOfCollection:
								{
									result = Application.LanguageManager.GetString("StatusTypeProofOfCollection");
									break;
								}
							case StatusType.ProofOfDelivery:
								{
									result = Application.LanguageManager.GetString("StatusTypeProofOfDelivery");
									break;
								}
							case StatusType.Barcodes:
								{
									result = Application.LanguageManager.GetString("StatusTypeBarcodeScanning");
									break;
								}
							case StatusType.TorvelinPreinspection:
								{
									result = Application.LanguageManager.GetString("StatusTypeTorvelinPreinspection");
									break;
								}
							case StatusType.TorvelinConformance:
								{
									result = Application.LanguageManager.GetString("StatusTypeTorvelinConformance");
									break;
								}
							case StatusType.TorvelinSummary:
								{
									result = Application.LanguageManager.GetString("StatusTypeTorvelinSummary");
									break;
								}
							case StatusType.TorvelinTerms:
								{
									result = Application.LanguageManager.GetString("StatusTypeTorvelinTerms");
									break;
								}
							case StatusType.PalletQuantities:
								{
									result = Application.LanguageManager.GetString("StatusTypePalletQuantities");
									break;
								}
							case StatusType.Questionnaires:
								{
									// For questionnaires the caption is the questionnaire's own
									// description when every match shares it, otherwise the
									// default title.
									result = GenerateQuestionnaireName(statusChangeCollection, questionnairesAvailabilityTypes);
									break;
								}
							case StatusType.VehicleAllocation:
								{
									result = Application.LanguageManager.GetString("StatusTypeVehicleAllocation");
									break;
								}
							case StatusType.TrailerAllocation:
								{
									result = Application.LanguageManager.GetString("StatusTypeTrailerAllocation");
									break;
								}
							case StatusType.SkipDetails:
								{
									result = Application.LanguageManager.GetString("StatusTypeSkipDetails");
									break;
								}
							case StatusType.TonnageDetails:
								{
									result = Application.LanguageManager.GetString("StatusTypeTonnageDetails");
									break;
								}
							case StatusType.Shortages:
								{
									result = Application.LanguageManager.GetString("StatusTypeShortages");
									break;
								}
							case StatusType.PalletConformance:
								{
									result = Application.LanguageManager.GetString("StatusTypePalletConformance");
									break;
								}
							case StatusType.PreConformance:
								{
									result = Application.LanguageManager.GetString("StatusTypePreConformance");
									break;
								}
							case StatusType.PreDocuments:
								{
									result = Application.LanguageManager.GetString("StatusTypePreDocuments");
									break;
								}
							case StatusType.StandaloneJobAttachments:
								{
									result = Application.LanguageManager.GetString("StatusTypeJobAttachments");
									break;
								}
							default:
								{
									result = Application.LanguageManager.GetString("StatusTypeSave");
									break;
								}
						}
						break;
					}
				case 2:
					{
						result = Application.LanguageManager.GetString("StatusTypeNext");
						break;
					}
			}

			return result;
		}

		public static string GenerateQuestionnaireName(IList<StatusChange> statusChangeCollection)
		{
			// Uses the default Driver plus Haulier availability.
			return GenerateQuestionnaireName(statusChangeCollection, new List<Availability> { Availability.Driver, Availability.Haulier });
		}

		/// <summary>
		/// Builds a caption from the questionnaires that match the given status changes. If every
		/// matching saved definition shares one description, that description is returned; as soon
		/// as two differ, the result is cleared and the default title is used. Example: two
		/// manifests matching definitions described "Vehicle check" give "Vehicle check", but one
		/// "Vehicle check" and one "Delivery check" give the default title.
		/// </summary>
		public static string GenerateQuestionnaireName(IList<StatusChange> statusChangeCollection, List<Availability> questionnairesAvailabilityTypes)
		{
			var result = "";

			if(statusChangeCollection != null)
			{
				var match = false;

				foreach(var statusChange in statusChangeCollection)
				{
					foreach(var questionnaireSelectionRule in ClientDataCache.QuestionnaireSelectionRulesCollection.OrderBy(o => o.Priority).ThenBy(o => o.Description))
					{
						if(questionnaireSelectionRule.ManifestMatchesRule(statusChange.Manifest))
						{
							var questionnaireDefinition = Definition.Fetch(questionnaireSelectionRule.QuestionnaireCode, questionnairesAvailabilityTypes);

							// Definitions still marked as new are skipped and add no description.
							if(questionnaireDefinition != null && !questionnaireDefinition.IsNew)
							{
								if(string.IsNullOrEmpty(result))
								{
									result = questionnaireDefinition.Description;
								}
								else if(result != questionnaireDefinition.Description)
								{
									result = "";
									// Here match means a conflict was found; the flag also ends
									// the outer loop.
									match = true;
									break;
								}
							}
						}
					}

					if(match)
					{
						break;
					}
				}
			}

			// The fallback title comes from a company setting (defaulting to "Questionnaires") for
			// one specific application identifier, and from the language string for every other
			// application.
			if(string.IsNullOrEmpty(result))
			{
				if(MasApplication.Current.ApplicationIdentifier == "com.pelratia.sellatix.manifesthub")
				{
					result = ClientDataCache.GetCompanySettingToType<string>("ProofQuestionnaireTitleTextManifests", "Questionnaires");
				}
				else
				{
					result = Application.LanguageManager.GetString("StatusTypeQuestionnaires");
				}
			}

			return result;
		}
		#endregion

		#region Save

		/// <summary>
		/// A SemaphoreSlim with an initial count of one, so only one caller at a time can hold it
		/// when callers wait on it.
		/// </summary>
		public static SemaphoreSlim SaveSemaphore = new SemaphoreSlim(1);

		/// <summary>
		/// The outcome returned by Save. Commited tells whether the transaction committed, Error
		/// whether any step failed (including the work after the commit), and Message holds the
		/// text for the driver.
		/// </summary>
		public class SaveResult
		{
			public bool Error { get; set; }
			public bool Commited { get; set; }
			public string Message { get; set; }
		}

		/// <summary>
		/// Proof-of-document values entered on screen, which Save copies onto each StatusChange. A
		/// null PodDate makes Save use its own timestamp, and the POD lock settings can adjust the
		/// date or time.
		/// </summary>
		public class ProofDocumentDetails
		{
			public string PodBy { get; set; }
			public string PodRef { get; set; }
			public string PodRef2 { get; set; }
			public string PodSignatureData { get; set; }
			public bool IsPod { get; set; }
			public DateTime? PodDate { get; set; }
			public string ReceiptName { get; set; }
			public string ReceiptEmail { get; set; }
			/// <summary>
			/// SelectedPaymentType is only written into the batch upload's additional data.
			/// </summary>
			public int SelectedPaymentType { get; set; }
		}

		/// <summary>
		/// Ties a completed questionnaire to the manifest it was answered for; Save matches links
		/// to status changes by Manifest.StageId.
		/// </summary>
		public class QuestionnaireLink
		{
			public Definition Questionniare { get; set; }
			public InspectionDataWrapper InspectionData { get; set; }
			public Manifest Manifest { get; set; }
			public object Tag { get; set; }
		}

		public static SaveResult Save(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition)
		{
			// Convenience overload taking only the status changes and position: every other
			// collection is null and barcodes are not processed. With no proof details, each
			// StatusChange's PODDate is cleared.
			return Save(
				statusChangeCollection,
				currentPosition,
				null,
				false,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null,
				null);
		}

		public static SaveResult Save(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, bool processBarcodes, ICollection<TrailerAllocation> trailerAllocationCollection, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			// Adds barcode processing and trailer and vehicle allocations to the minimal save.
			return Save(
				statusChangeCollection,
				currentPosition,
				null,
				processBarcodes,
				null,
				null,
				null,
				null,
				null,
				trailerAllocationCollection,
				vehicleAllocationCollection,
				null,
				null,
				null,
				null,
				null,
				null,
				null);
		}

		public static SaveResult Save(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, ICollection<TrailerAllocation> trailerAllocationCollection, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			// Saves allocations without processing barcodes.
			return Save(
				statusChangeCollection,
				currentPosition,
				null,
				false,
				null,
				null,
				null,
				null,
				null,
				trailerAllocationCollection,
				vehicleAllocationCollection,
				null,
				null,
				null,
				null,
				null,
				null,
				null);
		}

		public static SaveResult Save(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, ICollection<JobAmendment> jobAmendmentCollection, ICollection<TrailerAllocation> trailerAllocationCollection, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			// Adds job amendments to the allocations.
			return Save(
				statusChangeCollection,
				currentPosition,
				null,
				false,
				null,
				null,
				null,
				jobAmendmentCollection,
				null,
				trailerAllocationCollection,
				vehicleAllocationCollection,
				null,
				null,
				null,
				null,
				null,
				null,
				null);
		}

		public static SaveResult Save(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, ICollection<QuestionnaireLink> questionnaires, ICollection<TrailerAllocation> trailerAllocationCollection, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			// Adds questionnaire links; there are no proof details, so questionnaire signatures
			// are blank.
			return Save(
				statusChangeCollection,
				currentPosition,
				null,
				false,
				questionnaires,
				null,
				null,
				null,
				null,
				trailerAllocationCollection,
				vehicleAllocationCollection,
				null,
				null,
				null,
				null,
				null,
				null,
				null);
		}

		public static SaveResult Save(IBaseSaveableModel model)
		{
			// Unpacks a saveable model into the full overload, passing each argument in the same
			// position.
			return Save(model.StatusChangeCollection,
				model.CurrentPosition,
				model.ProofDocumentDetails,
				model.ProcessBarcodes,
				model.Questionnaires,
				model.PalletDataCollection,
				model.PalletQuantities,
				model.JobAmendmentCollection,
				model.JobShortageWrapperCollection,
				model.TrailerAllocationCollection,
				model.VehicleAllocationCollection,
				model.GoodsAmendmentCollection,
				model.AddressAmendmentCollection,
				model.ExtraFieldAmendmentCollection,
				model.SiloInformationWrapperCollection,
				model.TankInformationWrapperCollection,
				model.TemperatureAmendment,
				model.InstructionsAmendmentCollection);
		}

		/// <summary>
		/// Full save. All database work for one call shares one transaction from a new
		/// TransactionCoordinator: per-stage steps for every non-cancelled StatusChange, then the
		/// batch-wide collections, then the commit. Any exception rolls everything back and sets
		/// Error. Load completion and the result message are handled after the transaction has
		/// finished, outside it.
		/// </summary>
		public static SaveResult Save(ICollection<StatusChange> statusChangeCollection,
			GeoPoint currentPosition,
			ProofDocumentDetails proofDocumentDetails,
			bool processBarcodes,
			ICollection<QuestionnaireLink> questionnaires,
			ICollection<PalletData> palletDataCollection,
			ICollection<PalletQuantity> palletQuantities,
			ICollection<JobAmendment> jobAmendmentCollection,
			ICollection<JobShortageWrapper> jobShortageWrapperCollection,
			ICollection<TrailerAllocation> trailerAllocationCollection,
			ICollection<VehicleAllocation> vehicleAllocationCollection,
			ICollection<GoodsAmendment> goodsAmendmentCollection,
			ICollection<AddressAmendment> addressAmendmentCollection,
			ICollection<ExtraFieldAmendment> jobExtraAmendmentCollection,
			ICollection<SiloInformationWrapper> siloInformationWrapperCollection,
			ICollection<TankInformationWrapper> tankInformationWrapperCollection,
			TemperatureAmendment temperatureAmendment,
			ICollection<InstructionsAmendment> instructionsAmendmentCollection)
		{
			// Starts as not committed and not in error; only the steps below change these flags.
			var result = new SaveResult() { Commited = false, Error = false, Message = "" };

			// The cancelled and successful counts feed the mixed-result message after the
			// transaction.
			var cancelledLoadCount = 0;
			var successfulLoadCount = 0;
			using(var midwayTransactionCoordinator = TransactionCoordinator.NewTransactionCoordinator())
			{
				try
				{
					// The transaction begins before any helper runs, so every fetch and write
					// below uses it.
					midwayTransactionCoordinator.BeginTransaction();

					// One timestamp serves the whole call, so every StatusChange, and every POD
					// date derived from it, carries the same time.
					var timestamp = DateTime.Now;

					// Equipment id and user id are read once and passed to every per-stage helper.
					var equipmentId = GetEquipmentId();
					var userId = GetUserIdWithTransaction(midwayTransactionCoordinator.Transaction);
					var vehicleRegistration = GetVehicleRegistrationWithTransaction(midwayTransactionCoordinator.Transaction);

					var lockPodDate = false;
					var lockPodTime = false;

					// The POD lock settings are read only for one specific application identifier
					// and only when proof details were supplied. Otherwise both stay false and the
					// entered PodDate is used as it is.
					if(proofDocumentDetails != null && MasApplication.Current.ApplicationIdentifier == "com.pelratia.sellatix.manifesthub")
					{
						lockPodDate = ClientDataCache.GetCompanySettingToType<bool>("LockPodDateManifests", defaultReturnValue: false, fromCache: true, transaction: midwayTransactionCoordinator.Transaction);
						lockPodTime = ClientDataCache.GetCompanySettingToType<bool>("LockPodTimeManifests", defaultReturnValue: false, fromCache: true, transaction: midwayTransactionCoordinator.Transaction);
					}

					// Each StatusChange must carry a Manifest. The first change's StatusExtra is
					// later used for all pallet quantities, so the collection must not be empty;
					// with no changes that read throws and the save rolls back.
					foreach(var stageStatusChange in statusChangeCollection)
					{
						// Cancelled manifests are counted and skipped: nothing is written for
						// them, but they do not fail the save.
						if(stageStatusChange.Manifest.IsCancelled)
						{
							cancelledLoadCount++;
							continue;
						}

						if(questionnaires != null)
						{
							// Passes the questionnaire definitions answered for this stage,
							// matched by StageId, before the proof details are processed.
							Ixvelio.CheckCustomerPaperworkReceived(stageStatusChange, questionnaires
								.Where(o => o.Manifest.StageId == stageStatusChange.Manifest.StageId)
								.Select(o => o.Questionniare), midwayTransactionCoordinator.Transaction);
						}

						// Process Proof Document Details
						ProcessProofDocumentDetails(midwayTransactionCoordinator.Transaction, stageStatusChange, proofDocumentDetails, currentPosition, timestamp, lockPodDate, lockPodTime);

						// Process Barcode Data
						if(processBarcodes)
						{
							// Barcodes are processed only when the caller asks for it, and each
							// barcode is stamped with the equipment id.
							ProcessBarcodeData(midwayTransactionCoordinator.Transaction, stageStatusChange, equipmentId);
						}

						// Process Questionnaire Data
						ProcessQuestionnaires(midwayTransactionCoordinator.Transaction, stageStatusChange, questionnaires, proofDocumentDetails);

						// Process Torvelin Data
						ProcessTorvelinData(midwayTransactionCoordinator.Transaction, stageStatusChange, palletDataCollection, equipmentId, userId, currentPosition);

						// Process Pallet Data
						ProcessPalletData(midwayTransactionCoordinator.Transaction, stageStatusChange, palletDataCollection, equipmentId, userId, currentPosition);

						// Process Job Attachments
						ProcessJobAttachments(midwayTransactionCoordinator.Transaction, stageStatusChange);

						// Counted only after every per-stage step has succeeded. A later failure
						// still rolls these stages back, and the error text then replaces the
						// count message.
						successfulLoadCount++;
					}

					// Process Pallet Quantity Data
					ProcessPalletQuantities(midwayTransactionCoordinator.Transaction, palletQuantities, proofDocumentDetails, statusChangeCollection.FirstOrDefault().StatusExtra);

					// Process Job Amendments
					ProcessJobAmendmentCollection(midwayTransactionCoordinator.Transaction, jobAmendmentCollection);

					// Process Job Shortages
					ProcessJobShortageCollection(midwayTransactionCoordinator.Transaction, jobShortageWrapperCollection);

					// Process Trailer Allocations
					ProcessTrailerAllocationCollection(midwayTransactionCoordinator.Transaction, trailerAllocationCollection);

					// Process Vehicle Allocations
					ProcessVehicleAllocationCollection(midwayTransactionCoordinator.Transaction, vehicleAllocationCollection);

					// Process Goods Amendments
					ProcessGoodsAmendments(midwayTransactionCoordinator.Transaction, goodsAmendmentCollection, statusChangeCollection);

					// Process Address Amendments
					ProcessAddressAmendments(midwayTransactionCoordinator.Transaction, addressAmendmentCollection);

					// Process Job Extra Amendments
					ProcessJobExtraAmendments(midwayTransactionCoordinator.Transaction, jobExtraAmendmentCollection);

					// Process Jobs In Batch
					ProcessJobsInBatch(midwayTransactionCoordinator.Transaction, proofDocumentDetails, statusChangeCollection);

					// Process Silo Information Wrapper Collection
					ProcessSiloInformationWrapperCollection(midwayTransactionCoordinator.Transaction, siloInformationWrapperCollection);

					// Process Tank Information Wrapper Collection
					ProcessTankInformationWrapperCollection(midwayTransactionCoordinator.Transaction, tankInformationWrapperCollection);

					// Process Temperature Amendment
					ProcessTemperatureAmendment(midwayTransactionCoordinator.Transaction, temperatureAmendment);

					// Process Instruction Amendment
					ProcessInstructionsAmendmentCollection(midwayTransactionCoordinator.Transaction, instructionsAmendmentCollection);

					// The commit is reached only if no step threw; Commited is set only after it.
					midwayTransactionCoordinator.Commit();

					result.Commited = true;
				}
				catch(Exception exc)
				{
					// Rolls back the work done through this transaction; the exception is logged
					// and Error is set, which later replaces the message.
					midwayTransactionCoordinator.Rollback();

					ErrorLogger.WriteLog(exc);

					result.Error = true;
				}
				finally
				{
					// Finish runs on both the success and the failure path before the coordinator
					// is disposed.
					midwayTransactionCoordinator.Finish();
				}
			}

			try
			{
				// Attempt to confirm load completion if all jobs are completed
				LoadCompletionStatusManager.ConfirmLoadCompletion(statusChangeCollection);

				// Load completion is attempted even after a failed save. Example: five status
				// changes with two cancelled give "3 job(s) successfully updated" and "2 failed
				// because they have been cancelled" on separate lines.
				if(cancelledLoadCount == 0)
				{
					result.Message = "The selected job(s) have been successfully updated.";
				}
				else
				{
					result.Message = $"{successfulLoadCount} job(s) successfully updated{Environment.NewLine}{cancelledLoadCount} failed because they have been cancelled";
				}
			}
			catch(Exception exc)
			{
				ErrorLogger.WriteLog(exc);

				result.Error = true;
			}
			finally
			{
				// The wait dialog is hidden here whether or not the save succeeded; the async
				// wrappers hide it again after Save returns.
				WindowManager.HideWaitDialog();
			}

			// An error from either phase replaces the message with the generic error text, even if
			// the transaction had committed.
			if(result.Error)
			{
				result.Message = "An error occurred during this save and has has been logged. If the problem persists please contact Pelratia Support (+44 20 7946 0000) so that we can investigate.";
			}

			return result;
		}

		public static Task<SaveResult> SaveAsync(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition)
		{
			// Asks the dispatcher to show the wait dialog, then runs the minimal Save on a task.
			CurrentDispatcher.BeginInvoke(() =>
			{
				WindowManager.ShowWaitDialog();
			});

			return Task.Factory.StartNew(() =>
			{
				var results = Save(statusChangeCollection, currentPosition);

				WindowManager.HideWaitDialog();

				return results;
			});
		}

		public static Task<SaveResult> SaveAsync(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				WindowManager.ShowWaitDialog();
			});

			return Task.Factory.StartNew(() =>
			{
				// Only vehicle allocations are passed; every other collection is null.
				var results = Save(statusChangeCollection, currentPosition, null, false, null, null, null, null, null, null, vehicleAllocationCollection, null, null, null, null, null, null, null);

				WindowManager.HideWaitDialog();

				return results;
			});
		}

		public static Task<SaveResult> SaveAsync(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, ICollection<TrailerAllocation> trailerAllocationCollection, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				WindowManager.ShowWaitDialog();
			});

			return Task.Factory.StartNew(() =>
			{
				// Trailer and vehicle allocations without barcode processing.
				var results = Save(statusChangeCollection, currentPosition, null, false, null, null, null, null, null, trailerAllocationCollection, vehicleAllocationCollection, null, null, null, null, null, null, null);

				WindowManager.HideWaitDialog();

				return results;
			});
		}

		public static Task<SaveResult> SaveAsync(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, bool processBarcodes, ICollection<TrailerAllocation> trailerAllocationCollection, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				WindowManager.ShowWaitDialog();
			});

			return Task.Factory.StartNew(() =>
			{
				// As above, with barcode processing chosen by the caller.
				var results = Save(statusChangeCollection, currentPosition, null, processBarcodes, null, null, null, null, null, trailerAllocationCollection, vehicleAllocationCollection, null, null, null, null, null, null, null);

				WindowManager.HideWaitDialog();

				return results;
			});
		}

		public static Task<SaveResult> SaveAsync(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, ICollection<JobAmendment> jobAmendmentCollection, ICollection<TrailerAllocation> trailerAllocationCollection, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				WindowManager.ShowWaitDialog();
			});

			return Task.Factory.StartNew(() =>
			{
				// Adds job amendments to the allocations.
				var results = Save(statusChangeCollection, currentPosition, null, false, null, null, null, jobAmendmentCollection, null, trailerAllocationCollection, vehicleAllocationCollection, null, null, null, null, null, null, null);

				WindowManager.HideWaitDialog();

				return results;
			});
		}

		public static Task<SaveResult> SaveAsync(ICollection<StatusChange> statusChangeCollection, GeoPoint currentPosition, ICollection<QuestionnaireLink> questionnaires, ICollection<TrailerAllocation> trailerAllocationCollection, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				WindowManager.ShowWaitDialog();
			});

			return Task.Factory.StartNew(() =>
			{
				// Adds questionnaire links; without proof details their signature and receipt
				// fields are blank.
				var results = Save(statusChangeCollection, currentPosition, null, false, questionnaires, null, null, null, null, trailerAllocationCollection, vehicleAllocationCollection, null, null, null, null, null, null, null);

				WindowManager.HideWaitDialog();

				return results;
			});
		}

		public static Task<SaveResult> SaveAsync(IBaseSaveableModel model)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				WindowManager.ShowWaitDialog();
			});

			return Task.Factory.StartNew(() =>
			{
				// Same unpacking of the model as Save(IBaseSaveableModel), run on a task.
				var results = Save(model.StatusChangeCollection,
				model.CurrentPosition,
				model.ProofDocumentDetails,
				model.ProcessBarcodes,
				model.Questionnaires,
				model.PalletDataCollection,
				model.PalletQuantities,
				model.JobAmendmentCollection,
				model.JobShortageWrapperCollection,
				model.TrailerAllocationCollection,
				model.VehicleAllocationCollection,
				model.GoodsAmendmentCollection,
				model.AddressAmendmentCollection,
				model.ExtraFieldAmendmentCollection,
				model.SiloInformationWrapperCollection,
				model.TankInformationWrapperCollection,
				model.TemperatureAmendment,
				model.InstructionsAmendmentCollection);

				WindowManager.HideWaitDialog();

				return results;
			});
		}

		public static Task<SaveResult> SaveAsync(ICollection<StatusChange> statusChangeCollection,
			GeoPoint currentPosition,
			ProofDocumentDetails proofDocumentDetails,
			bool processBarcodes,
			ICollection<QuestionnaireLink> questionnaires,
			ICollection<PalletData> palletDataCollection,
			ICollection<PalletQuantity> palletQuantities,
			ICollection<JobAmendment> jobAmendmentCollection,
			ICollection<JobShortageWrapper> jobShortageWrapperCollection,
			ICollection<TrailerAllocation> trailerAllocationCollection,
			ICollection<VehicleAllocation> vehicleAllocationCollection,
			ICollection<GoodsAmendment> goodsAmendmentCollection,
			ICollection<AddressAmendment> addressAmendments,
			ICollection<ExtraFieldAmendment> jobExtraFieldAmendment,
			ICollection<SiloInformationWrapper> siloInformationWrapperCollection,
			ICollection<TankInformationWrapper> tankInformationWrapperCollection,
			TemperatureAmendment temperatureAmendment,
			ICollection<InstructionsAmendment> instructionsAmendmentCollection)
		{
			CurrentDispatcher.BeginInvoke(() =>
			{
				WindowManager.ShowWaitDialog();
			});

			return Task.Factory.StartNew(() =>
			{
				// Passes every argument through unchanged to the full synchronous Save.
				var results = Save(statusChangeCollection,
				currentPosition,
				proofDocumentDetails,
				processBarcodes,
				questionnaires,
				palletDataCollection,
				palletQuantities,
				jobAmendmentCollection,
				jobShortageWrapperCollection,
				trailerAllocationCollection,
				vehicleAllocationCollection,
				goodsAmendmentCollection,
				addressAmendments,
				jobExtraFieldAmendment,
				siloInformationWrapperCollection,
				tankInformationWrapperCollection,
				temperatureAmendment,
				instructionsAmendmentCollection);

				WindowManager.HideWaitDialog();

				return results;
			});
		}

		/// <summary>
		/// Processes all required information for proof document
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="stageStatusChange">Stage Status Change</param>
		/// <param name="proofDocumentDetails">Proof Document Details</param>
		/// <param name="currentPosition">Current Position</param>
		private static void ProcessProofDocumentDetails(IDbTransaction transaction, StatusChange stageStatusChange, ProofDocumentDetails proofDocumentDetails, GeoPoint currentPosition, DateTime timestamp, bool lockPodDate, bool lockPodTime)
		{
			// Without proof details the PODDate is cleared, and the other POD fields keep whatever
			// the StatusChange already held.
			if(proofDocumentDetails == null)
			{
				stageStatusChange.PODDate = null;
			}
			else
			{
				stageStatusChange.PODBy = proofDocumentDetails.PodBy;
				stageStatusChange.PODRef = proofDocumentDetails.PodRef;
				stageStatusChange.PODRef2 = proofDocumentDetails.PodRef2;
				stageStatusChange.PODSignatureData = proofDocumentDetails.PodSignatureData;
				stageStatusChange.IsPOD = proofDocumentDetails.IsPod;

				// PodDate rules: with no entered date, or with both locks on, the save timestamp
				// is used. Locking the date keeps the entered time on the timestamp's day, and
				// locking the time keeps the entered day with the timestamp's time. Example: a
				// timestamp of 14:05 today with an entered date of yesterday 09:30 gives today
				// 09:30 under the date lock and yesterday 14:05 under the time lock.
				if(!(proofDocumentDetails.PodDate.HasValue))
				{
					stageStatusChange.PODDate = timestamp;
				}
				else if(lockPodDate && lockPodTime)
				{
					stageStatusChange.PODDate = timestamp;
				}
				else if(lockPodDate)
				{
					stageStatusChange.PODDate = new DateTime(timestamp.Year, timestamp.Month, timestamp.Day, proofDocumentDetails.PodDate.Value.Hour, proofDocumentDetails.PodDate.Value.Minute,
						proofDocumentDetails.PodDate.Value.Second, proofDocumentDetails.PodDate.Value.Millisecond);
				}
				else if(lockPodTime)
				{
					stageStatusChange.PODDate = new DateTime(proofDocumentDetails.PodDate.Value.Year, proofDocumentDetails.PodDate.Value.Month, proofDocumentDetails.PodDate.Value.Day,
						timestamp.Hour, timestamp.Minute, timestamp.Second, timestamp.Millisecond);
				}
				else
				{
					stageStatusChange.PODDate = proofDocumentDetails.PodDate;
				}
			}

			// TimeStamp and Geopoint are set whether or not proof details exist, and the pallet
			// helpers later read Geopoint from here.
			stageStatusChange.TimeStamp = timestamp;
			stageStatusChange.Geopoint = currentPosition;

			if(proofDocumentDetails != null)
			{
				// The receipt name and email overwrite the change's values only when non-empty, so
				// blank entries keep any existing values.
				if(!string.IsNullOrEmpty(proofDocumentDetails.ReceiptName))
				{
					stageStatusChange.ReceiptName = proofDocumentDetails.ReceiptName;
				}

				if(!string.IsNullOrEmpty(proofDocumentDetails.ReceiptEmail))
				{
					stageStatusChange.ReceiptEmail = proofDocumentDetails.ReceiptEmail;
				}
			}

			// StatusExtra is recomputed before the change is queued and saved, so both use the new
			// value.
			stageStatusChange.StatusExtra = Evralor.ProcessScanOnCollectionJobs(stageStatusChange, transaction);

			// The sync entry is queued before AddToTransaction and Save, and all three use the
			// same transaction.
			BatchItem.QueueSyncEntry(stageStatusChange, transaction);

			stageStatusChange.AddToTransaction(transaction);

			stageStatusChange.Save();

			// Queue upload files
			if(proofDocumentDetails != null && stageStatusChange.UploadCollection.Count > 0)
			{
				// Upload files are queued only when proof details were supplied. Each file's
				// AdditionalData slot 0 gets the POD reference and slot 1 the POD date (or the
				// current time) as DateFunctions text, so both slots must already exist.
				foreach(var fileInfoDetails in stageStatusChange.UploadCollection)
				{
					fileInfoDetails.AdditionalData[0] = stageStatusChange.PODRef;
					fileInfoDetails.AdditionalData[1] = DateFunctions.DateTimeString(stageStatusChange.PODDate.HasValue ? stageStatusChange.PODDate.Value : DateTime.Now);
				}

				BatchItem.QueueZipFile(stageStatusChange.GetIndexData(), stageStatusChange.UploadCollection, transaction);
			}

			// The manifest's status is updated last, after the change and its uploads are queued.
			Manifest.UpdateStatus(stageStatusChange, transaction);
		}

		/// <summary>
		/// Processes all required information for torvelin stages
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="stageStatusChange">Stage Status Change</param>
		/// <param name="palletDataCollection">Pallet Data Collection</param>
		/// <param name="equipmentId">Equipment Id</param>
		/// <param name="userId">User Id</param>
		/// <param name="currentPosition">Current Position</param>
		private static void ProcessTorvelinData(IDbTransaction transaction, StatusChange stageStatusChange, ICollection<PalletData> palletDataCollection, string equipmentId, string userId, GeoPoint currentPosition)
		{
			// If Torvelin is not enabled, return
			if(!(ClientDataCache.TorvelinManager.Enabled))
			{
				return;
			}

			// Process Arrival if make status is correct
			if(stageStatusChange.Manifest.IsTorvelin == true && ClientDataCache.TorvelinManager.IsTorvelinArrivedStatus(stageStatusChange))
			{
				// The arrival record is queued only for torvelin manifests at an arrived status,
				// and only while torvelin is enabled.
				var arrivedConformance = new PalletData()
				{
					CompanyId = stageStatusChange.Manifest.CompanyId,
					TorvelinId = ClientDataCache.TorvelinManager.GetVigoIdFromManifest(stageStatusChange.Manifest),
					DeviceId = equipmentId,
					DriverId = userId,
					VehicleId = GetVehicleRegistrationWithTransaction(transaction),
					PodDateTime = stageStatusChange.PODDate.HasValue ? stageStatusChange.PODDate.Value : DateTime.Now,
					Location = currentPosition,
					Id = stageStatusChange.Manifest.StageId,
					ReferenceId = stageStatusChange.Manifest.JobId
				};

				// The conformance lines for the arrival come from the manager for this manifest.
				// The record is only queued for sync; no local Save is called on it.
				arrivedConformance.PalletConformanceCollection.AddRange(ClientDataCache.TorvelinManager.CreateArrivedConformanceCollection(stageStatusChange.Manifest));

				BatchItem.QueueSyncEntry(arrivedConformance, transaction);
			}

			// Process Pallet Downloads
			if(palletDataCollection != null && palletDataCollection.Count > 0)
			{
				// Pallet downloads and exchanges for this stage are stamped with the stage's POD
				// details, position, device, driver and vehicle, then queued. These reads rely on
				// ProcessProofDocumentDetails having already set Geopoint, PODBy, PODDate and the
				// signature on the change, which Save does first. Entries of type Pallet are left
				// to ProcessPalletData.
				foreach(var palletData in palletDataCollection)
				{
					if(palletData.PalletDataType == PalletData.Type.PalletDownload || palletData.PalletDataType == PalletData.Type.PalletExchange)
					{
						if(palletData.Manifest.StageId == stageStatusChange.Manifest.StageId)
						{
							palletData.Location = stageStatusChange.Geopoint;
							palletData.TorvelinId = ClientDataCache.TorvelinManager.GetVigoIdFromManifest(stageStatusChange.Manifest);
							palletData.PodName = stageStatusChange.PODBy;
							palletData.PodDateTime = stageStatusChange.PODDate.HasValue ? stageStatusChange.PODDate.Value : DateTime.Now;
							palletData.Signature = stageStatusChange.PODSignatureData;
							palletData.DeviceId = equipmentId;
							palletData.DriverId = userId;
							// The vehicle registration is looked up again for each pallet, inside
							// the same transaction.
							palletData.VehicleId = GetVehicleRegistrationWithTransaction(transaction);
							palletData.Id = palletData.Manifest.StageId;
							palletData.ReferenceId = palletData.Manifest.JobId;
							palletData.CompanyId = Application.CompanyId;
							// Only download and exchange pallets carry StatusExtra;
							// ProcessPalletData does not set it.
							palletData.StatusExtra = stageStatusChange.StatusExtra;
							BatchItem.QueueSyncEntry(palletData, transaction);
						}
					}
				}
			}
		}

		/// <summary>
		/// Processes all required information for pallet stages
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="stageStatusChange">Stage Status Change</param>
		/// <param name="palletDataCollection">Pallet Data Collection</param>
		/// <param name="equipmentId">Equipment Id</param>
		/// <param name="userId">User Id</param>
		/// <param name="currentPosition">Current Position</param>
		private static void ProcessPalletData(IDbTransaction transaction, StatusChange stageStatusChange, ICollection<PalletData> palletDataCollection, string equipmentId, string userId, GeoPoint currentPosition)
		{
			// Handles PalletData.Type.Pallet the same way as the Torvelin pallet handling, but
			// without a Torvelin id or StatusExtra, and it runs whether or not Torvelin is
			// enabled.
			if(palletDataCollection != null && palletDataCollection.Count > 0)
			{
				foreach(var palletData in palletDataCollection)
				{
					if(palletData.PalletDataType == PalletData.Type.Pallet)
					{
						if(palletData.Manifest.StageId == stageStatusChange.Manifest.StageId)
						{
							palletData.Location = stageStatusChange.Geopoint;
							palletData.PodName = stageStatusChange.PODBy;
							palletData.PodDateTime = stageStatusChange.PODDate.HasValue ? stageStatusChange.PODDate.Value : DateTime.Now;
							palletData.Signature = stageStatusChange.PODSignatureData;
							palletData.DeviceId = equipmentId;
							palletData.DriverId = userId;
							palletData.VehicleId = GetVehicleRegistrationWithTransaction(transaction);
							palletData.Id = palletData.Manifest.StageId;
							palletData.ReferenceId = palletData.Manifest.JobId;
							palletData.CompanyId = Application.CompanyId;
							BatchItem.QueueSyncEntry(palletData, transaction);
						}
					}
				}
			}
		}

		/// <summary>
		/// Processes all required information for barcodes
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="stageStatusChange">Stage Status Change</param>
		/// <param name="equipmentId">Equipment Id</param>
		private static void ProcessBarcodeData(IDbTransaction transaction, StatusChange stageStatusChange, string equipmentId)
		{
			// Runs only when the manifest has barcodes. Every barcode from one call shares one
			// batch GUID, which is also the value of the ClientUpdate entries queued after the
			// loop.
			if(stageStatusChange.Manifest != null && stageStatusChange.Manifest.BarcodeCollection != null && stageStatusChange.Manifest.BarcodeCollection.Count > 0)
			{
				var defining = PelratiaGuid.Generate();

				// The platform code stored in each barcode's "AType" extra data is "AN" for
				// Android, "AP" for iOS, "WU" for UWP, and empty otherwise.
				var deviceOsType = "";
				if(Device.RuntimePlatform == "Android")
				{
					deviceOsType = "AN";
				}
				else if(Device.RuntimePlatform == "iOS")
				{
					deviceOsType = "AP";
				}
				else if(Device.RuntimePlatform == "UWP")
				{
					deviceOsType = "WU";
				}

				foreach(var barcode in stageStatusChange.Manifest.BarcodeCollection)
				{
					// Each barcode's ExtraData is replaced, not merged. It carries the compressed
					// JobStatus, the user id, the equipment id, the platform code and the batch
					// GUID.
					barcode.ExtraData = new NameValueItemCollection();
					barcode.ExtraData.Add(new NameValueItem() { Key = "JobStatus", Value = CompressionManager.ToCompressedString<JobStatus>(stageStatusChange.JobStatusDetails) });
					barcode.ExtraData.Add(new NameValueItem() { Key = "UserId", Value = GetUserIdWithTransaction(transaction) });
					barcode.ExtraData.Add(new NameValueItem() { Key = "EquipmentId", Value = equipmentId });
					barcode.ExtraData.Add(new NameValueItem() { Key = "AType", Value = deviceOsType });
					barcode.ExtraData.Add(new NameValueItem() { Key = "BatchGuid", Value = defining });

					// Only create batch if their type is default scan OR if they are on a courier pickup and it's been enabled to scan on pickup
					if(stageStatusChange.JobStatusDetails.RequiresBarcodeScanningType == ScanMode.Default || (stageStatusChange.JobStatusDetails.RequiresBarcodeScanningType == ScanMode.Scan_On_Collection && stageStatusChange.Manifest.StageType == "C"))
					{
						// The barcode, its assets and their serial numbers are all flagged as new
						// together, and only barcodes in the batch receive the batch id.
						barcode.BatchId = defining;
						barcode.IsNew = true;

						if(barcode.HasAssets)
						{
							foreach(var asset in barcode.Assets)
							{
								asset.IsNew = true;

								foreach(var assetSerial in asset.AssetSerialNumbers)
								{
									assetSerial.IsNew = true;
								}
							}
						}
					}
					else
					{
						// Barcodes outside the batch condition, and their assets and serial
						// numbers, are all flagged as not new.
						barcode.IsNew = false;

						if(barcode.HasAssets)
						{
							foreach(var asset in barcode.Assets)
							{
								asset.IsNew = false;

								foreach(var assetSerial in asset.AssetSerialNumbers)
								{
									assetSerial.IsNew = false;
								}
							}
						}
					}

					// Order for each barcode: join the transaction, queue any attached files,
					// queue the sync entry, save, then DeleteFromStorage.
					barcode.AddToTransaction(transaction);

					if(barcode.UploadCollection != null && barcode.UploadCollection.Count > 0)
					{
						BatchItem.QueueZipFile(barcode.GetIndexData(), barcode.UploadCollection, transaction);
					}

					BatchItem.QueueSyncEntry(barcode, transaction);

					barcode.Save();

					barcode.DeleteFromStorage();
				}

				// Only create batch if their type is default scan OR if they are on a courier pickup and it's been enabled to scan on pickup
				if(stageStatusChange.JobStatusDetails.RequiresBarcodeScanningType == ScanMode.Default || (stageStatusChange.JobStatusDetails.RequiresBarcodeScanningType == ScanMode.Scan_On_Collection && stageStatusChange.Manifest.StageType == "C"))
				{
					// The XD_Barcodes and XD_BarcodeLinks updates use the same batch condition as
					// the loop, while the XD_BarcodeTxns update is queued for every barcode set.
					ClientUpdate clientUpdateBarcode = new ClientUpdate()
					{
						CompanyId = Application.CompanyId,
						UDTable = "XD_Barcodes",
						UDfield = "batchGUID",
						UDValue = defining,
						UDType = "BC"
					};
					BatchItem.QueueSyncEntry(clientUpdateBarcode, transaction);
				}

				ClientUpdate clientUpdateBarcodeTxns = new ClientUpdate()
				{
					CompanyId = Application.CompanyId,
					UDTable = "XD_BarcodeTxns",
					UDfield = "batchGUID",
					UDValue = defining,
					UDType = "BT"
				};
				BatchItem.QueueSyncEntry(clientUpdateBarcodeTxns, transaction);

				// Only create batch if their type is default scan OR if they are on a courier pickup and it's been enabled to scan on pickup
				if(stageStatusChange.JobStatusDetails.RequiresBarcodeScanningType == ScanMode.Default || (stageStatusChange.JobStatusDetails.RequiresBarcodeScanningType == ScanMode.Scan_On_Collection && stageStatusChange.Manifest.StageType == "C"))
				{
					ClientUpdate clientUpdateBarcodeLinks = new ClientUpdate()
					{
						CompanyId = Application.CompanyId,
						UDTable = "XD_BarcodeLinks",
						UDfield = "batchGUID",
						UDValue = defining,
						UDType = "BL"
					};
					BatchItem.QueueSyncEntry(clientUpdateBarcodeLinks, transaction);

					// Queues one asset update per barcode that has assets, keyed by BarcodeId
					// rather than the batch GUID.
					foreach(var barcode in stageStatusChange.Manifest.BarcodeCollection)
					{
						if(barcode.HasAssets)
						{
							ClientUpdate clientUpdateBarcodeAssets = new ClientUpdate()
							{
								CompanyId = Application.CompanyId,
								UDTable = "XD_BarcodeAssets",
								UDfield = "BarcodeGuid",
								UDValue = barcode.BarcodeId,
								UDType = "BA"
							};
							BatchItem.QueueSyncEntry(clientUpdateBarcodeAssets, transaction);
						}
					}
				}

				// The vehicle registration here comes from DriverSettings, falling back to
				// "Unknown" when no vehicle is being driven, rather than from the transaction
				// lookup used elsewhere in Save.
				Evralor.ProcessJobQuantityChange(stageStatusChange, (DriverSettings.Current != null && DriverSettings.Current.VehicleBeingDriven != null) ? DriverSettings.Current.VehicleBeingDriven.Registration : "Unknown", transaction);
			}
		}

		/// <summary>
		/// Processes all required information for Questionnaires
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="stageStatusChange">Stage Status Change</param>
		/// <param name="questionnaires">Questionnaires</param>
		private static void ProcessQuestionnaires(IDbTransaction transaction, StatusChange stageStatusChange, ICollection<QuestionnaireLink> questionnaires, ProofDocumentDetails proofDocumentDetails)
		{
			// Each link whose manifest StageId matches this stage is processed in turn. Responses
			// for the definition and for any child definition get the POD signature and extra
			// data, and their attachments are collected. The responses are then stamped with
			// device, vehicle and job ids and queued, and the attachments are zipped with an index
			// chosen by the definition's target type.
			if(questionnaires != null && questionnaires.Count > 0)
			{
				foreach(var questionnaire in questionnaires)
				{
					if(questionnaire.Manifest.StageId == stageStatusChange.Manifest.StageId)
					{
						// Called before any response is read below.
						questionnaire.InspectionData.PrepareResponses(transaction);

						var responseItemAttachments = new List<ResponseItemAttachment>();

						var responseWrapper = new InspectionResponseWrapper();

						if(questionnaire.InspectionData.CurrentDefinition.Response != null)
						{
							// Without proof details the signature and receipt fields are written
							// as blank strings.
							questionnaire.InspectionData.CurrentDefinition.Response.Signature = proofDocumentDetails != null ? proofDocumentDetails.PodSignatureData : "";
							questionnaire.InspectionData.CurrentDefinition.Response.ExtraData = new NameValueItemCollection();
							// The whole StatusChange is stored compressed in the response's extra
							// data, together with the receipt details and the load reference.
							questionnaire.InspectionData.CurrentDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "StatusChange", Value = CompressionManager.ToCompressedString<StatusChange>(stageStatusChange) });
							questionnaire.InspectionData.CurrentDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "ReceiptName", Value = proofDocumentDetails != null ? proofDocumentDetails.ReceiptName : "" });
							questionnaire.InspectionData.CurrentDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "ReceiptEmail", Value = proofDocumentDetails != null ? proofDocumentDetails.ReceiptEmail : "" });
							questionnaire.InspectionData.CurrentDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "LoadReference", Value = stageStatusChange.Manifest.LoadReference });

							responseWrapper.CompletedResponses.Add(questionnaire.InspectionData.CurrentDefinition.Response);

							if(questionnaire.InspectionData.CurrentDefinition.Response.HasFiles)
							{
								// For vehicle-target definitions, each attachment gets the tab
								// position and label of the question its response item belongs to.
								// Example: a question labelled "Front bumper" in the group with
								// DisplayIndex 0 gives TabPageIndex 1 and TabPageText
								// "Front-bumper", written later as "1_Front-bumper". The break
								// leaves only the question loop, so later groups are still
								// searched.
								if(questionnaire.InspectionData.CurrentDefinition.TargetType == TargetType.Vehicle)
								{
									foreach(var newAttachment in questionnaire.InspectionData.CurrentDefinition.Response.AttachmentsCollection)
									{
										foreach(var group in questionnaire.InspectionData.CurrentDefinition.GroupCollection)
										{
											foreach(var question in group.QuestionCollection)
											{
												if(question.ResponseItem.ItemIdentifier == newAttachment.ResponseItemIdentifier)
												{
													newAttachment.TabPageIndex = group.DisplayIndex + 1;
													newAttachment.TabPageText = question.Label.Replace(' ', '-');
													break;
												}
											}
										}

										responseItemAttachments.Add(newAttachment);
									}
								}
								else
								{
									responseItemAttachments.AddRange(questionnaire.InspectionData.CurrentDefinition.Response.AttachmentsCollection);
								}
							}
						}

						// The child definition is handled the same way, and its attachments use
						// the parent definition's TargetType.
						if(questionnaire.InspectionData.CurrentDefinition.ChildDefinition != null)
						{
							questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.Signature = proofDocumentDetails != null ? proofDocumentDetails.PodSignatureData : "";
							questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.ExtraData = new NameValueItemCollection();
							questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "StatusChange", Value = CompressionManager.ToCompressedString<StatusChange>(stageStatusChange) });
							questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "ReceiptName", Value = proofDocumentDetails != null ? proofDocumentDetails.ReceiptName : "" });
							questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "ReceiptEmail", Value = proofDocumentDetails != null ? proofDocumentDetails.ReceiptEmail : "" });
							questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.ExtraData.Add(new NameValueItem() { Key = "LoadReference", Value = stageStatusChange.Manifest.LoadReference });

							responseWrapper.CompletedResponses.Add(questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response);

							if(questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.HasFiles)
							{
								if(questionnaire.InspectionData.CurrentDefinition.TargetType == TargetType.Vehicle)
								{
									foreach(var newAttachment in questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.AttachmentsCollection)
									{
										foreach(var group in questionnaire.InspectionData.CurrentDefinition.ChildDefinition.GroupCollection)
										{
											foreach(var question in group.QuestionCollection)
											{
												if(question.ResponseItem.ItemIdentifier == newAttachment.ResponseItemIdentifier)
												{
													newAttachment.TabPageIndex = group.DisplayIndex + 1;
													newAttachment.TabPageText = question.Label.Replace(' ', '-');
													break;
												}
											}
										}

										responseItemAttachments.Add(newAttachment);
									}
								}
								else
								{
									responseItemAttachments.AddRange(questionnaire.InspectionData.CurrentDefinition.ChildDefinition.Response.AttachmentsCollection);
								}
							}
						}

						if(questionnaire.InspectionData != null)
						{
							// Every completed response is stamped with this device's serial
							// number, the vehicle id from the transaction lookup (0 if none), and
							// the manifest's job and stage ids.
							var deviceSerialNumber = DeviceInformation.Fetch(MasApplication.Current.ApplicationIdentifier).SerialNumber;
							var jobId = questionnaire.Manifest != null ? questionnaire.Manifest.JobId : "";
							var stageId = questionnaire.Manifest != null ? questionnaire.Manifest.StageId : "";
							var vehicleId = GetVehicleIdWithTransaction(transaction);

							foreach(var response in responseWrapper.CompletedResponses)
							{
								response.OriginatingDeviceSerialNumber = deviceSerialNumber;
								response.SubjectId = vehicleId;
								response.SubjectGuidOne = jobId;
								response.SubjectGuidTwo = stageId;
							}

							BatchItem.QueueSyncEntry(responseWrapper, transaction);

							// Responses are saved locally only for one specific application
							// identifier with FetchJobQuestionnairesManifests on; the sync entry
							// above is queued in every case.
							var fetchJobQuestionnaires = false;

							if(MasApplication.Current.ApplicationIdentifier == "com.pelratia.sellatix.manifesthub")
							{
								fetchJobQuestionnaires = ClientDataCache.GetCompanySettingToType<bool>("FetchJobQuestionnairesManifests", defaultReturnValue: false, fromCache: true, transaction: transaction);
							}

							if(fetchJobQuestionnaires)
							{
								responseWrapper.AddToTransaction(transaction);
								responseWrapper.Save();
							}

							if(responseItemAttachments.Count > 0)
							{
								// The index format depends on the target type: vehicle damages
								// first, then expense or customer-own-paperwork questionnaires,
								// then the general questionnaire index.
								if(questionnaire.InspectionData.CurrentDefinition.TargetType == TargetType.Vehicle)
								{
									BatchItem.QueueZipFile(GetIndexDataForVehicleDamages(responseItemAttachments, stageStatusChange.StageGuid, stageStatusChange.StatusCode, stageStatusChange.StatusExtra), responseItemAttachments.Select(o => o.FileInfo).ToList(), transaction);
								}
								else if(questionnaire.InspectionData.CurrentDefinition.TargetType == TargetType.Expense || Ixvelio.IsCustomerOwnPaperworkQuestionnaire(questionnaire?.InspectionData?.CurrentDefinition, transaction))
								{
									BatchItem.QueueZipFile(GetIndexDataForExpenses(responseItemAttachments, stageStatusChange, proofDocumentDetails), responseItemAttachments.Select(o => o.FileInfo).ToList(), transaction);
								}
								else
								{
									BatchItem.QueueZipFile(GetIndexData(responseItemAttachments, stageStatusChange.StatusCode, stageStatusChange.StatusExtra), responseItemAttachments.Select(o => o.FileInfo).ToList(), transaction);
								}
							}

							// The completed responses are then checked for amendments against this
							// stage's manifest.
							Zenberio.CheckQuestionnairesForAmendments(responseWrapper.CompletedResponses, stageStatusChange.Manifest, transaction);
						}
					}
				}
			}
		}

		/// <summary>
		/// Serialises one Index per file into a string for a zip upload. Each entry list holds six
		/// values in a fixed order: response identifier, haulier id, response item identifier, file
		/// name, status code and status extra. Reordering the additions changes the serialised
		/// index.
		/// </summary>
		public static string GetIndexData(List<ResponseItemAttachment> files, string statusCode, string statusExtra)
		{
			var indexEntries = new List<Index>();

			foreach(var file in files)
			{
				var indexEntry = new Index();
				indexEntry.Cabinet = "QuestionnaireCabinet";
				indexEntry.Filename = file.FileName;
				indexEntry.CompanyId = Application.HaulierId;
				indexEntry.EntryCollection.Add(file.ResponseIdentifier);
				indexEntry.EntryCollection.Add(Application.HaulierId.ToString());
				indexEntry.EntryCollection.Add(file.ResponseItemIdentifier);
				indexEntry.EntryCollection.Add(file.FileName);
				indexEntry.EntryCollection.Add(statusCode);
				indexEntry.EntryCollection.Add(statusExtra);
				indexEntries.Add(indexEntry);
			}

			return CompressionManager.SerializeTypeToString(indexEntries);
		}

		/// <summary>
		/// Same shape as GetIndexData, but the stage id comes first and the third value is
		/// "{TabPageIndex}_{TabPageText}", as set by ProcessQuestionnaires.
		/// </summary>
		public static string GetIndexDataForVehicleDamages(List<ResponseItemAttachment> files, string stageId, string statusCode, string statusExtra)
		{
			var indexEntries = new List<Index>();

			foreach(var file in files)
			{
				var indexEntry = new Index();
				indexEntry.Cabinet = "QuestionnaireCabinet";
				indexEntry.Filename = file.FileName;
				indexEntry.CompanyId = Application.HaulierId;
				indexEntry.EntryCollection.Add(stageId);
				indexEntry.EntryCollection.Add(Application.HaulierId.ToString());
				indexEntry.EntryCollection.Add($"{file.TabPageIndex}_{file.TabPageText}");
				indexEntry.EntryCollection.Add(file.FileName);
				indexEntry.EntryCollection.Add(statusCode);
				indexEntry.EntryCollection.Add(statusExtra);
				indexEntries.Add(indexEntry);
			}

			return CompressionManager.SerializeTypeToString(indexEntries);
		}

		/// <summary>
		/// Builds the expense or paperwork index with exactly twenty entries per file in a fixed
		/// order, since every branch below adds exactly one value per slot. CompanyId is not set on
		/// these entries, and Filename is set after the list is built.
		/// </summary>
		public static string GetIndexDataForExpenses(List<ResponseItemAttachment> files, StatusChange stageStatusChange, ProofDocumentDetails proofDocumentDetails)
		{
			var indexEntries = new List<Index>();

			foreach(var file in files)
			{
				var indexEntry = new Index();
				indexEntry.Cabinet = "DocStoragePODsCabinet";
				indexEntry.EntryCollection.Add(stageStatusChange.JobGuid); //jobguid
				indexEntry.EntryCollection.Add(stageStatusChange.CompanyId.ToString()); //companyId
				indexEntry.EntryCollection.Add(file.Description); //description/paperworkType
				indexEntry.EntryCollection.Add("false"); // exclude from controlled vehicleCheck such as POD, but this is for other types
				indexEntry.EntryCollection.Add(stageStatusChange.JobNumber); //JobNumber
				indexEntry.EntryCollection.Add(stageStatusChange.Manifest.CustomerReference); //customer reference
				indexEntry.EntryCollection.Add(proofDocumentDetails != null ? proofDocumentDetails.PodRef : ""); // POD Ref
				indexEntry.EntryCollection.Add(stageStatusChange.Manifest.Account); // account code
				DateTime dueDate = DateTime.Now;
				// The POD date (or the current time) is written as DateFunctions text and parsed
				// back, and a failed parse falls back to the current time. The value is then
				// written with the en-GB "g" pattern: day/month/year followed by hours:minutes.
				if(!DateTime.TryParse(DateFunctions.DateTimeString(stageStatusChange.PODDate.HasValue ? stageStatusChange.PODDate.Value : DateTime.Now), out dueDate))
				{
					dueDate = DateTime.Now;
				}
				indexEntry.EntryCollection.Add(dueDate.ToString("g", new CultureInfo("en-GB"))); // due date
				indexEntry.EntryCollection.Add(Path.GetFileName(file.FileName));
				indexEntry.EntryCollection.Add(stageStatusChange.Manifest.Delivery.DueDate.ToString("g", new CultureInfo("en-GB")));
				// The twelfth value depends on the company: the delivery diary line for one
				// company id, the first delivery address line for another, and ReferenceTwo
				// otherwise.
				if(stageStatusChange.Manifest.CompanyId == CompanyLogic.MelteMex.COMPANY_ID)
				{
					indexEntry.EntryCollection.Add(stageStatusChange.Manifest.GetDeliveryDiaryLine()); // DeliveryLineNumber
				}
				else if(stageStatusChange.Manifest.CompanyId == CompanyLogic.Evvarex.COMPANY_ID)
				{
					indexEntry.EntryCollection.Add(stageStatusChange.Manifest.Delivery.Address.AddressLine1); // Delivery Address Line 1
				}
				else
				{
					indexEntry.EntryCollection.Add(stageStatusChange.Manifest.ReferenceTwo);
				}
				indexEntry.EntryCollection.Add(stageStatusChange.Manifest.ReferenceThree); // reference3
				indexEntry.EntryCollection.Add(stageStatusChange.Manifest.StageNumber.ToString()); // stageNo
				indexEntry.EntryCollection.Add(stageStatusChange.Manifest.VehicleRegistration); // vehicle reg
				// An empty goods list still adds an empty value, so the later positions do not
				// shift.
				if(stageStatusChange.Manifest.Goods.Count > 0)
				{
					indexEntry.EntryCollection.Add(stageStatusChange.Manifest.Goods.FirstOrDefault().Value);
				}
				else
				{
					indexEntry.EntryCollection.Add("");
				}
				indexEntry.EntryCollection.Add((stageStatusChange.IsConformed) ? "Y" : "N"); // Has Conformance
				// A missing position is written as "0 0", so the latitude/longitude slot is always
				// present.
				if(stageStatusChange.Geopoint != null && stageStatusChange.Geopoint.HasValue)
				{
					indexEntry.EntryCollection.Add(string.Format("{0} {1}", stageStatusChange.Geopoint.Lat, stageStatusChange.Geopoint.Long));
				}
				else
				{
					indexEntry.EntryCollection.Add("0 0");
				}
				indexEntry.EntryCollection.Add(stageStatusChange.PODBy); // Driver
				indexEntry.EntryCollection.Add("Y");

				indexEntry.Filename = file.FileName;
				indexEntries.Add(indexEntry);
			}

			return CompressionManager.SerializeTypeToString(indexEntries);
		}

		/// <summary>
		/// Every quantity is stamped with the POD signer and date from the proof details and with
		/// the status extra passed in (the first status change's). A null PodDate is written as the
		/// fixed DateTime on the line below. Proof details must be supplied whenever quantities
		/// are.
		/// </summary>
		private static void ProcessPalletQuantities(IDbTransaction transaction, ICollection<PalletQuantity> palletQuantities, ProofDocumentDetails proofDocumentDetails, string statusExtra)
		{
			if(palletQuantities != null && palletQuantities.Count > 0)
			{
				foreach(var palletQuantity in palletQuantities)
				{
					palletQuantity.SignedBy = proofDocumentDetails.PodBy;
					palletQuantity.PodDateTime = proofDocumentDetails.PodDate != null ? proofDocumentDetails.PodDate.Value : new DateTime(1900, 1, 1, 0, 0, 0);
					palletQuantity.Type = statusExtra;
					BatchItem.QueueSyncEntry(palletQuantity, transaction);
				}
			}
		}

		/// <summary>
		/// Amendments marked UpdateLocalManifest are applied to the local manifest inside the
		/// transaction before being queued, and every amendment is queued.
		/// </summary>
		private static void ProcessJobAmendmentCollection(IDbTransaction transaction, ICollection<JobAmendment> jobAmendmentCollection)
		{
			if(jobAmendmentCollection != null && jobAmendmentCollection.Count > 0)
			{
				foreach(var jobAmendment in jobAmendmentCollection)
				{
					if(jobAmendment.UpdateLocalManifest)
					{
						jobAmendment.ToLocalManifestAmendment(transaction);
					}

					BatchItem.QueueSyncEntry(jobAmendment, transaction);
				}
			}
		}

		/// <summary>
		/// Shortage wrappers are only queued, with no local save.
		/// </summary>
		private static void ProcessJobShortageCollection(IDbTransaction transaction, ICollection<JobShortageWrapper> jobShortageWrapperCollection)
		{
			if(jobShortageWrapperCollection != null && jobShortageWrapperCollection.Count > 0)
			{
				foreach(var jobShortageWrapper in jobShortageWrapperCollection)
				{
					BatchItem.QueueSyncEntry(jobShortageWrapper, transaction);
				}
			}
		}

		/// <summary>
		/// Every allocation is saved, but only one per LoadId is queued for sync. Example:
		/// allocations for loads A, A and B save three records and queue two entries, the first A
		/// and the B.
		/// </summary>
		private static void ProcessTrailerAllocationCollection(IDbTransaction transaction, ICollection<TrailerAllocation> trailerAllocationCollection)
		{
			if(trailerAllocationCollection != null && trailerAllocationCollection.Count > 0)
			{
				foreach(var trailerAllocation in trailerAllocationCollection)
				{
					trailerAllocation.AddToTransaction(transaction);
					trailerAllocation.Save();
				}

				foreach(var loadGroup in trailerAllocationCollection.GroupBy(x => x.LoadId))
				{
					BatchItem.QueueSyncEntry(loadGroup.FirstOrDefault(), transaction);
				}
			}
		}

		/// <summary>
		/// Same rule as trailer allocations: every vehicle allocation is saved, and the first one
		/// in each LoadId group is queued.
		/// </summary>
		private static void ProcessVehicleAllocationCollection(IDbTransaction transaction, ICollection<VehicleAllocation> vehicleAllocationCollection)
		{
			if(vehicleAllocationCollection != null && vehicleAllocationCollection.Count > 0)
			{
				foreach(var vehicleAllocation in vehicleAllocationCollection)
				{
					vehicleAllocation.AddToTransaction(transaction);
					vehicleAllocation.Save();
				}

				foreach(var loadGroup in vehicleAllocationCollection.GroupBy(x => x.LoadId))
				{
					BatchItem.QueueSyncEntry(loadGroup.FirstOrDefault(), transaction);
				}
			}
		}

		/// <summary>
		/// When TmsGoLicenseExists is set, the matching change's manifest saves its goods directly.
		/// Otherwise every local manifest with the amendment's JobGuid gets the goods list copied
		/// from that change, once per JobGuid. The amendment is queued even when no status change
		/// matches it.
		/// </summary>
		private static void ProcessGoodsAmendments(IDbTransaction transaction, ICollection<GoodsAmendment> goodsAmendmentCollection, ICollection<StatusChange> statusChangeCollection)
		{
			if(goodsAmendmentCollection != null && goodsAmendmentCollection.Count > 0)
			{
				var loadsUpdated = new List<string>();
				foreach(var goodsAmendment in goodsAmendmentCollection)
				{
					var loadUpdate = statusChangeCollection.Where(o => o.StageGuid == goodsAmendment.StageGuid && o.JobGuid == goodsAmendment.JobGuid).FirstOrDefault();
					if(loadUpdate != null)
					{
						if(ClientDataCache.TmsGoLicenseExists)
						{
							loadUpdate.Manifest.AddToTransaction(transaction);
							loadUpdate.Manifest.SaveGoods();
						}
						else if(loadsUpdated.Where(o => o == goodsAmendment.JobGuid).FirstOrDefault() == null)
						{
							foreach(var localManifest in ManifestCollection.ShortFillByJobGuid(goodsAmendment.JobGuid, transaction))
							{
								// The local list is cleared and then refilled, so it ends as an
								// exact copy of the status change's goods.
								localManifest.GoodsCollection.Clear();
								localManifest.GoodsCollection.AddRange(loadUpdate.Manifest.GoodsCollection);

								localManifest.AddToTransaction(transaction);
								localManifest.SaveGoods();
							}
							// Recording the JobGuid stops a second amendment for the same job from
							// copying the goods again. Example: two amendments for one JobGuid
							// copy the goods once and queue two sync entries.
							loadsUpdated.Add(goodsAmendment.JobGuid);
						}
					}

					BatchItem.QueueSyncEntry(goodsAmendment, transaction);
				}
			}
		}

		/// <summary>
		/// All address amendments are saved before any of them is queued.
		/// </summary>
		private static void ProcessAddressAmendments(IDbTransaction transaction, ICollection<AddressAmendment> addressAmendments)
		{
			if(addressAmendments != null && addressAmendments.Count > 0)
			{
				foreach(var addressAmendment in addressAmendments)
				{
					addressAmendment.AddToTransaction(transaction);
					addressAmendment.Save();
				}

				foreach(var addressAmendment in addressAmendments)
				{
					BatchItem.QueueSyncEntry(addressAmendment, transaction);
				}
			}
		}

		/// <summary>
		/// As with addresses, every extra-field amendment is saved first and then queued.
		/// </summary>
		private static void ProcessJobExtraAmendments(IDbTransaction transaction, ICollection<ExtraFieldAmendment> jobExtraAmendments)
		{
			if(jobExtraAmendments != null && jobExtraAmendments.Count > 0)
			{
				foreach(var jobExtraAmendment in jobExtraAmendments)
				{
					jobExtraAmendment.AddToTransaction(transaction);
					jobExtraAmendment.Save();
				}

				foreach(var jobExtraAmendment in jobExtraAmendments)
				{
					BatchItem.QueueSyncEntry(jobExtraAmendment, transaction);
				}
			}
		}

		/// <summary>
		/// Processes all required information for jobs updated within a batch
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="proofDocumentDetails">Proof Document Details</param>
		/// <param name="statusChangeCollection">Status Change Collection</param>
		private static void ProcessJobsInBatch(IDbTransaction transaction, ProofDocumentDetails proofDocumentDetails, ICollection<StatusChange> statusChangeCollection)
		{
			// Sends one JobsProgressedInBatch record for the whole call, only when the
			// UPLOADJOBSPROGRESSEDINBATCHMANIFESTS setting is on. Company and status come from the
			// first change. The stage and job GUID lists include every change, cancelled ones too,
			// and a job with several stages appears once per stage.
			if(statusChangeCollection != null && statusChangeCollection.Count > 0)
			{
				// Check we should be doing this
				if(!ClientDataCache.GetCompanySettingToType<bool>("UPLOADJOBSPROGRESSEDINBATCHMANIFESTS", false, true, transaction))
				{
					return;
				}

				var firstStageChange = statusChangeCollection.FirstOrDefault();

				var jobsProgressedInBatch = new JobsProgressedInBatch()
				{
					CompanyId = firstStageChange.CompanyId,
					Status = firstStageChange.Status,
					StatusCode = firstStageChange.StatusCode,
					StatusExtra = firstStageChange.StatusExtra,
					StageGuidList = new List<string>(),
					JobGuidList = new List<string>()
				};

				foreach(var stageStatusChange in statusChangeCollection)
				{
					jobsProgressedInBatch.StageGuidList.Add(stageStatusChange.StageGuid);
					jobsProgressedInBatch.JobGuidList.Add(stageStatusChange.JobGuid);
				}

				jobsProgressedInBatch.AdditionalData = new NameValueItemCollection();
				jobsProgressedInBatch.AdditionalData.Add(new NameValueItem() { Key = "SelectedPaymentType", Value = proofDocumentDetails != null ? proofDocumentDetails.SelectedPaymentType : 0 });
				// The receipt name and email are sent only when an email is present, so a name
				// without an email is sent empty.
				jobsProgressedInBatch.AdditionalData.Add(new NameValueItem() { Key = "ReceiptName", Value = proofDocumentDetails != null && !string.IsNullOrEmpty(proofDocumentDetails.ReceiptEmail) ? proofDocumentDetails.ReceiptName : ""});
				jobsProgressedInBatch.AdditionalData.Add(new NameValueItem() { Key = "ReceiptEmail", Value = proofDocumentDetails != null && !string.IsNullOrEmpty(proofDocumentDetails.ReceiptEmail) ? proofDocumentDetails.ReceiptEmail : "" });
				BatchItem.QueueSyncEntry(jobsProgressedInBatch, transaction);
			}
		}

		/// <summary>
		/// Processes all information required by the silo collection screen
		/// </summary>
		/// <param name="transaction">The IDbTransaction the wrapper should be saved against. When rolling back, so does the informtion</param>
		/// <param name="siloInformationWrapperCollection">Information specifying the silo processed on the silo collection stage screen</param>
		private static void ProcessSiloInformationWrapperCollection(IDbTransaction transaction, ICollection<SiloInformationWrapper> siloInformationWrapperCollection)
		{
			// Each silo wrapper is saved and then queued before the next one is handled.
			if(siloInformationWrapperCollection != null && siloInformationWrapperCollection.Count > 0)
			{
				foreach(var siloInformationWrapper in siloInformationWrapperCollection)
				{
					siloInformationWrapper.AddToTransaction(transaction);
					siloInformationWrapper.Save();

					BatchItem.QueueSyncEntry(siloInformationWrapper, transaction);
				}
			}
		}

		/// <summary>
		/// Processes all information required by the tank collection screen
		/// </summary>
		/// <param name="transaction">The IDbTransaction the wrapper should be saved against. When rolling back, so does the informtion</param>
		/// <param name="tankInformationWrapperCollection">Information specifying the tank processed on the tank collection stage screen</param>
		private static void ProcessTankInformationWrapperCollection(IDbTransaction transaction, ICollection<TankInformationWrapper> tankInformationWrapperCollection)
		{
			// Tank wrappers are only queued; no local save is made.
			if(tankInformationWrapperCollection != null && tankInformationWrapperCollection.Count > 0)
			{
				foreach(var tankInformationWrapper in tankInformationWrapperCollection)
				{
					BatchItem.QueueSyncEntry(tankInformationWrapper, transaction);
				}
			}
		}

		/// <summary>
		/// Processes all required information for temperature amendment
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="temperatureAmendment">The temperature amendment</param>
		private static void ProcessTemperatureAmendment(IDbTransaction transaction, TemperatureAmendment temperatureAmendment)
		{
			// Queued only when there is at least one reading. The removal happens after that
			// check, so an amendment whose readings are all removed is still queued, with an empty
			// list.
			if(temperatureAmendment != null && temperatureAmendment.Readings.Count > 0)
			{
				// So that we do not have to  process the amendments on the API remove report readings and readings that do not havea type
				temperatureAmendment.Readings.RemoveAll(reading => reading.TemperatureType == Traffic.TemperatureType.ReportReading || (int)reading.TemperatureType == -1);
				BatchItem.QueueSyncEntry(temperatureAmendment, transaction);
			}
		}

		/// <summary>
		/// Processes all required information for job instructions amemdment
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="instructionsAmendmentCollection">Instructions to amend</param>
		private static void ProcessInstructionsAmendmentCollection(IDbTransaction transaction, ICollection<InstructionsAmendment> instructionsAmendmentCollection)
		{
			// Like job amendments: the local manifest is updated first when flagged, then every
			// instruction amendment is queued.
			if(instructionsAmendmentCollection != null && instructionsAmendmentCollection.Count > 0)
			{
				foreach(var instructionsAmendment in instructionsAmendmentCollection)
				{
					if(instructionsAmendment.UpdateLocalManifest)
					{
						instructionsAmendment.ToLocalManifest(transaction);
					}

					BatchItem.QueueSyncEntry(instructionsAmendment, transaction);
				}
			}
		}

		/// <summary>
		/// Processes all required information for job attachments
		/// </summary>
		/// <param name="transaction">Midway Transaction</param>
		/// <param name="stageStatusChange">Stage Status Change</param>
		private static void ProcessJobAttachments(IDbTransaction transaction, StatusChange stageStatusChange)
		{
			// Job attachments are zipped per stage with the change's own index data when any are
			// present, so JobAttachmentUploadCollection must not be null.
			if(stageStatusChange.JobAttachmentUploadCollection.Count > 0)
			{
				BatchItem.QueueZipFile(stageStatusChange.GetIndexDataForJobAttachments(), stageStatusChange.JobAttachmentUploadCollection, transaction);
			}
		}
		#endregion
	}
}
