/*
 * Tracks the current position and daily metrics of the selected vehicles on a map, refreshing only
 * those whose held location is stale. Fetch builds or reuses one VehicleTrackingInfo per vehicle
 * and queues each stale vehicle twice, once for a location call and once for a metrics call,
 * adding one to PendingCalls for each. The calls run one at a time: each completion handler sends
 * the next queued call, all location calls go before any metric call, and CalledBack counts the
 * replies down. When PendingCalls reaches zero, newly downloaded locations and their metrics are
 * saved in one transaction and the view is told the collection is ready.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient.ServiceReference;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Tracking.UI;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Vehicles.UI;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
	public class OptimisedCurrentLocationModel : MapBaseModel
	{
		#region Declarations

		/// <summary>
		/// Vehicle ids still waiting for a location request, taken from the front one at a time.
		/// </summary>
		List<Int64> vehicleQueue = new List<Int64>();
		/// <summary>
		/// Vehicle ids still waiting for a metrics request; this queue is only started once
		/// vehicleQueue is empty.
		/// </summary>
		List<Int64> metricQueue = new List<Int64>();

		VehicleCollection vehicleCollection;

		/// <summary>
		/// Counts queued plus in-flight service calls; CalledBack treats zero as the end of a
		/// refresh.
		/// </summary>
		int _pendingCalls;

		SuspendableObservableCollection<VehicleTrackingInfo> vehicleInformationCollection = new SuspendableObservableCollection<VehicleTrackingInfo>();
		SuspendableObservableCollection<VehicleTrackingInfo> filteredVehicleInformationCollection = new SuspendableObservableCollection<VehicleTrackingInfo>();
		VehicleTrackingInfo selectedVehicleTrackingInfo;

		SuspendableObservableCollection<TrackingStatusItem> trackingStatusItems = new SuspendableObservableCollection<TrackingStatusItem>();
		TrackingStatusItem selectedFilterType;

		DelegateCommand<object> information;
		DelegateCommand<object> bestFit;

		/// <summary>
		/// Set by Abort so that a location error arriving after an abort is not reported again;
		/// Fetch resets it.
		/// </summary>
		bool hasAborted;

		#endregion Declarations

		#region Constructors

		public OptimisedCurrentLocationModel()
		{
			// Register our callback handler to process the result.
			client.FetchUnitLocationCompleted += new EventHandler<FetchUnitLocationCompletedEventArgs>(client_FetchUnitLocationCompleted);
			client.FetchVehicleTrackingMetricsCompleted += new EventHandler<FetchVehicleTrackingMetricsCompletedEventArgs>(client_FetchVehicleTrackingMetricsCompleted);

			// CheckToDisplayVehicle compares StatusValue, not Description, with a vehicle's
			// StatusText, so three of these entries show a label that differs from the value they
			// match.
			trackingStatusItems.Add(new TrackingStatusItem()
			{
				Description = "All",
				StatusValue = "All",
				IsSelected = true,
				StatusColor = ResourceHelper.TextMainColor
			});

			trackingStatusItems.Add(new TrackingStatusItem()
			{
				Description = "Moving",
				StatusValue = "Moving",
				IsSelected = false,
				StatusColor = ResourceHelper.GetResource<Color>("movingColor")
			});

			trackingStatusItems.Add(new TrackingStatusItem()
			{
				Description = "Stationary",
				StatusValue = "Stationary",
				IsSelected = false,
				StatusColor = ResourceHelper.GetResource<Color>("stationaryColor")
			});

			trackingStatusItems.Add(new TrackingStatusItem()
			{
				Description = "Idling",
				StatusValue = "Idling",
				IsSelected = false,
				StatusColor = ResourceHelper.GetResource<Color>("idlingColor")
			});

			trackingStatusItems.Add(new TrackingStatusItem()
			{
				Description = "Not Responding",
				StatusValue = "No Response",
				IsSelected = false,
				StatusColor = ResourceHelper.GetResource<Color>("notRespondingColor")
			});

			trackingStatusItems.Add(new TrackingStatusItem()
			{
				Description = "Temperature Alarm",
				StatusValue = "Temp Alarm",
				IsSelected = false,
				StatusColor = ResourceHelper.GetResource<Color>("temperatureAlarmColor")
			});

			trackingStatusItems.Add(new TrackingStatusItem()
			{
				Description = "Poor GPS",
				StatusValue = "Bad GPS",
				IsSelected = false,
				StatusColor = ResourceHelper.GetResource<Color>("badGPSColor")
			});

			// Starts on "All", so every vehicle is shown until another filter is chosen.
			selectedFilterType = trackingStatusItems[0];

		}

		#endregion

		#region Properties

		private Int32 PendingCalls
		{
			get { return _pendingCalls; }
			set { _pendingCalls = value; }
		}

		public SuspendableObservableCollection<VehicleTrackingInfo> VehicleInformationCollection
		{
			get { return vehicleInformationCollection; }
		}

		public SuspendableObservableCollection<VehicleTrackingInfo> FilteredVehicleInformationCollection
		{
			get { return filteredVehicleInformationCollection; }
		}

		public VehicleTrackingInfo SelectedVehicleTrackingInfo
		{
			get { return selectedVehicleTrackingInfo; }
			set
			{
				selectedVehicleTrackingInfo = value;
				OnPropertyChanged("SelectedVehicleTrackingInfo");
			}
		}

		public SuspendableObservableCollection<TrackingStatusItem> TrackingStatusItems
		{
			get
			{
				return trackingStatusItems;
			}
			set
			{
				trackingStatusItems = value;
			}
		}

		public TrackingStatusItem SelectedFilterType
		{
			get { return selectedFilterType; }
			set
			{
				selectedFilterType = value;
				OnPropertyChanged("SelectedFilterType");
			}
		}

		#endregion Properties

		#region ICommands

		public ICommand Information
		{
			get
			{
				if (information == null)
					information = new DelegateCommand<Object>(executeInformation);

				return information;
			}
		}
		private void executeInformation(Object arg)
		{
			// Only raises the link for the view; no data changes here.
			OnActionCompleted(ViewActionType.Link, "Information");
		}

		public ICommand BestFit
		{
			get
			{
				if (bestFit == null)
					bestFit = new DelegateCommand<Object>(executeBestFit);

				return bestFit;
			}
		}
		private void executeBestFit(Object arg)
		{
			OnActionCompleted(ViewActionType.Link, "BestFit");
		}

		#endregion

		#region IListData

		public void Reload()
		{
			BuildInitialList();
		}

		private void BuildInitialList()
		{
			vehicleCollection = VehicleCollection.SelectedVehicleCollection();

			// Keeps the held entries for vehicles that are still selected and drops the rest, so a
			// later Fetch only creates entries for newly selected vehicles.
			List<VehicleTrackingInfo> vehicleInformationItemsToKeep = new List<VehicleTrackingInfo>();
			foreach (Vehicle vehicle in vehicleCollection)
			{
				VehicleTrackingInfo vehicleInformationItem = VehicleInformationCollection.Where(o => o.Vehicle.Id == vehicle.Id).SingleOrDefault();
				if (vehicleInformationItem != null)
					vehicleInformationItemsToKeep.Add(vehicleInformationItem);
			}

			vehicleInformationCollection.Clear();
			vehicleInformationCollection.AddRange(vehicleInformationItemsToKeep);

			OnRequestRefresh();
		}

		/// <summary>
		/// Fetches all the data using the build collection and the current filter.
		/// </summary>
		public override void Fetch()
		{
			hasAborted = false;
			vehicleCollection = VehicleCollection.SelectedVehicleCollection();

			OnActionCompleted(ViewActionType.None, "ClearedPoints");

			// Both queues are cleared and their queued calls uncounted; calls already in flight
			// stay counted.
			PendingCalls -= vehicleQueue.Count + metricQueue.Count;
			vehicleQueue.Clear();
			metricQueue.Clear();

			foreach (Vehicle vehicle in vehicleCollection)
			{
				// SingleOrDefault relies on at most one entry per vehicle id, which holds because
				// an entry is only added when none is found.
				VehicleTrackingInfo vehicleInformationItem = VehicleInformationCollection
					.Where(o => o.Vehicle.Id == vehicle.Id)
					.SingleOrDefault();

				if (vehicleInformationItem == null)
				{
					// A new entry starts from what LocationHistory.FetchForUnit and
					// VehicleTrackingMetrics.Fetch return for the vehicle, and is refreshed below
					// if its location is stale.
					vehicleInformationItem = new VehicleTrackingInfo()
						{
							Vehicle = vehicle,
							CurrentLocation = LocationHistory.FetchForUnit(vehicle.Id),
							Metrics = VehicleTrackingMetrics.Fetch(vehicle.Id)
						};
						
					VehicleInformationCollection.Add(vehicleInformationItem);
				}

				// A stale vehicle costs two calls. Example: three stale vehicles add six to
				// PendingCalls and three ids to each queue, while fresh vehicles are shown at once
				// from the data already held.
				if (vehicleInformationItem.IsCurrentLocationStale)
				{
					PendingCalls++;
					vehicleQueue.Add(vehicle.Id);

					PendingCalls++;
					metricQueue.Add(vehicle.Id);
				}
				else
				{
					CheckToDisplayVehicle(vehicleInformationItem);
				}
			}

			// Starts the chain with one call; each completion handler sends the next, so only one
			// request is in flight at a time.
			ProcessVehicleQueue();

			// Nothing was queued, so no callback will arrive to clear the refreshing state.
			if (PendingCalls == 0)
				IsRefreshing = false;
		}

		private void ProcessVehicleQueue()
		{
			if (vehicleQueue.Count > 0)
			{
				long vehicleId = vehicleQueue.First();
				// Removed before the call is sent, so the next id is at the front when the
				// completion handler runs.
				vehicleQueue.RemoveAt(0);

				client.FetchUnitLocationAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, Pelratia.AdvancedServices.Core.Application.UserId, vehicleId);
			}
			else
				ProcessMetricQueue();
		}

		private void ProcessMetricQueue()
		{
			if (metricQueue.Count > 0)
			{
				long vehicleId = metricQueue.First();
				// Midnight today in local time, so the request is for metrics from the start of
				// the current day.
				DateTime timestamp = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0);
				client.FetchVehicleTrackingMetricsAsync(Pelratia.AdvancedServices.Core.Application.CompanyId, Pelratia.AdvancedServices.Core.Application.UserId, vehicleId, timestamp, ManifestDateOrder.None);
				metricQueue.RemoveAt(0);
			}
		}

		private void Abort()
		{
			IsRefreshing = false;
			// Both queues are cleared and their queued calls are taken off PendingCalls.
			hasAborted = true;
			PendingCalls -= vehicleQueue.Count + metricQueue.Count;
			vehicleQueue.Clear();
			metricQueue.Clear();
		}

		private void CalledBack()
		{
			PendingCalls--;

			// Reaching zero means every queued and in-flight call has answered, or an abort has
			// dropped the rest, so history is saved and the refresh ends.
			if (PendingCalls == 0)
			{
				// save history
				using (TransactionCoordinator coordinator = TransactionCoordinator.NewTransactionCoordinator())
				{
					try
					{
						coordinator.BeginTransaction();
						foreach (VehicleTrackingInfo vehicleInformationItem in vehicleInformationCollection)
						{
							// IsNew marks locations downloaded by the location handler; their
							// metrics are saved with them in the same transaction.
							if (vehicleInformationItem.CurrentLocation.IsNew)
							{
								vehicleInformationItem.CurrentLocation.AddToTransaction(coordinator.Transaction);
								vehicleInformationItem.CurrentLocation.Save();

								vehicleInformationItem.Metrics.AddToTransaction(coordinator.Transaction);
								vehicleInformationItem.Metrics.Save();

								vehicleInformationItem.ClearTransaction();
							}
						}

						coordinator.Commit();
					}
					catch (Exception)
					{
						// Any failure rolls back the whole batch, and the refresh still completes
						// below.
						coordinator.Rollback();
					}
					finally
					{
						coordinator.Finish();
					}
				}

				IsRefreshing = false;
				// Tells the view the whole collection is ready to draw.
				OnActionCompleted(ViewActionType.Link, "VehicleInformationCollection");
			}
		}

		private void client_FetchUnitLocationCompleted(object sender, FetchUnitLocationCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				LocationHistory locationHistory = CompressionManager.ObjectFromCompressedXml<LocationHistory>(e.Result);

				if (!locationHistory.IsNew) // Only update if it's not a local object
				{
					locationHistory.DownloadedTimestamp = DateTime.Now;
					// Marking it new makes CalledBack save it once all replies are in.
					locationHistory.IsNew = true;
				}

				// A reply for a vehicle that is no longer in the collection is dropped.
				VehicleTrackingInfo displayedVehicleInformationItem = vehicleInformationCollection.Where(o => o.Vehicle.Id == locationHistory.UnitId).SingleOrDefault();

				if (displayedVehicleInformationItem != null)
				{
					displayedVehicleInformationItem.CurrentLocation = locationHistory;
					CheckToDisplayVehicle(displayedVehicleInformationItem);
				}
			}
			else
			{
				if (!hasAborted)
					NotifyError(e.Error, "FetchUnitLocation");

				// A location failure stops the refresh: queued calls are dropped and uncounted, so
				// only this reply still needs counting.
				Abort();
			}

			// Sends the next location call, or starts the metric queue once none remain; after an
			// abort both queues are empty, so nothing is sent.
			ProcessVehicleQueue();
			CalledBack();
		}

		private void client_FetchVehicleTrackingMetricsCompleted(object sender, FetchVehicleTrackingMetricsCompletedEventArgs e)
		{
			if (e.Error == null)
			{
				VehicleTrackingMetrics metrics = CompressionManager.ObjectFromCompressedXml<VehicleTrackingMetrics>(e.Result);

				VehicleTrackingInfo displayedVehicleInformationItem = vehicleInformationCollection.Where(o => o.Vehicle.Id == metrics.UnitId).SingleOrDefault();

				if (displayedVehicleInformationItem != null)
					displayedVehicleInformationItem.Metrics = metrics;
			}
			else
				NotifyError(e.Error, "FetchVehicleTrackingMetrics");

			ProcessMetricQueue();
			CalledBack();
		}

		private void CheckToDisplayVehicle(VehicleTrackingInfo vehicleTrackingInfo)
		{
			Boolean displayVehicle = true;

			// Status must equal the filter value exactly. Example: with "No Response" selected,
			// only vehicles whose StatusText is "No Response" reach the map, while "All" lets
			// every vehicle through.
			if (selectedFilterType.StatusValue != "All" && vehicleTrackingInfo.StatusText != selectedFilterType.StatusValue)
				displayVehicle = false;

			if (displayVehicle)
			{
				// Each vehicle that passes is sent to the view on its own, with its tracking info.
				OnActionCompleted(ViewActionType.None, "VehicleLocation", vehicleTrackingInfo);
			}
		}

		#endregion
	}
}
