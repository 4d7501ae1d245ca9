/*
 * Carries the inputs for one route calculation: the ordered waypoints sent to the routing service
 * and a caller-supplied object that RouteManager stores when the request starts.
 */
using System.Collections.ObjectModel;
using Pelratia.Base;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Mapping.Utilities
{
    public class RouteRequest
    {
        private ObservableCollection<GeoPoint> waypoints = new ObservableCollection<GeoPoint>();
        private object userData;

        public object UserData
        {
            get { return userData; }
            set { userData = value; }
        }
        public ObservableCollection<GeoPoint> Waypoints
        {
            get { return waypoints; }
            set { waypoints = value; }
        }
    }
}
