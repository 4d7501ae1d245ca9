/*
 * Builds a chain of map route legs from points the user taps or drags, and reports every marker
 * and polyline change through its own events so a map view can mirror it. AddPoint opens the first
 * leg, closes an open leg, or chains a new leg that starts at the previous leg's end marker.
 * MovePoint re-sets legs whose start or end is the dragged marker, and dragging a leg's middle
 * marker splits that leg in two. Each Route raises remove-then-add events on its setters, and the
 * handlers here relay them with this model as sender.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Mapping.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.Drawing;
using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.Navigation;
using System.Linq;
using Xamarin.Forms;
using Pelratia.Common.UI;

namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    public class ReRoutingPolylineModel : MapBaseModel
    {


        /// <summary>
        /// Raised for each marker any child route adds. The relay handlers below replace the
        /// sender, so it is this model and not the route.
        /// </summary>
        public event EventHandler<MapMarker> AddMarker;

        public event EventHandler<MapMarker> RemoveMarker;

        /// <summary>
        /// Raised when a route assigns a polyline; a RemovePolyline for the polyline it replaces
        /// comes first.
        /// </summary>
        public event EventHandler<Polyline> AddPolyline;

        public event EventHandler<Polyline> RemovePolyline;

        /// <summary>
        /// Ordered chain of legs. Through AddPoint, each route's start is the same MapMarker
        /// instance as the previous route's end, so MovePoint reaches both routes when that marker
        /// is dragged.
        /// </summary>
        private List<Route> routes = new List<Route>();
        public List<Route> Routes
        {
            get { return routes; }
        }


        Random random = new Random();
        /// <summary>
        /// Picks a colour for each newly tapped marker from rnd. Random.Next(1, 10) excludes its
        /// upper bound and yields 1 through 9.
        /// </summary>
        private Color RandomColor()
        {
            int rnd = random.Next(1, 10);
            switch (rnd)
            {
                case 1: return Color.Navy;
                case 2: return Color.Blue;
                case 3: return Color.Teal;
                case 4: return Color.Green;
                case 5: return Color.Pink;
                case 6: return Color.Maroon;
                case 7: return Color.Red;
                case 8: return Color.Fuchsia;
                case 9: return Color.Purple;
                case 10: return Color.Yellow;
                default: return Color.Red;
            }
        }

        public ReRoutingPolylineModel()
            : base()
        {
        }

        public override void Initialize()
        {
        }

        /// <summary>
        /// Three taps A, B, C give two routes: A→B, then B→C. The first tap opens a route, the
        /// second closes it, and the third chains a new route from B.
        /// </summary>
        public void AddPoint(GeoPoint point)
        {
            MapMarker marker = new MapMarker { Position = point, Title = "Point", IsDraggable = true, CanAnimate = true, Color = RandomColor() };
            // An empty list means this tap starts the very first route.
            Route lastRoute = routes.LastOrDefault();
            if (lastRoute == null)
            {
                Route newRoute = new Route();
                newRoute.AddMarker += new EventHandler<MapMarker>(newRoute_AddMarker);
                newRoute.RemoveMarker += new EventHandler<MapMarker>(newRoute_RemoveMarker);
                newRoute.AddPolyline += new EventHandler<Polyline>(newRoute_AddPolyline);
                newRoute.RemovePolyline += new EventHandler<Polyline>(newRoute_RemovePolyline);
                // true lets the freshly tapped marker animate. Subscribing before this call makes
                // its AddMarker reach the view.
                newRoute.SetStartPoint(marker, true);
                routes.Add(newRoute);
                return;
            }
            // A route that has only a start is closed by this tap instead of starting another
            // route.
            if (lastRoute.EndPoint == null)
            {
                lastRoute.SetEndPoint(marker, true);
                return;
            }
            Route nextRoute = new Route();
            nextRoute.AddMarker += new EventHandler<MapMarker>(newRoute_AddMarker);
            nextRoute.RemoveMarker += new EventHandler<MapMarker>(newRoute_RemoveMarker);
            nextRoute.AddPolyline += new EventHandler<Polyline>(newRoute_AddPolyline);
            nextRoute.RemovePolyline += new EventHandler<Polyline>(newRoute_RemovePolyline);
            // The previous end marker is reused as this route's start. false turns off CanAnimate
            // on that shared instance, so the change also applies to the marker the earlier route
            // holds.
            nextRoute.SetStartPoint(lastRoute.EndPoint, false);
            nextRoute.SetEndPoint(marker, true);
            routes.Add(nextRoute);
        }

        /// <summary>
        /// The marker is matched by reference, not by position. A join marker is the end of one
        /// route and the start of the next, so both are re-set and each raises remove/add and
        /// recalculates.
        /// </summary>
        public void MovePoint(MapMarker point)
        {
            int i = 0;
            foreach (var route in Routes)
            {
                if (route.StartPoint == point)
                {
                    route.SetStartPoint(point, false);
                }

                if (route.EndPoint == point)
                {
                    route.SetEndPoint(point, false);
                }

                // Dragging a middle marker splits its route. For A→B with middle M dragged to P,
                // the route becomes A→M at P and a new route copy(P)→copy(B) is inserted after it.
                if (route.MiddlePoint == point)
                {
                    Route newRoute = new Route();
                    newRoute.AddMarker += new EventHandler<MapMarker>(newRoute_AddMarker);
                    newRoute.RemoveMarker += new EventHandler<MapMarker>(newRoute_RemoveMarker);
                    newRoute.AddPolyline += new EventHandler<Polyline>(newRoute_AddPolyline);
                    newRoute.RemovePolyline += new EventHandler<Polyline>(newRoute_RemovePolyline);
                    // Fresh marker copies are used, so the new route shares no instance with the
                    // split route.
                    var startPoint = new MapMarker { Position = point.Position, IsDraggable = true, Color = point.Color };
                    var endPoint = new MapMarker { Position = route.EndPoint.Position, IsDraggable = true, CanAnimate = true, Color = route.EndPoint.Color };
                    newRoute.SetStartPoint(startPoint, false);
                    newRoute.SetEndPoint(endPoint, false);
                    // The split route now ends at the dragged middle marker, which raises
                    // RemoveMarker for its old end marker.
                    route.SetEndPoint(point, false);
                    // The route is inserted right after the one being split. The break is needed
                    // because changing the list during the foreach would make the next iteration
                    // throw InvalidOperationException.
                    routes.Insert(i + 1, newRoute);
                    break;
                }
                i++;
            }
        }

        /// <summary>
        /// Each relay below forwards a route's event with this model as sender, and only when the
        /// model's event has subscribers.
        /// </summary>
        void newRoute_RemovePolyline(object sender, Polyline e)
        {
            if (RemovePolyline != null)
                RemovePolyline(this, e);
        }

        void newRoute_AddPolyline(object sender, Polyline e)
        {
            if (AddPolyline != null)
                AddPolyline(this, e);
        }

        void newRoute_RemoveMarker(object sender, MapMarker e)
        {
            if (RemoveMarker != null)
                RemoveMarker(this, e);
        }

        void newRoute_AddMarker(object sender, MapMarker e)
        {
            if (AddMarker != null)
                AddMarker(this, e);
        }

        /// <summary>
        /// One leg between a start marker and an end marker, with an optional draggable middle
        /// marker and a polyline. Every setter raises Remove for the old value before storing, then
        /// Add for the new one, so listeners stay in step with what is held.
        /// </summary>
        public class Route
        {
            private MapMarker startPoint;

            private MapMarker middlePoint;

            private MapMarker endPoint;

            private Polyline polyline;
            public Route()
            {

            }
            public event EventHandler<MapMarker> AddMarker;
            public event EventHandler<MapMarker> RemoveMarker;
            public event EventHandler<Polyline> AddPolyline;
            public event EventHandler<Polyline> RemovePolyline;


            public MapMarker StartPoint
            {
                get { return startPoint; }
            }

            public MapMarker MiddlePoint
            {
                get { return middlePoint; }

                // Assigning null only raises RemoveMarker for the old marker. Assigning a marker
                // raises RemoveMarker for the old one, then AddMarker for the new one.
                set
                {
                    if (middlePoint != null && RemoveMarker != null)
                        RemoveMarker(this, middlePoint);
                    middlePoint = value;
                    if (middlePoint != null && AddMarker != null)
                        AddMarker(this, middlePoint);
                }
            }

            public MapMarker EndPoint
            {
                get { return endPoint; }
            }

            public Polyline Polyline
            {
                get { return polyline; }
                // Follows the same remove-then-add pattern as MiddlePoint, but for the drawn line.
                set
                {
                    if (polyline != null && RemovePolyline != null)
                        RemovePolyline(this, polyline);
                    polyline = value;
                    if (polyline != null && AddPolyline != null)
                        AddPolyline(this, polyline);
                }
            }


            private void CalculateRoute()
            {
            }

            void routeManager_RouteCalculationError(object sender, EventArgs e)
            {
                // Failures show only a long toast, and the current polyline and markers stay as
                // they are.
                WindowManager.ShowToast("Route Calculation Error", ToastLength.Long);
            }

            /// <summary>
            /// A null result changes nothing. Otherwise it draws the downloaded route and places a
            /// new middle marker on it.
            /// </summary>
            void routeManager_RouteDownloadCompleted(object sender, EventArgs<Pelratia.AdvancedServices.Mapping.ObjectModel.Route> e)
            {
                if (e.Data != null)
                {
                    // This local shadows the field until it is assigned through the property
                    // below.
                    Polyline polyline = new Polyline { Width = (float)4 };
                    foreach (var segment in e.Data.SegmentCollection)
                    {
                        foreach (Pelratia.AdvancedServices.Mapping.ObjectModel.Point point in segment.PointCollection)
                            if (point.GeoPoint.HasValue && point.Latitude != 0 && point.Longitude != 0)
                                polyline.Points.Add(point.GeoPoint);
                    }

                    // The property setter must run before CalculateMiddlePoint, which reads the
                    // field. It also raises RemovePolyline for the old line, then AddPolyline.
                    Polyline = polyline;

                    CalculateMiddlePoint();
                    
                  
                }

            }

            /// <summary>
            /// Removes the old start marker from listeners, stores the new one, adds it, then
            /// recalculates.
            /// </summary>
            public void SetStartPoint(MapMarker value, bool isNew)
            {
                if (startPoint != null && RemoveMarker != null)
                    RemoveMarker(this, startPoint);
                startPoint = value;
                // value must not be null, because CanAnimate is set before the null check. isNew
                // true lets only freshly tapped markers animate.
                startPoint.CanAnimate = isNew;
                if (startPoint != null && AddMarker != null)
                    AddMarker(this, startPoint);
                CalculateRoute();
            }

            /// <summary>
            /// Mirrors SetStartPoint for the end marker, with the same non-null precondition.
            /// </summary>
            public void SetEndPoint(MapMarker value, bool isNew)
            {
                if (endPoint != null && RemoveMarker != null)
                    RemoveMarker(this, endPoint);
                endPoint = value;
                endPoint.CanAnimate = isNew;
                if (endPoint != null && AddMarker != null)
                    AddMarker(this, endPoint);
                CalculateRoute();
            }

            /// <summary>
            /// An empty or missing polyline leaves any earlier middle marker in place.
            /// </summary>
            private void CalculateMiddlePoint()
            {
                if (polyline != null && polyline.Points.Count > 0)
                {
                    // Takes the point at index Count / 2. With 7 points this is index 3, and with
                    // 8 points it is index 4.
                    MapMarker marker = new MapMarker { Position = Polyline.Points[polyline.Points.Count / 2], Type = MarkerType.RegularPolygon, Title = "MidPoint" };
                    marker.Polygon = new RegularPolygon { PointCount = 50, InnerRadius = 1, LogicalBounds = new Base.Drawing.ImageRenderBase.Rect(2, 2, 16, 16), ShapeBackgroundColor = Color.Green, ShapeBorderColor = Color.Black };
                    // The middle marker must be draggable, because MovePoint splits the route when
                    // this exact instance is dragged.
                    marker.IsDraggable = true;
                    MiddlePoint = marker;
                }
            }

        }
    }
}
