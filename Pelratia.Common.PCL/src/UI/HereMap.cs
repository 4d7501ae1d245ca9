using System;
using System.Collections.Generic;
using Pelratia.Base;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// The turn-by-turn navigation map. A platform renderer runs the navigation engine and raises
    /// these events; without one (stand-in) the map only holds its pins and region, navigation
    /// never starts, and recentring fits the map to what it shows.
    /// </summary>
    public class HereMap : Map
    {
        public event EventHandler<EventArgs<object>> NavigationPositionUpdate;
        public event EventHandler<EventArgs<List<object>>> RouteNavigationResults;
        public event EventHandler<EventArgs<bool>> RequiresRecentre;
        public event EventHandler<EventArgs<object>> NavigationFinished;
        public event EventHandler<EventArgs<int>> WaypointReachedUpdate;

        public void RecentreMap()
        {
            BestFit();
        }

        /// <summary>
        /// Stops a navigation in progress; with no engine there is none.
        /// </summary>
        public void CancelNavigation()
        {
        }

        public void OnAppearing()
        {
        }

        public void OnDisappearing()
        {
        }
    }
}
