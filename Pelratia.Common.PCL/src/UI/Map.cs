/*
 * A Xamarin.Forms map subclass that holds markers, polylines and polygons in observable
 * collections and turns map requests and user interactions into events. Request methods such as
 * MoveCamera, PanToRegion and BestFit store the latest value in a read-only property, then raise
 * an event for whichever handler performs the work. The On… and similar methods do the reverse:
 * they raise marker taps, drags, map presses and action taps to subscribers. Traffic display
 * settings are bindable properties.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;

using Pelratia.Base;
using Pelratia.Base.Spatial;

using Xamarin.Forms;
using Xamarin.Forms.Maps;

using Polyline = Pelratia.Base.Spatial.Polyline;
using Polygon = Pelratia.Base.Spatial.Polygon;

namespace Pelratia.Common.UI
{
	public class Map : Xamarin.Forms.Maps.Map
	{
		public event EventHandler<ItemTappedEventArgs> PrimaryActionTapped;
		public event EventHandler<ItemTappedEventArgs> SecondaryActionTapped;

		public event EventHandler<GeoPoint> MoveCameraPosition;
		public event EventHandler<MapBounds> MoveCameraBounds;

		public event EventHandler<GeoPoint> MapPressed;

		public event EventHandler<MapMarker> MarkerTapped;
		public event EventHandler<MapMarker> MarkerDragged;

		public event EventHandler<EventArgs> CurrentLocation;
		public event EventHandler<EventArgs> EnableTraffic;
		public event EventHandler<EventArgs> Refresh;
		public event EventHandler<EventArgs<IEnumerable<GeoPoint>>> BestFitRequired;

		/// <summary>
		/// Exposed as IList so callers add or remove items directly, while the ObservableCollection
		/// still raises collection-changed notifications to observers.
		/// </summary>
		ObservableCollection<MapMarker> mapMarkers = new ObservableCollection<MapMarker>();
		public IList<MapMarker> MapMarkers => mapMarkers;

		ObservableCollection<Polyline> polylines = new ObservableCollection<Polyline>();
		public IList<Polyline> Polylines => polylines;

		ObservableCollection<Polygon> polygons = new ObservableCollection<Polygon>();
		public IList<Polygon> Polygons => polygons;

		/// <summary>
		/// Defaults to 50. The setter raises its change notification under the name
		/// "BestFitBorder", so listeners must watch that name rather than BestFitPadding.
		/// </summary>
		int bestFitPadding = 50;
		public int BestFitPadding
		{
			set
			{
				bestFitPadding = value;
				OnPropertyChanged("BestFitBorder");
			}

			get => bestFitPadding;
		}

		GeoPoint userLocation;
		public GeoPoint UserLocation
		{
			set
			{
				userLocation = value;
				OnPropertyChanged("UserLocation");
			}
			get => userLocation;
		}

		/// <summary>
		/// Set by MoveCamera before its event fires, so the last request is kept even when no
		/// handler is attached.
		/// </summary>
		GeoPoint lastCameraMovePosition;
		public GeoPoint LastCameraMovePosition => lastCameraMovePosition;

		MapBounds lastCameraMoveBounds;
		public MapBounds LastCameraMoveBounds => lastCameraMoveBounds;

		List<GeoPoint> lastBestFit;
		public List<GeoPoint> LastBestFit => lastBestFit;

		/// <summary>
		/// Bindings default to two-way, so a value changed on the map flows back to the bound
		/// source. The default is TrafficDetailLevel.None.
		/// </summary>
		public static readonly BindableProperty ShowTrafficDetailProperty =
			BindableProperty.Create("ShowTrafficDetail", typeof(TrafficDetailLevel), typeof(Map),
			defaultValue: TrafficDetailLevel.None, defaultBindingMode: BindingMode.TwoWay);

		public TrafficDetailLevel ShowTrafficDetail
		{
			set => SetValue(ShowTrafficDetailProperty, value);
			get => (TrafficDetailLevel)GetValue(ShowTrafficDetailProperty);
		}

		public static readonly BindableProperty ShowTrafficIncidentsProperty =
			BindableProperty.Create("ShowTrafficIncidents", typeof(MapFeature), typeof(Map),
			defaultValue: MapFeature.Off, defaultBindingMode: BindingMode.TwoWay);

		public MapFeature ShowTrafficIncidents
		{
			set => SetValue(ShowTrafficIncidentsProperty, value);
			get => (MapFeature)GetValue(ShowTrafficIncidentsProperty);
		}

		public static readonly BindableProperty ShowWeightLimitsProperty =
			BindableProperty.Create("ShowWeightLimits", typeof(MapFeature), typeof(Map),
			defaultValue: MapFeature.Off, defaultBindingMode: BindingMode.TwoWay);

		public MapFeature ShowWeightLimits
		{
			set => SetValue(ShowWeightLimitsProperty, value);
			get => (MapFeature)GetValue(ShowWeightLimitsProperty);
		}

		public Map()
		{
		}

		public Map(MapSpan region) : base(region)
		{
		}

		public MapSpan LastPanToRegion
		{
			private set;
			get;
		}

		/// <summary>
		/// The region is recorded before the base MoveToRegion call, so LastPanToRegion already
		/// holds it while the move runs.
		/// </summary>
		public void PanToRegion(MapSpan mapSpan)
		{
			LastPanToRegion = mapSpan;

			this.MoveToRegion(mapSpan);
		}

		public void MoveCamera(GeoPoint location)
		{
			lastCameraMovePosition = location;

			MoveCameraPosition?.Invoke(this, location);
		}

		public void MoveCamera(MapBounds bounds)
		{
			lastCameraMoveBounds = bounds;

			MoveCameraBounds?.Invoke(this, bounds);
		}

		public void OnMarkerTapped(MapMarker marker)
		{
			MarkerTapped?.Invoke(this, marker);
		}

		public void OnPrimaryActionTapped(object item)
		{
			// Only the tapped item carries data. The group is null and the index is always 0.
			PrimaryActionTapped?.Invoke(this, new ItemTappedEventArgs(null, item, 0));
		}

		public void OnSecondaryActionTapped(object item)
		{
			SecondaryActionTapped?.Invoke(this, new ItemTappedEventArgs(null, item, 0));
		}

		public void MapLocationPressed(GeoPoint point)
		{
			MapPressed?.Invoke(this, point);
		}

		public void MarkerDraggingEnded(MapMarker marker)
		{
			MarkerDragged?.Invoke(this, marker);
		}

		public void GetCurrentLocation(EventArgs e)
		{
			CurrentLocation?.Invoke(this, e);
		}

		public void EnableTrafficOverlay()
		{
			// Handlers receive null rather than an EventArgs instance.
			EnableTraffic?.Invoke(this, null);
		}

		public void BestFit()
		{
			BestFit(false, false);
		}

		/// <summary>
		/// Marker positions are always gathered, while polyline and polygon points are added only
		/// when requested. Any point without HasValue is skipped. For example, with two markers
		/// where one has no position, plus one polyline of three valid points and includePolylines
		/// true, four points are collected.
		/// </summary>
		public void BestFit(bool includePolylines, bool includePolygons)
		{
			var pointCollection = new List<GeoPoint>();

			foreach(var marker in mapMarkers)
			{
				if( marker.Position.HasValue )
					pointCollection.Add(marker.Position);
			}

			if( includePolylines )
			{
				foreach(var polyline in polylines)
				{
					foreach(var point in polyline.Points)
					{
						if( point.HasValue )
							pointCollection.Add(point);
					}
				}
			}

			if( includePolygons )
			{
				foreach(var polygon in Polygons)
				{
					foreach(var point in polygon.Points)
					{
						if( point.HasValue )
							pointCollection.Add(point);
					}
				}
			}

			BestFit(pointCollection);
		}

		public void BestFit(IEnumerable<GeoPoint> pointCollection)
		{
			// The list is stored even when it is empty, but the event fires only when there is at
			// least one point. An empty set therefore updates LastBestFit without asking the map
			// to move.
			lastBestFit = pointCollection.ToList();

			if( pointCollection.Count() > 0 )
				BestFitRequired?.Invoke(this, new EventArgs<IEnumerable<GeoPoint>>(pointCollection));
		}

		public void ForceRefresh()
		{
			// Each call sends a new EventArgs instance to the Refresh handlers.
			Refresh?.Invoke(this, new EventArgs());
		}
	}
}
