using System;
using System.Collections.Generic;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.Common.UI
{
    /// <summary>
    /// The platform's map engine for address search, positioning and route times, resolved
    /// through the DependencyService. Results are engine objects handed on as object.
    /// </summary>
    public interface IHereMapHelper
    {
        event EventHandler<EventArgs<List<object>>> SearchResultFound;

        void SearchAddress(string text);

        System.Threading.Tasks.Task<object> FetchCurrentLocationAsync();

        object GetGeoPointForAddressAsync(string address);

        NameValueItemCollection GetETAToAllWaypoints(int waypointCount);

        object GetLocalVoiceSkins();

        void StartPositioning();

        void StopPositioning();
    }
}
