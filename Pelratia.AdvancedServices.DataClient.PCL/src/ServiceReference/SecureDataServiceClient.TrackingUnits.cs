namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Collections.ObjectModel;
    using System.ServiceModel;

    /// <summary>
    /// Contract interface for operations on user specific data.   User authorization is required.
    /// </summary>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService
    {
        /// <summary>
        /// Like the other completion handlers, this does nothing when no handler is attached, and
        /// any error from the call is then lost.
        /// </summary>
        private void OnFetchUnitProximitiesByCountCompleted(object state)
        {
            if ((this.FetchUnitProximitiesByCountCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied over unchanged; the
                // operation-specific event args only change the type handlers receive.
                this.FetchUnitProximitiesByCountCompleted(this, new FetchUnitProximitiesByCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetch a collection of vehicles closest to a geopoint.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="sessionId">Session identifier of an authenticated user.</param>
        /// <param name="point">The point of interest.</param>
        /// <param name="unitCount">The amount to return.</param>
        /// <param name="searchOption">How to sort the results.</param>
        public void FetchUnitProximitiesByCountAsync(int companyId, string sessionId, Base.Spatial.GeoPoint point, int unitCount, int searchOption)
        {
            // UserState will be null in the Completed handler, so concurrent calls of this
            // operation cannot be told apart by state.
            this.FetchUnitProximitiesByCountAsync(companyId, sessionId, point, unitCount, searchOption, null);
        }

        /// <summary>
        /// Fetch a collection of vehicles closest to a geopoint.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="sessionId">Session identifier of an authenticated user.</param>
        /// <param name="point">The point of interest.</param>
        /// <param name="unitCount">The amount to return.</param>
        /// <param name="searchOption">How to sort the results.</param>
        /// <param name="userState">User-supplied state object.</param>
        public void FetchUnitProximitiesByCountAsync(int companyId, string sessionId, Base.Spatial.GeoPoint point, int unitCount, int searchOption, object userState)
        {
            if ((this.onBeginFetchUnitProximitiesByCountDelegate == null))
            {
                this.onBeginFetchUnitProximitiesByCountDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitProximitiesByCount);
            }
            if ((this.onEndFetchUnitProximitiesByCountDelegate == null))
            {
                this.onEndFetchUnitProximitiesByCountDelegate = new EndOperationDelegate(this.OnEndFetchUnitProximitiesByCount);
            }
            if ((this.onFetchUnitProximitiesByCountCompletedDelegate == null))
            {
                this.onFetchUnitProximitiesByCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitProximitiesByCountCompleted);
            }
            // OnBeginFetchUnitProximitiesByCount reads these five values back by position:
            // companyId, sessionId, point, unitCount, searchOption. unitCount and searchOption are
            // both int, so swapping them would pass every cast and send a sort option as the
            // count.
            base.InvokeAsync(this.onBeginFetchUnitProximitiesByCountDelegate, new object[] {
                        companyId,
                        sessionId,
                        point,
                        unitCount,
                        searchOption}, this.onEndFetchUnitProximitiesByCountDelegate, this.onFetchUnitProximitiesByCountCompletedDelegate, userState);
        }

        /// <summary>
        /// Hidden from IntelliSense by EditorBrowsableState.Advanced. Being explicit, it is
        /// reachable only through an ISecureDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchUnitProximitiesByIds(int companyId, string sessionId, Pelratia.Base.Spatial.GeoPoint point, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState)
        {
            // Forwards straight to the channel. callback and asyncState pass through untouched, so
            // the callback supplied by InvokeAsync is the one that later leads to
            // OnEndFetchUnitProximitiesByIds.
            return base.Channel.BeginFetchUnitProximitiesByIds(companyId, sessionId, point, unitIds, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchUnitProximitiesByIds(System.IAsyncResult result)
        {
            // Following the Begin/End pattern, this must receive the IAsyncResult returned by
            // BeginFetchUnitProximitiesByIds on the same channel.
            return base.Channel.EndFetchUnitProximitiesByIds(result);
        }

        private System.IAsyncResult OnBeginFetchUnitProximitiesByIds(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            string sessionId = ((string)(inValues[1]));
            Pelratia.Base.Spatial.GeoPoint point = ((Pelratia.Base.Spatial.GeoPoint)(inValues[2]));
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[3]));
            // BeginFetchUnitProximitiesByIds is an explicit interface implementation, so it can be
            // reached only through an ISecureDataService reference. The cast routes the call to
            // the channel-forwarding method above.
            return ((ISecureDataService)(this)).BeginFetchUnitProximitiesByIds(companyId, sessionId, point, unitIds, callback, asyncState);
        }

        private object[] OnEndFetchUnitProximitiesByIds(System.IAsyncResult result)
        {
            // The result is wrapped in a one-element array because InvokeAsync carries results as
            // object[]. This array arrives as e.Results in OnFetchUnitProximitiesByIdsCompleted
            // and is passed unchanged to the event args, so adding elements or reordering them
            // changes what the event args receive.
            string retVal = ((ISecureDataService)(this)).EndFetchUnitProximitiesByIds(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// ClientBase runs this as the SendOrPostCallback given to InvokeAsync, and posts it
        /// through the synchronization context captured when the call started. In a UI application,
        /// handlers therefore run on the thread that called the Async method.
        /// </summary>
        private void OnFetchUnitProximitiesByIdsCompleted(object state)
        {
            // With no subscriber the completion is dropped entirely, including e.Error, so a
            // failed call goes unnoticed. A handler has to be attached before
            // FetchUnitProximitiesByIdsAsync is called for the outcome to be seen.
            if ((this.FetchUnitProximitiesByIdsCompleted != null))
            {
                // ClientBase passes an InvokeAsyncCompletedEventArgs as the state, carrying the
                // end delegate's results or the exception raised by the call.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchUnitProximitiesByIdsCompleted(this, new FetchUnitProximitiesByIdsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetch a collection of vehicles closest to a geopoint.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="sessionId">Session identifier of an authenticated user.</param>
        /// <param name="point">The point of interest.</param>
        /// <param name="unitIds">The identifiers of units to compare to geopoint.</param>
        public void FetchUnitProximitiesByIdsAsync(int companyId, string sessionId, Base.Spatial.GeoPoint point, System.Collections.ObjectModel.ObservableCollection<long> unitIds)
        {
            // Passing null as userState gives the Completed handler a null UserState. Overlapping
            // calls of this operation then cannot be told apart by state, so the userState
            // overload is needed when more than one call may be in flight.
            this.FetchUnitProximitiesByIdsAsync(companyId, sessionId, point, unitIds, null);
        }

        /// <summary>
        /// Fetch a collection of vehicles closest to a geopoint.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="sessionId">Session identifier of an authenticated user.</param>
        /// <param name="point">The point of interest.</param>
        /// <param name="unitIds">The identifiers of units to compare to geopoint.</param>
        /// <param name="userState">User-supplied state object.</param>
        public void FetchUnitProximitiesByIdsAsync(int companyId, string sessionId, Base.Spatial.GeoPoint point, System.Collections.ObjectModel.ObservableCollection<long> unitIds, object userState)
        {
            // The three delegates are created on first use and cached in fields, so later calls
            // reuse them instead of allocating new ones. The null checks are not synchronized. Two
            // threads making the first call together may each create a delegate and the last
            // assignment wins; both wrap the same instance method, so either behaves the same.
            if ((this.onBeginFetchUnitProximitiesByIdsDelegate == null))
            {
                this.onBeginFetchUnitProximitiesByIdsDelegate = new BeginOperationDelegate(this.OnBeginFetchUnitProximitiesByIds);
            }
            if ((this.onEndFetchUnitProximitiesByIdsDelegate == null))
            {
                this.onEndFetchUnitProximitiesByIdsDelegate = new EndOperationDelegate(this.OnEndFetchUnitProximitiesByIds);
            }
            if ((this.onFetchUnitProximitiesByIdsCompletedDelegate == null))
            {
                this.onFetchUnitProximitiesByIdsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUnitProximitiesByIdsCompleted);
            }
            // The four values are read back by index in OnBeginFetchUnitProximitiesByIds.
            // companyId must stay at 0, sessionId at 1, point at 2 and unitIds at 3, because each
            // slot is cast to a fixed type there.
            base.InvokeAsync(this.onBeginFetchUnitProximitiesByIdsDelegate, new object[] {
                        companyId,
                        sessionId,
                        point,
                        unitIds}, this.onEndFetchUnitProximitiesByIdsDelegate, this.onFetchUnitProximitiesByIdsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchTrackingUnits(int companyId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrackingUnits(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchTrackingUnits(System.IAsyncResult result)
        {
            return base.Channel.EndFetchTrackingUnits(result);
        }

        private System.IAsyncResult OnBeginFetchTrackingUnits(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // Only slot 0 is read, because FetchTrackingUnitsAsync packs just companyId.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTrackingUnits(companyId, callback, asyncState);
        }

        private object[] OnEndFetchTrackingUnits(System.IAsyncResult result)
        {
            // As with the other operations, the returned string becomes element 0 of the results
            // handed to FetchTrackingUnitsCompletedEventArgs.
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingUnits(result);
            return new object[] {
                        retVal};
        }

        private void OnFetchTrackingUnitsCompleted(object state)
        {
            if ((this.FetchTrackingUnitsCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitsCompleted(this, new FetchTrackingUnitsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetch the tracking units tracked by pelratia for the specified company.
        /// This includes units that are both allocated and unallocated.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        public void FetchTrackingUnitsAsync(int companyId)
        {
            // A null userState here has the same effect as in the other single-argument overloads.
            this.FetchTrackingUnitsAsync(companyId, null);
        }

        /// <summary>
        /// Fetch the tracking units tracked by pelratia for the specified company.
        /// This includes units that are both allocated and unallocated.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="userState">User-supplied state object.</param>
        public void FetchTrackingUnitsAsync(int companyId, object userState)
        {
            // Lazy caching as in FetchUnitProximitiesByIdsAsync: at most one delegate per field is
            // kept after the first call, apart from an unsynchronized first-call race between
            // threads.
            if ((this.onBeginFetchTrackingUnitsDelegate == null))
            {
                this.onBeginFetchTrackingUnitsDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackingUnits);
            }
            if ((this.onEndFetchTrackingUnitsDelegate == null))
            {
                this.onEndFetchTrackingUnitsDelegate = new EndOperationDelegate(this.OnEndFetchTrackingUnits);
            }
            if ((this.onFetchTrackingUnitsCompletedDelegate == null))
            {
                this.onFetchTrackingUnitsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitsCompleted);
            }
            // A single-slot array, matching the one index read in OnBeginFetchTrackingUnits.
            base.InvokeAsync(this.onBeginFetchTrackingUnitsDelegate, new object[] {
                        companyId}, this.onEndFetchTrackingUnitsDelegate, this.onFetchTrackingUnitsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchTrackingUnitsForCompany(int companyId, System.AsyncCallback callback, object asyncState)
        {
            // FetchTrackingUnits and FetchTrackingUnitsForCompany take identical arguments but are
            // separate service operations. Each Begin must be paired with its own End, since an
            // IAsyncResult from one cannot complete the other.
            return base.Channel.BeginFetchTrackingUnitsForCompany(companyId, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchTrackingUnitsForCompany(System.IAsyncResult result)
        {
            return base.Channel.EndFetchTrackingUnitsForCompany(result);
        }

        private System.IAsyncResult OnBeginFetchTrackingUnitsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchTrackingUnitsForCompany(companyId, callback, asyncState);
        }

        private object[] OnEndFetchTrackingUnitsForCompany(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingUnitsForCompany(result);
            return new object[] {
                        retVal};
        }

        private void OnFetchTrackingUnitsForCompanyCompleted(object state)
        {
            if ((this.FetchTrackingUnitsForCompanyCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitsForCompanyCompleted(this, new FetchTrackingUnitsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetches tracking units belonging to the specified company.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        public void FetchTrackingUnitsForCompanyAsync(int companyId)
        {
            this.FetchTrackingUnitsForCompanyAsync(companyId, null);
        }

        /// <summary>
        /// Fetches tracking units belonging to the specified company.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="userState">User-supplied state object.</param>
        public void FetchTrackingUnitsForCompanyAsync(int companyId, object userState)
        {
            if ((this.onBeginFetchTrackingUnitsForCompanyDelegate == null))
            {
                this.onBeginFetchTrackingUnitsForCompanyDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackingUnitsForCompany);
            }
            if ((this.onEndFetchTrackingUnitsForCompanyDelegate == null))
            {
                this.onEndFetchTrackingUnitsForCompanyDelegate = new EndOperationDelegate(this.OnEndFetchTrackingUnitsForCompany);
            }
            if ((this.onFetchTrackingUnitsForCompanyCompletedDelegate == null))
            {
                this.onFetchTrackingUnitsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitsForCompanyCompleted);
            }
            // One slot holding companyId, read back at index 0 by
            // OnBeginFetchTrackingUnitsForCompany.
            base.InvokeAsync(this.onBeginFetchTrackingUnitsForCompanyDelegate, new object[] {
                        companyId}, this.onEndFetchTrackingUnitsForCompanyDelegate, this.onFetchTrackingUnitsForCompanyCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchTrackingUnit(int companyId, long id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrackingUnit(companyId, id, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchTrackingUnit(System.IAsyncResult result)
        {
            return base.Channel.EndFetchTrackingUnit(result);
        }

        private System.IAsyncResult OnBeginFetchTrackingUnit(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // Unboxing to long needs a boxed long. FetchTrackingUnitAsync declares id as long, so
            // an int argument is widened before boxing and this cast succeeds.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTrackingUnit(companyId, id, callback, asyncState);
        }

        private object[] OnEndFetchTrackingUnit(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingUnit(result);
            return new object[] {
                        retVal};
        }

        private void OnFetchTrackingUnitCompleted(object state)
        {
            if ((this.FetchTrackingUnitCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitCompleted(this, new FetchTrackingUnitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetch tracking unit by id.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="id">Id of tracking unit in the Pelratia system.</param>
        public void FetchTrackingUnitAsync(int companyId, long id)
        {
            // Delegates with a null userState. The id is widened to long at the signature, not
            // here.
            this.FetchTrackingUnitAsync(companyId, id, null);
        }

        /// <summary>
        /// Fetch tracking unit by id.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="id">Id of tracking unit in the Pelratia system.</param>
        /// <param name="userState">User-supplied state object.</param>
        public void FetchTrackingUnitAsync(int companyId, long id, object userState)
        {
            if ((this.onBeginFetchTrackingUnitDelegate == null))
            {
                this.onBeginFetchTrackingUnitDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackingUnit);
            }
            if ((this.onEndFetchTrackingUnitDelegate == null))
            {
                this.onEndFetchTrackingUnitDelegate = new EndOperationDelegate(this.OnEndFetchTrackingUnit);
            }
            if ((this.onFetchTrackingUnitCompletedDelegate == null))
            {
                this.onFetchTrackingUnitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitCompleted);
            }
            // id stays in slot 1 as a boxed long to match the unboxing in
            // OnBeginFetchTrackingUnit.
            base.InvokeAsync(this.onBeginFetchTrackingUnitDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchTrackingUnitDelegate, this.onFetchTrackingUnitCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchTrackingUnitByAllocation(int companyId, string allocatedToRegistration, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchTrackingUnitByAllocation(companyId, allocatedToRegistration, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchTrackingUnitByAllocation(System.IAsyncResult result)
        {
            return base.Channel.EndFetchTrackingUnitByAllocation(result);
        }

        private System.IAsyncResult OnBeginFetchTrackingUnitByAllocation(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // A null allocatedToRegistration passes this cast, because casting a null object to
            // string yields null, and it is handed to the channel unchanged.
            string allocatedToRegistration = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchTrackingUnitByAllocation(companyId, allocatedToRegistration, callback, asyncState);
        }

        private object[] OnEndFetchTrackingUnitByAllocation(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchTrackingUnitByAllocation(result);
            return new object[] {
                        retVal};
        }

        private void OnFetchTrackingUnitByAllocationCompleted(object state)
        {
            if ((this.FetchTrackingUnitByAllocationCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrackingUnitByAllocationCompleted(this, new FetchTrackingUnitByAllocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetch tracking unit by allocation.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="allocatedToRegistration">Unit identifier used in external systems.</param>
        public void FetchTrackingUnitByAllocationAsync(int companyId, string allocatedToRegistration)
        {
            // allocatedToRegistration is forwarded as is, including null.
            this.FetchTrackingUnitByAllocationAsync(companyId, allocatedToRegistration, null);
        }

        /// <summary>
        /// Fetch tracking unit by allocation.
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="allocatedToRegistration">Unit identifier used in external systems.</param>
        /// <param name="userState">User-supplied state object.</param>
        public void FetchTrackingUnitByAllocationAsync(int companyId, string allocatedToRegistration, object userState)
        {
            if ((this.onBeginFetchTrackingUnitByAllocationDelegate == null))
            {
                this.onBeginFetchTrackingUnitByAllocationDelegate = new BeginOperationDelegate(this.OnBeginFetchTrackingUnitByAllocation);
            }
            if ((this.onEndFetchTrackingUnitByAllocationDelegate == null))
            {
                this.onEndFetchTrackingUnitByAllocationDelegate = new EndOperationDelegate(this.OnEndFetchTrackingUnitByAllocation);
            }
            if ((this.onFetchTrackingUnitByAllocationCompletedDelegate == null))
            {
                this.onFetchTrackingUnitByAllocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrackingUnitByAllocationCompleted);
            }
            // companyId must stay at slot 0 and allocatedToRegistration at slot 1. Their types
            // differ, so a swap would fail with InvalidCastException rather than silently.
            base.InvokeAsync(this.onBeginFetchTrackingUnitByAllocationDelegate, new object[] {
                        companyId,
                        allocatedToRegistration}, this.onEndFetchTrackingUnitByAllocationDelegate, this.onFetchTrackingUnitByAllocationCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehiclesByLocationHistoryProximityDateRange(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehiclesByLocationHistoryProximityDateRange(companyId, userId, unitIds, startDate, endDate, target, targetBufferRadius, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchVehiclesByLocationHistoryProximityDateRange(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehiclesByLocationHistoryProximityDateRange(result);
        }

        private System.IAsyncResult OnBeginFetchVehiclesByLocationHistoryProximityDateRange(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            // companyId and userId share the type int, so a mismatch with the packing order in the
            // public Async method would not throw here. Both sides must be kept in the same order
            // by hand.
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            // startDate and endDate are both DateTime, so the same silent swap can happen here as
            // with the two int slots above.
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            Pelratia.Base.Spatial.GeoPoint target = ((Pelratia.Base.Spatial.GeoPoint)(inValues[5]));
            // Unboxing needs the exact boxed type. The public method declares targetBufferRadius
            // as double, so an int argument is widened before it is boxed and this cast sees a
            // double. A boxed int placed in slot 6 by any other route would throw
            // InvalidCastException.
            double targetBufferRadius = ((double)(inValues[6]));
            return ((ISecureDataService)(this)).BeginFetchVehiclesByLocationHistoryProximityDateRange(companyId, userId, unitIds, startDate, endDate, target, targetBufferRadius, callback, asyncState);
        }

        private object[] OnEndFetchVehiclesByLocationHistoryProximityDateRange(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchVehiclesByLocationHistoryProximityDateRange(result);
            return new object[] {
                        retVal};
        }

        private void OnFetchVehiclesByLocationHistoryProximityDateRangeCompleted(object state)
        {
            if ((this.FetchVehiclesByLocationHistoryProximityDateRangeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclesByLocationHistoryProximityDateRangeCompleted(this, new FetchVehiclesByLocationHistoryProximityDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetch orders conforming to the input filters
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="userId">Identifier of the calling user.</param>
        /// <param name="unitIds">Unit ids being used as a "where in" filter</param>
        /// <param name="startDate">Oldest time to be included in the result set</param>
        /// <param name="endDate">Most recent time to be included in the result set</param>
        /// <param name="target">Point closest to the ten most recent order points</param>
        /// <param name="targetBufferRadius">Buffer against target to execute the above boolean "close to" check.</param>
        public void FetchVehiclesByLocationHistoryProximityDateRangeAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius)
        {
            // Forwards with a null userState. The targetBufferRadius argument has already been
            // converted to double by this signature.
            this.FetchVehiclesByLocationHistoryProximityDateRangeAsync(companyId, userId, unitIds, startDate, endDate, target, targetBufferRadius, null);
        }

        /// <summary>
        /// Fetch orders conforming to the input filters
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="userId">Identifier of the calling user.</param>
        /// <param name="unitIds">Unit ids being used as a "where in" filter</param>
        /// <param name="startDate">Oldest time to be included in the result set</param>
        /// <param name="endDate">Most recent time to be included in the result set</param>
        /// <param name="target">Point closest to the ten most recent order points</param>
        /// <param name="targetBufferRadius">Buffer against target to execute the above boolean "close to" check.</param>
        /// <param name="userState">User-supplied state object.</param>
        public void FetchVehiclesByLocationHistoryProximityDateRangeAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius, object userState)
        {
            // The three cached delegates for this operation are created once and then reused on
            // every later call.
            if ((this.onBeginFetchVehiclesByLocationHistoryProximityDateRangeDelegate == null))
            {
                this.onBeginFetchVehiclesByLocationHistoryProximityDateRangeDelegate = new BeginOperationDelegate(this.OnBeginFetchVehiclesByLocationHistoryProximityDateRange);
            }
            if ((this.onEndFetchVehiclesByLocationHistoryProximityDateRangeDelegate == null))
            {
                this.onEndFetchVehiclesByLocationHistoryProximityDateRangeDelegate = new EndOperationDelegate(this.OnEndFetchVehiclesByLocationHistoryProximityDateRange);
            }
            if ((this.onFetchVehiclesByLocationHistoryProximityDateRangeCompletedDelegate == null))
            {
                this.onFetchVehiclesByLocationHistoryProximityDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesByLocationHistoryProximityDateRangeCompleted);
            }
            // The order of this array is a contract with
            // OnBeginFetchVehiclesByLocationHistoryProximityDateRange, which reads slots 0 to 6 by
            // position. companyId and userId are both int, and startDate and endDate are both
            // DateTime. Swapping either pair here compiles and runs with no cast failure, and the
            // service receives the values in the wrong roles.
            base.InvokeAsync(this.onBeginFetchVehiclesByLocationHistoryProximityDateRangeDelegate, new object[] {
                        companyId,
                        userId,
                        unitIds,
                        startDate,
                        endDate,
                        target,
                        targetBufferRadius}, this.onEndFetchVehiclesByLocationHistoryProximityDateRangeDelegate, this.onFetchVehiclesByLocationHistoryProximityDateRangeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginFetchVehiclesByLocationHistoryGeofenceDateRange(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>> geoPointCollection, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFetchVehiclesByLocationHistoryGeofenceDateRange(companyId, userId, unitIds, startDate, endDate, geoPointCollection, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndFetchVehiclesByLocationHistoryGeofenceDateRange(System.IAsyncResult result)
        {
            return base.Channel.EndFetchVehiclesByLocationHistoryGeofenceDateRange(result);
        }

        private System.IAsyncResult OnBeginFetchVehiclesByLocationHistoryGeofenceDateRange(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            int userId = ((int)(inValues[1]));
            // unitIds is placed in the array by reference, so the channel receives the caller's
            // own collection rather than a snapshot.
            System.Collections.ObjectModel.ObservableCollection<long> unitIds = ((System.Collections.ObjectModel.ObservableCollection<long>)(inValues[2]));
            System.DateTime startDate = ((System.DateTime)(inValues[3]));
            System.DateTime endDate = ((System.DateTime)(inValues[4]));
            // The cast needs exactly this nested ObservableCollection type. Per the parameter
            // documentation, each inner collection holds the points of one geofence area.
            System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>> geoPointCollection = ((System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>>)(inValues[5]));
            return ((ISecureDataService)(this)).BeginFetchVehiclesByLocationHistoryGeofenceDateRange(companyId, userId, unitIds, startDate, endDate, geoPointCollection, callback, asyncState);
        }

        private object[] OnEndFetchVehiclesByLocationHistoryGeofenceDateRange(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndFetchVehiclesByLocationHistoryGeofenceDateRange(result);
            return new object[] {
                        retVal};
        }

        private void OnFetchVehiclesByLocationHistoryGeofenceDateRangeCompleted(object state)
        {
            if ((this.FetchVehiclesByLocationHistoryGeofenceDateRangeCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehiclesByLocationHistoryGeofenceDateRangeCompleted(this, new FetchVehiclesByLocationHistoryGeofenceDateRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Fetch orders conforming to the input filters
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="userId">Identifier of the calling user.</param>
        /// <param name="unitIds">Unit ids being used as a "where in" filter</param>
        /// <param name="startDate">Oldest time to be included in the result set</param>
        /// <param name="endDate">Most recent time to be included in the result set</param>
        /// <param name="geoPointCollection">Collection of points representing a set of geofence areas</param>
        public void FetchVehiclesByLocationHistoryGeofenceDateRangeAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>> geoPointCollection)
        {
            // Forwards with a null userState. The geofence collection is passed by reference, not
            // copied.
            this.FetchVehiclesByLocationHistoryGeofenceDateRangeAsync(companyId, userId, unitIds, startDate, endDate, geoPointCollection, null);
        }

        /// <summary>
        /// Fetch orders conforming to the input filters
        /// </summary>
        /// <param name="companyId">Identifier of the calling party.</param>
        /// <param name="userId">Identifier of the calling user.</param>
        /// <param name="unitIds">Unit ids being used as a "where in" filter</param>
        /// <param name="startDate">Oldest time to be included in the result set</param>
        /// <param name="endDate">Most recent time to be included in the result set</param>
        /// <param name="geoPointCollection">Collection of points representing a set of geofence areas</param>
        /// <param name="userState">User-supplied state object.</param>
        public void FetchVehiclesByLocationHistoryGeofenceDateRangeAsync(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Pelratia.Base.Spatial.GeoPoint>> geoPointCollection, object userState)
        {
            if ((this.onBeginFetchVehiclesByLocationHistoryGeofenceDateRangeDelegate == null))
            {
                this.onBeginFetchVehiclesByLocationHistoryGeofenceDateRangeDelegate = new BeginOperationDelegate(this.OnBeginFetchVehiclesByLocationHistoryGeofenceDateRange);
            }
            if ((this.onEndFetchVehiclesByLocationHistoryGeofenceDateRangeDelegate == null))
            {
                this.onEndFetchVehiclesByLocationHistoryGeofenceDateRangeDelegate = new EndOperationDelegate(this.OnEndFetchVehiclesByLocationHistoryGeofenceDateRange);
            }
            if ((this.onFetchVehiclesByLocationHistoryGeofenceDateRangeCompletedDelegate == null))
            {
                this.onFetchVehiclesByLocationHistoryGeofenceDateRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehiclesByLocationHistoryGeofenceDateRangeCompleted);
            }
            // Same positional contract as the proximity overload.
            // OnBeginFetchVehiclesByLocationHistoryGeofenceDateRange unpacks slots 0 to 5 by
            // index, and the two int slots or the two DateTime slots could be swapped with no
            // runtime error.
            base.InvokeAsync(this.onBeginFetchVehiclesByLocationHistoryGeofenceDateRangeDelegate, new object[] {
                        companyId,
                        userId,
                        unitIds,
                        startDate,
                        endDate,
                        geoPointCollection}, this.onEndFetchVehiclesByLocationHistoryGeofenceDateRangeDelegate, this.onFetchVehiclesByLocationHistoryGeofenceDateRangeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.BeginSaveVehicleOffRoad(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSaveVehicleOffRoad(companyId, instance, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.ISecureDataService.EndSaveVehicleOffRoad(System.IAsyncResult result)
        {
            return base.Channel.EndSaveVehicleOffRoad(result);
        }

        private System.IAsyncResult OnBeginSaveVehicleOffRoad(object[] inValues, System.AsyncCallback callback, object asyncState)
        {
            int companyId = ((int)(inValues[0]));
            // This is a reference cast, so a null instance passes through to the channel; only an
            // object of another type would throw here.
            Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance = ((Pelratia.AdvancedServices.Vehicles.VehicleOffRoad)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveVehicleOffRoad(companyId, instance, callback, asyncState);
        }

        private object[] OnEndSaveVehicleOffRoad(System.IAsyncResult result)
        {
            string retVal = ((ISecureDataService)(this)).EndSaveVehicleOffRoad(result);
            return new object[] {
                        retVal};
        }

        /// <summary>
        /// For a save, a missing subscriber means a failed write is never reported, because e.Error
        /// is discarded along with the result.
        /// </summary>
        private void OnSaveVehicleOffRoadCompleted(object state)
        {
            // Without a handler, the returned string and any error from SaveVehicleOffRoad are
            // both dropped.
            if ((this.SaveVehicleOffRoadCompleted != null))
            {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SaveVehicleOffRoadCompleted(this, new SaveVehicleOffRoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <param name="companyId">Identifier of the calling party.</param>
        public void SaveVehicleOffRoadAsync(int companyId, Pelratia.AdvancedServices.Vehicles.VehicleOffRoad instance)
        {
            // Forwards with a null userState, so overlapping saves report indistinguishable
            // completions unless the other overload is used.
            this.SaveVehicleOffRoadAsync(companyId, instance, null);
        }
    }
}
