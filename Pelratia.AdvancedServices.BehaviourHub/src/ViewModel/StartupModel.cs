/*
 * Preloads reference data for the current company: six requests fetch drivers, vehicles,
 * departments, reporting groups, performance matrices and peer groups. Completion handlers are
 * attached in the constructor to the inherited client. Each handler unpacks compressed XML into
 * its collection and refreshes that collection's cache, or reports the error. PendingCalls counts
 * the requests still outstanding, rising before each call and falling in every handler.
 */
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Settings;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.DataClient.ServiceReference;

namespace Pelratia.AdvancedServices.BehaviourHub.ViewModel
{
    public class StartupModel : StartupModelBase
    {
        #region Constructors
        /// <summary>
        /// Subscribing here rather than in Initialize attaches each handler once per model
        /// instance, even if Initialize is called again.
        /// </summary>
        public StartupModel()
        {
			client.FetchDriverCollectionCompleted += client_FetchDriverCollectionCompleted;
			client.FetchVehicleCollectionCompleted += client_FetchVehicleCollectionCompleted;
			client.FetchDepartmentCollectionCompleted += client_FetchDepartmentCollectionCompleted;
			client.FetchReportingGroupCollectionCompleted += client_FetchReportingGroupCollectionCompleted;         
			client.FetchPeformanceMatrixCollectionCompleted += client_FetchPeformanceMatrixCollectionCompleted;            
			client.FetchPeerGroupCollectionCompleted += client_FetchPeerGroupCollectionCompleted;
		}
        #endregion

        #region Overridden Methods

		public override void Initialize()
		{
			base.Initialize();

			// Each increment comes before its call, so a response that completes quickly cannot
			// decrement the counter before it has been raised.
			PendingCalls++;
			client.FetchDriverCollectionAsync(Application.CompanyId, Application.UserId);
			PendingCalls++;
			// Only the driver and vehicle requests also pass the user id; the other four are
			// scoped by company alone.
			client.FetchVehicleCollectionAsync(Application.CompanyId, 0, Application.UserId);
			PendingCalls++;
			client.FetchDepartmentCollectionAsync(Application.CompanyId);
			PendingCalls++;
			client.FetchReportingGroupCollectionAsync(Application.CompanyId);
			PendingCalls++;
			client.FetchPeformanceMatrixCollectionAsync(Application.CompanyId);
			PendingCalls++;
			client.FetchPeerGroupCollectionAsync(Application.CompanyId);
		}
		#endregion

		#region Callback events

		/// <summary>
		/// Handlers share one pattern: on success the compressed XML result becomes a typed
		/// collection and is pushed into its cache; on failure the error is reported with a label
		/// naming the request.
		/// </summary>
		void client_FetchDriverCollectionCompleted(object sender, FetchDriverCollectionCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				DriverCollection drivers = CompressionManager.ObjectCollectionFromCompressedXml<DriverCollection>(e.Result);
				drivers.RefreshCache();
			}
			else
				NotifyError(e.Error, "FetchDriverCollection");

			// Decremented on both success and failure, so every started request is counted off
			// whether or not it failed.
			PendingCalls--;
		}

		void client_FetchVehicleCollectionCompleted(object sender, FetchVehicleCollectionCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				VehicleCollection vehicles = CompressionManager.ObjectCollectionFromCompressedXml<VehicleCollection>(e.Result);
				vehicles.RefreshCache();
			}
			else
				NotifyError(e.Error, "FetchVehicleCollection");

			PendingCalls--;
		}

		void client_FetchDepartmentCollectionCompleted(object sender, FetchDepartmentCollectionCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				DepartmentCollection departments = CompressionManager.ObjectCollectionFromCompressedXml<DepartmentCollection>(e.Result);
				departments.RefreshCache();
			}
			else
				NotifyError(e.Error, "FetchDepartment");

			PendingCalls--;
		}

		void client_FetchReportingGroupCollectionCompleted(object sender, FetchReportingGroupCollectionCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				ReportingGroupCollection reportingGroups = CompressionManager.ObjectCollectionFromCompressedXml<ReportingGroupCollection>(e.Result);
				reportingGroups.RefreshCache();
			}
			else
				NotifyError(e.Error, "FetchReportingGroup");

			PendingCalls--;
		}

		void client_FetchPeformanceMatrixCollectionCompleted(object sender, FetchPeformanceMatrixCollectionCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				PerformanceMatrixCollection performanceMatrixes = CompressionManager.ObjectCollectionFromCompressedXml<PerformanceMatrixCollection>(e.Result);
				performanceMatrixes.RefreshCache();
			}
			else
				NotifyError(e.Error, "FetchPerformanceMatrixCollection");

			PendingCalls--;
		}

		void client_FetchPeerGroupCollectionCompleted(object sender, FetchPeerGroupCollectionCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				PeerGroupCollection peerGroups = CompressionManager.ObjectCollectionFromCompressedXml<PeerGroupCollection>(e.Result);
				peerGroups.RefreshCache();
			}
			else
				NotifyError(e.Error, "FetchPeerGroupCollection");

			// The last of the six decrements; the counter drops once per response, whatever order
			// the responses arrive in.
			PendingCalls--;
		}

		#endregion
	}
}
