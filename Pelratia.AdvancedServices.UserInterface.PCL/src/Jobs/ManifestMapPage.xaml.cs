/*
 * Shows a vehicle's current position and the stops of one selected load on a map. Once the data
 * context is ready, InitializeCompleted wires the map's tap events and, for one creator id, adds a
 * load-selection toolbar item. New tracking data from CurrentViewActionCompleted, or a different
 * load chosen in ShowLoads, rebuilds the map through AddTrackingInfoWithClustering. That method
 * turns the selected load's manifests into ordered collection and delivery points, groups them
 * into the view model's Clusters, and draws one marker per cluster joined by a polyline. A
 * primary-action tap on a cluster pushes LoadDetailsPage, and StatusHistoryCell sizes rows by
 * whether the bound history has a title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Jobs.UI;
using Pelratia.AdvancedServices.UserInterface.Jobs;
using Pelratia.AdvancedServices.UserInterface.Tracking;
using Pelratia.AdvancedServices.Vehicles.UI;
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;
using Command = Xamarin.Forms.Command;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ManifestMapPage
	{
		/// <summary>
		/// Null whenever the binding context is not a UnitStatusMapModel; XamarinMap_MarkerTapped
		/// and the fallback branch of AddTrackingInfoWithClustering check for that case.
		/// </summary>
		public UnitStatusMapModel CurrentView => BindingContext as UnitStatusMapModel;

		public override string DefaultTitle => "Route Details";

		protected override ContentView DefaultView => new DefaultViews.ManifestMapView();

		/// <summary>
		/// Replaced by the Load Selection item in InitializeCompleted when the toolbar button is
		/// shown.
		/// </summary>
		ToolbarItem item = new ToolbarItem();

		public ManifestMapPage()
		{
			InitializeComponent();
		}

		protected override void OnInitialize()
		{
			InitializeDataContextAsync<UnitStatusMapModel>();
		}

		protected override void InitializeCompleted(object context)
		{
			base.InitializeCompleted(context);

			// The load selection button is added only when CreatorId equals 1.
			if (Pelratia.AdvancedServices.Core.Application.CreatorId == 1)
			{
				item = new ToolbarItem
				{
					Text = "Load Selection",
					IconImageSource = ToolBarIconHelper.GetName("settings", ClientDataCache.ToolbarIconThemeMode),
					Command = new Command(ShowLoads)
				};
				ToolbarItems.Add(item);
			}

			var xamarinMap = ContentView.FindByName<Map>("xamarinMap");
			if (xamarinMap != null)
			{
				// Removing each handler before adding it keeps a repeated InitializeCompleted from
				// attaching it twice; removing a handler that is not attached does nothing.
				xamarinMap.PrimaryActionTapped -= xamarinMap_PrimaryActionTapped;
				xamarinMap.PrimaryActionTapped += xamarinMap_PrimaryActionTapped;
				xamarinMap.MarkerTapped -= XamarinMap_MarkerTapped;
				xamarinMap.MarkerTapped += XamarinMap_MarkerTapped;
			}

			var boxViewPrimaryAction = ContentView.FindByName<BoxView>("boxViewPrimaryAction");
			if (boxViewPrimaryAction != null)
			{
				// Clearing first stops repeated initialization from stacking recognizers, so one
				// tap runs the view model's SelectedMapMarkerPrimaryAction command once.
				boxViewPrimaryAction.GestureRecognizers.Clear();
				boxViewPrimaryAction.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = CurrentView.SelectedMapMarkerPrimaryAction
				});
			}
		}

		void XamarinMap_MarkerTapped(object sender, MapMarker e)
		{
			if (CurrentView == null)
			{
				return;
			}

			// NavigateToLoads later reads this marker's binding context as the selected cluster
			// point.
			CurrentView.SelectedMapMarker = e;

			// The androidBar grid, when the view has one, is shown once a marker is picked.
			var frameAndroid = ContentView.FindByName<Grid>("androidBar");
			if (frameAndroid != null)
			{
				frameAndroid.IsVisible = true;
			}
		}

		async void ShowLoads()
		{
			// Opens a picker over the load items with the current selection preset, rendering rows
			// with the view's loadTemplate resource.
			var result = await IndexPage.SelectItem<ManifestLoadItem>("Vehicle Load Selection", false, CurrentView.ManifestLoadItemCollection,
						CurrentView.SelectedManifestLoadItem, ContentView.Resources["loadTemplate"] as DataTemplate);

			// Reference comparison: picking the already selected item leaves flags and map
			// untouched.
			if (result != CurrentView.SelectedManifestLoadItem)
			{
				// Selection is matched by LoadId, so every item sharing the chosen LoadId ends up
				// selected.
				foreach (var item in CurrentView.ManifestLoadItemCollection)
				{
					if (result.LoadId == item.LoadId)
					{
						item.IsSelected = true;
					}
					else
					{
						item.IsSelected = false;
					}
				}

				CurrentView.SelectedManifestLoadItem = result;
				if (CurrentView.TrackingInfo != null)
				{
					// Redraws the route so that only the newly selected load's stops are shown.
					AddTrackingInfoWithClustering(CurrentView.TrackingInfo);
				}
			}
		}

		void xamarinMap_PrimaryActionTapped(object sender, ItemTappedEventArgs e)
		{
			// Only cluster markers navigate; the vehicle marker is created with its primary action
			// disabled.
			if (e.Item != null && e.Item is ClusterPoint)
			{
				NavigateToLoads();
			}
		}

		void NavigateToLoads()
		{
			// Collects the manifests of the selected load to hand to the details page.
			var collection = new SuspendableObservableCollection<Manifest>();

			foreach (var manifest in CurrentView.TrackingInfo.ManifestCollection)
			{
				if (manifest.LoadId == CurrentView.SelectedManifestLoadItem.LoadId)
				{
					collection.Add(manifest);
				}
			}
			// Parameters read by key on LoadDetailsPage. First() requires at least one cluster and
			// one manifest with the selected LoadId, and throws on an empty sequence.
			// SelectedManifest comes from the first point of the first cluster, which is the
			// lowest-indexed stop.
			var p = new NameValueItemCollection
			{
				new NameValueItem
				{
					Key = "UnitId",
					Value = CurrentView.TrackingInfo.Vehicle.Id
				},
				new NameValueItem
				{
					Key = "ManifestCollection",
					Value = collection
				},
				new NameValueItem
				{
					Key = "SelectedManifest",
					Value = CurrentView.Clusters.First().Points.First().Manifest
				},
				new NameValueItem
				{
					Key = "LoadId",
					Value = collection.First().LoadId
				},
				
				new NameValueItem
				{
					Key = "SelectedClusterPoint",
					Value = CurrentView.SelectedMapMarker?.BindingContext as ClusterPoint
				}
			};

			WindowManager.PushAsync<LoadDetailsPage>(p);
		}

		/// <summary>
		/// Same action as the Information message handled in CurrentViewActionCompleted.
		/// </summary>
		async void buttonInformation_Clicked(object sender, EventArgs e)
		{
			var map = ContentView.FindByName<Map>("xamarinMap");
			if (map != null)
			{
				await MapOptions.SelectOptions(map);
			}
		}

		/// <summary>
		/// Same action as the BestFit message handled in CurrentViewActionCompleted.
		/// </summary>
		void buttonBestFit_Clicked(object sender, EventArgs e)
		{
			var map = ContentView.FindByName<Map>("xamarinMap");
			if (map != null)
			{
				map.BestFit();
			}
		}

		public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
		{
			base.CurrentViewActionCompleted(sender, e);
			switch (e.ActionType)
			{
				case ViewActionType.Data:
					// A Data action with the TrackingInfo message means fresh tracking data, so
					// the whole map is rebuilt.
					if (e.Message == "TrackingInfo" && CurrentView.TrackingInfo != null)
					{
						AddTrackingInfoWithClustering(CurrentView.TrackingInfo);
					}
					break;

				case ViewActionType.UI:

					if (e.Message == "SelectedMapMarkerPrimaryAction")
					{
						// The box is highlighted before navigation as visual feedback for the tap.
						var boxViewPrimaryAction = ContentView.FindByName<BoxView>("boxViewPrimaryAction");
						if (boxViewPrimaryAction != null)
						{
							WindowManager.HighlightView(boxViewPrimaryAction);
						}
						NavigateToLoads();
					}

					else if (e.Message == "VehicleInformationCollection" || e.Message == "BestFit")
					{
						var map = ContentView.FindByName<Map>("xamarinMap");
						if (map != null)
						{
							map.BestFit();
						}
					}
					else if (e.Message == "Information")
					{
						var map = ContentView.FindByName<Map>("xamarinMap");
						if (map != null)
						{
							await MapOptions.SelectOptions(map);
						}
					}
					else if (e.Message == "Close")
					{
						// Close pops this page off the navigation stack.
						await WindowManager.PopAsync();
					}
					break;
			}
		}

		void AddTrackingInfoWithClustering(VehicleTrackingInfo vehicleInfo)
		{
			var map = ContentView.FindByName<Map>("xamarinMap");
			if (map == null)
			{
				return;
			}

			// The full route is drawn only when the vehicle has a non-zero latitude and longitude
			// and manifests exist; otherwise the else branch places just a vehicle marker.
			if (vehicleInfo.CurrentLocation.Address.GeoPoint.HasValue
				&& vehicleInfo.CurrentLocation.Address.GeoPoint.Lat != 0
				&& vehicleInfo.CurrentLocation.Address.GeoPoint.Long != 0
				&& CurrentView.TrackingInfo.ManifestCollection.Count > 0)
			{
				// Clusters, lines and markers are cleared so that each redraw replaces the
				// previous one instead of adding to it.
				CurrentView.Clusters.Clear();
				map.Polylines.Clear();
				map.MapMarkers.Clear();

				var loadCollection = new List<Manifest>();

				// With no load selected, loadCollection stays empty and the map shows only the
				// vehicle marker and an empty polyline.
				foreach (var m in CurrentView.TrackingInfo.ManifestCollection)
				{
					if (CurrentView.SelectedManifestLoadItem != null && m.LoadId == CurrentView.SelectedManifestLoadItem.LoadId)
					{
						loadCollection.Add(m);
					}
				}

				var manifestMapPointList = new List<ManifestMapPoint>();
				// Starts at 1 and increases only when a point is added, so the stops are numbered
				// consecutively in manifest order.
				var stageIndex = 1;

				var isActivityBased = false;
				// Activity-based mode depends only on the first manifest of the whole collection
				// having both sequences above zero. Stops then use the planning sequences as their
				// index. For example, A with collection 1 and delivery 3 plus B with collection 2
				// and delivery 4 order as A-collect, B-collect, A-deliver, B-deliver.
				if (CurrentView.TrackingInfo.ManifestCollection[0].ActivityBasedPlanningCollectionSequence > 0
				    && CurrentView.TrackingInfo.ManifestCollection[0].ActivityBasedPlanningDeliverySequence > 0)
				{
					isActivityBased = true;
					foreach (var manifest in loadCollection.OrderBy(o => o.ActivityBasedPlanningDeliverySequence))
					{
						if (manifest.CollectionAddress.GeoPoint.HasValue)
						{
							manifestMapPointList.Add(new ManifestMapPoint()
							{
								Manifest = manifest,
								IsCollection = true,
								Index = manifest.ActivityBasedPlanningCollectionSequence
							});
						}

						if (manifest.DeliveryAddress.GeoPoint.HasValue)
						{
							manifestMapPointList.Add(new ManifestMapPoint()
							{
								Manifest = manifest,
								IsCollection = false,
								Index = manifest.ActivityBasedPlanningDeliverySequence
							});
						}
					}
				}
				else
				{
					foreach (var manifest in loadCollection)
					{
						// D adds a delivery point, F adds a collection point then a delivery
						// point, C adds a collection point, and T or any other stage type adds
						// nothing; stops without a geo point are skipped.
						switch (manifest.StageType)
						{
							case "D":
								if (manifest.DeliveryAddress.GeoPoint.HasValue)
								{
									manifestMapPointList.Add(new ManifestMapPoint()
									{
										Manifest = manifest,
										IsCollection = false,
										Index = stageIndex
									});

									stageIndex++;
								}
								break;

							case "F":
								if (manifest.CollectionAddress.GeoPoint.HasValue)
								{
									manifestMapPointList.Add(new ManifestMapPoint()
									{
										Manifest = manifest,
										IsCollection = true,
										Index = stageIndex
									});

									stageIndex++;
								}

								if (manifest.DeliveryAddress.GeoPoint.HasValue)
								{
									manifestMapPointList.Add(new ManifestMapPoint()
									{
										Manifest = manifest,
										IsCollection = false,
										Index = stageIndex
									});

									stageIndex++;
								}
								break;

							case "C":
								if (manifest.CollectionAddress.GeoPoint.HasValue)
								{
									manifestMapPointList.Add(new ManifestMapPoint()
									{
										Manifest = manifest,
										IsCollection = true,
										Index = stageIndex
									});

									stageIndex++;
								}

								break;

							case "T":
								break;

							default:
								break;
						}
					}
				}

				// OrderBy is stable, so points with equal indexes keep their insertion order.
				foreach (var manifestMapPoint in manifestMapPointList.OrderBy(o => o.Index))
				{
					GeoPoint point;
					if (manifestMapPoint.IsCollection)
					{
						point = manifestMapPoint.Manifest.CollectionAddress.GeoPoint;
					}
					else
					{
						point = manifestMapPoint.Manifest.DeliveryAddress.GeoPoint;
					}

					// Each point starts as its own cluster and is used only if no existing cluster
					// accepts it.
					var clusterPoint = new ClusterPoint
					{
						Position = point
					};

					clusterPoint.Points.Add(manifestMapPoint);
					if (CurrentView.Clusters.Count == 0)
					{
						CurrentView.Clusters.Add(clusterPoint);
					}
					else if (CurrentView.Clusters.Count > 0)
					{
						var added = false;
						// In activity mode points merge with clusters whose first point has the
						// same index; otherwise they merge on exactly equal coordinates. The loop
						// does not stop at the first match, so every matching cluster gets the
						// point.
						foreach (var c in CurrentView.Clusters)
						{
							if (isActivityBased)
							{
								if (manifestMapPoint.Index == c.Points[0].Index)
								{
									c.Points.Add(manifestMapPoint);
									added = true;
								}
							}
							else if (point.Lat == c.Position.Lat && point.Long == c.Position.Long)
							{
								c.Points.Add(manifestMapPoint);
								added = true;
							}
						}
						if (!added)
						{
							CurrentView.Clusters.Add(clusterPoint);
						}
					}
				}

				var route = new Polyline
				{
					Color = Color.Black,
					Width = 5,
				};

				// Flat marker rotated to the vehicle's heading, with its taps disabled.
				var vehicle = new MapMarker
				{
					Position = vehicleInfo.CurrentLocation.Address.GeoPoint,
					Title = CurrentView.Registration,
					Body = vehicleInfo.CurrentLocation.ToAndroidToolTip(),
					Type = MarkerType.Marker,
					Rotation = (float)vehicleInfo.CurrentLocation.Heading.Value,
					IsFlat = true,
					PrimaryEnabled = false,
					SecondaryEnabled = false,
					HasBubble = false
				};

				map.MapMarkers.Add(vehicle);
				// The tag links the tracking info to the marker drawn for it.
				vehicleInfo.Tag = vehicle.Id;

				foreach (var clusterPoint in CurrentView.Clusters)
				{
					var marker = new MapMarker
					{
						Title = clusterPoint.ToToolTipTitle(),
						Body = clusterPoint.ToTooltip(),
						Position = clusterPoint.Position,
						Type = MarkerType.Polygon,
						Polygon = clusterPoint.MarkerIcon,
						BindingContext = clusterPoint,
						PrimaryEnabled = true,
						SecondaryEnabled = false,
						HasBubble = false
					};

					map.MapMarkers.Add(marker);
					// Storing the marker id on the cluster links the cluster to its map marker.
					clusterPoint.Id = marker.Id;
					// The line follows cluster order. Stops 1 and 3 at one address and stop 2
					// elsewhere give clusters (1,3),(2), so the line has just two vertices.
					route.Points.Add(marker.Position);
				}

				map.Polylines.Add(route);
				// Zooms so that every marker fits in view.
				map.BestFit();
			}
			else if (CurrentView != null)
			{
				// Prefers the loaded vehicle's registration and falls back to the view model's own
				// value.
				var vehicleRegistration = "";
				if (CurrentView.Vehicle != null)
				{
					vehicleRegistration = CurrentView.Vehicle.Registration;
				}
				else
				{
					vehicleRegistration = CurrentView.Registration;
				}


				GeoPoint location = null;

				if (CurrentView.TrackingInfo != null && CurrentView.TrackingInfo.CurrentLocation != null
					&& CurrentView.TrackingInfo.CurrentLocation.Address != null && CurrentView.TrackingInfo.CurrentLocation.Address.GeoPoint.HasValue)
				{
					location = CurrentView.TrackingInfo.CurrentLocation.Address.GeoPoint;
				}
				else
				{
					// Without a usable location the marker is placed at a default GeoPoint.
					location = new GeoPoint();
				}

				VehicleTrackingInfo vehicleTrackingInfo = null;
				if (CurrentView.TrackedJob != null)
				{
					vehicleTrackingInfo = CurrentView.TrackingInfo;
				}
				else
				{
					vehicleTrackingInfo = new VehicleTrackingInfo();
					vehicleTrackingInfo.CurrentLocation = new AdvancedServices.Tracking.LocationHistory()
					{
						Heading = new AdvancedServices.Tracking.Heading()
						{
							Value = 0
						}
					};
				}

				var vehicle = new MapMarker
				{
					Title = vehicleRegistration,
					Position = location,
					Body = vehicleTrackingInfo.CurrentLocation.ToAndroidToolTip(),
					Rotation = (float)vehicleTrackingInfo.CurrentLocation.Heading.Value,
					BindingContext = vehicleTrackingInfo,
					Type = MarkerType.Marker,
					IsFlat = true,
					PrimaryEnabled = false,
					SecondaryEnabled = false,
					HasBubble = false
				};

				map.MapMarkers.Add(vehicle);

				map.BestFit();
			}
		}
	}

	class StatusHistoryCell : ViewCell
	{
		public StatusHistoryCell()
		{ }

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();

			var content = BindingContext as JobStatusHistory;

			// Rows are 100 tall with a title and 80 without; other binding contexts leave Height
			// as it was.
			if (content != null)
			{
				if (content.HasTitle)
				{
					Height = 100;
				}
				else
				{
					Height = 80;
				}
			}
		}
	}
}
