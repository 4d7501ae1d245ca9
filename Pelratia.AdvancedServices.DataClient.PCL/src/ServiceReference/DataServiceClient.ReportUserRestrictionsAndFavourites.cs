namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Starts the call without blocking. The result arrives only through the completed event,
        /// raised on the context captured here.
        /// </summary>
        public void FetchReportUserRestrictionsForCompanyAsync(int companyId, long reportId, object userState) {
            if ((this.onBeginFetchReportUserRestrictionsForCompanyDelegate == null)) {
                this.onBeginFetchReportUserRestrictionsForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchReportUserRestrictionsForCompany);
            }
            if ((this.onEndFetchReportUserRestrictionsForCompanyDelegate == null)) {
                this.onEndFetchReportUserRestrictionsForCompanyDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchReportUserRestrictionsForCompany);
            }
            if ((this.onFetchReportUserRestrictionsForCompanyCompletedDelegate == null)) {
                this.onFetchReportUserRestrictionsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportUserRestrictionsForCompanyCompleted);
            }
            // InvokeAsync captures the caller's SynchronizationContext and later posts the
            // completed callback to it. Start the call from the thread whose context should raise
            // FetchReportUserRestrictionsForCompanyCompleted, such as a UI thread. The array order
            // companyId, reportId must match the indexes read in
            // OnBeginFetchReportUserRestrictionsForCompany.
            base.InvokeAsync(this.onBeginFetchReportUserRestrictionsForCompanyDelegate, new object[] {
                        companyId,
                        reportId}, this.onEndFetchReportUserRestrictionsForCompanyDelegate, this.onFetchReportUserRestrictionsForCompanyCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards unchanged to the channel. EditorBrowsable Advanced only hides this from code
        /// completion. Callers normally use the event-based
        /// FetchReportsUserRestrictionsCollectionAsync instead of pairing Begin and End themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportsUserRestrictionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportsUserRestrictionsCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportsUserRestrictionsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchReportsUserRestrictionsCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportsUserRestrictionsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast to IDataService is needed because
            // BeginFetchReportsUserRestrictionsCollection is an explicit interface implementation
            // and can't be called through this directly. The call still lands in the forwarder
            // above, which passes it on to Channel.
            return ((IDataService)(this)).BeginFetchReportsUserRestrictionsCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// ClientBase hands the array returned here to the completed callback as
        /// InvokeAsyncCompletedEventArgs.Results, with the reply string at index 0. If
        /// EndFetchReportsUserRestrictionsCollection throws, ClientBase catches the exception and
        /// reports it as Error, and Results stays null.
        /// </summary>
        private object[] OnEndFetchReportsUserRestrictionsCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportsUserRestrictionsCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when the call started. With no subscriber the reply and any
        /// error are dropped, and nothing is thrown to the caller. A subscriber must check Error
        /// before reading the result.
        /// </summary>
        private void OnFetchReportsUserRestrictionsCollectionCompleted(object state) {
            if ((this.FetchReportsUserRestrictionsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportsUserRestrictionsCollectionCompleted(this, new FetchReportsUserRestrictionsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so the completed event can't tell overlapping calls apart. Use
        /// the two-argument overload when more than one request may be in flight.
        /// </summary>
        public void FetchReportsUserRestrictionsCollectionAsync(int companyId) {
            this.FetchReportsUserRestrictionsCollectionAsync(companyId, null);
        }
        
        public void FetchReportsUserRestrictionsCollectionAsync(int companyId, object userState) {
            // The three delegates are created on first use and cached in fields, so later calls
            // reuse the same instances. The null checks are not synchronized, but a second
            // creation would only build an equivalent delegate over the same methods.
            if ((this.onBeginFetchReportsUserRestrictionsCollectionDelegate == null)) {
                this.onBeginFetchReportsUserRestrictionsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchReportsUserRestrictionsCollection);
            }
            if ((this.onEndFetchReportsUserRestrictionsCollectionDelegate == null)) {
                this.onEndFetchReportsUserRestrictionsCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchReportsUserRestrictionsCollection);
            }
            if ((this.onFetchReportsUserRestrictionsCollectionCompletedDelegate == null)) {
                this.onFetchReportsUserRestrictionsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportsUserRestrictionsCollectionCompleted);
            }
            // A single-element array, so OnBeginFetchReportsUserRestrictionsCollection reads
            // companyId from index 0 only.
            base.InvokeAsync(this.onBeginFetchReportsUserRestrictionsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchReportsUserRestrictionsCollectionDelegate, this.onFetchReportsUserRestrictionsCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveReportUserRestrictions(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportUserRestrictions(restrictions, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveReportUserRestrictions(System.IAsyncResult result) {
            return base.Channel.EndSaveReportUserRestrictions(result);
        }
        
        /// <summary>
        /// Index 0 must hold a ReportsUserRestrictions or null. The reference cast accepts null, so
        /// a null restrictions argument is passed to the channel as is.
        /// </summary>
        private System.IAsyncResult OnBeginSaveReportUserRestrictions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions = ((Pelratia.AdvancedServices.Settings.ReportsUserRestrictions)(inValues[0]));
            return ((IDataService)(this)).BeginSaveReportUserRestrictions(restrictions, callback, asyncState);
        }
        
        private object[] OnEndSaveReportUserRestrictions(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveReportUserRestrictions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveReportUserRestrictionsCompleted(object state) {
            if ((this.SaveReportUserRestrictionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveReportUserRestrictionsCompleted(this, new SaveReportUserRestrictionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveReportUserRestrictionsAsync(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions) {
            this.SaveReportUserRestrictionsAsync(restrictions, null);
        }
        
        /// <summary>
        /// restrictions is stored in the array as a reference. Changes made to the object before
        /// the channel serializes it may be sent with the request.
        /// </summary>
        public void SaveReportUserRestrictionsAsync(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions, object userState) {
            if ((this.onBeginSaveReportUserRestrictionsDelegate == null)) {
                this.onBeginSaveReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveReportUserRestrictions);
            }
            if ((this.onEndSaveReportUserRestrictionsDelegate == null)) {
                this.onEndSaveReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveReportUserRestrictions);
            }
            if ((this.onSaveReportUserRestrictionsCompletedDelegate == null)) {
                this.onSaveReportUserRestrictionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportUserRestrictionsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReportUserRestrictionsDelegate, new object[] {
                        restrictions}, this.onEndSaveReportUserRestrictionsDelegate, this.onSaveReportUserRestrictionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteReportUserRestrictions(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportUserRestrictions(restrictions, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteReportUserRestrictions(System.IAsyncResult result) {
            base.Channel.EndDeleteReportUserRestrictions(result);
        }
        
        private System.IAsyncResult OnBeginDeleteReportUserRestrictions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions = ((Pelratia.AdvancedServices.Settings.ReportsUserRestrictions)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteReportUserRestrictions(restrictions, callback, asyncState);
        }
        
        /// <summary>
        /// EndDeleteReportUserRestrictions returns void, so there are no results to pass on.
        /// Returning null is what lets the completed handler use plain AsyncCompletedEventArgs with
        /// no Results.
        /// </summary>
        private object[] OnEndDeleteReportUserRestrictions(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteReportUserRestrictions(result);
            return null;
        }
        
        /// <summary>
        /// Delete reports only Error, Cancelled and UserState. Success is an event with Error null
        /// and Cancelled false.
        /// </summary>
        private void OnDeleteReportUserRestrictionsCompleted(object state) {
            if ((this.DeleteReportUserRestrictionsCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteReportUserRestrictionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteReportUserRestrictionsAsync(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions) {
            this.DeleteReportUserRestrictionsAsync(restrictions, null);
        }
        
        /// <summary>
        /// Same flow as the save call, except the completed handler raises AsyncCompletedEventArgs
        /// and carries no reply string.
        /// </summary>
        public void DeleteReportUserRestrictionsAsync(Pelratia.AdvancedServices.Settings.ReportsUserRestrictions restrictions, object userState) {
            if ((this.onBeginDeleteReportUserRestrictionsDelegate == null)) {
                this.onBeginDeleteReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteReportUserRestrictions);
            }
            if ((this.onEndDeleteReportUserRestrictionsDelegate == null)) {
                this.onEndDeleteReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteReportUserRestrictions);
            }
            if ((this.onDeleteReportUserRestrictionsCompletedDelegate == null)) {
                this.onDeleteReportUserRestrictionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportUserRestrictionsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteReportUserRestrictionsDelegate, new object[] {
                        restrictions}, this.onEndDeleteReportUserRestrictionsDelegate, this.onDeleteReportUserRestrictionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchReportUserFavourites(int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportUserFavourites(userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchReportUserFavourites(System.IAsyncResult result) {
            return base.Channel.EndFetchReportUserFavourites(result);
        }
        
        /// <summary>
        /// userId is unboxed from index 0 as int. This matches the int parameter of
        /// FetchReportUserFavouritesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginFetchReportUserFavourites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int userId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchReportUserFavourites(userId, callback, asyncState);
        }
        
        private object[] OnEndFetchReportUserFavourites(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchReportUserFavourites(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportUserFavouritesCompleted(object state) {
            if ((this.FetchReportUserFavouritesCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportUserFavouritesCompleted(this, new FetchReportUserFavouritesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Results are still delivered, but handlers can't tell concurrent
        /// requests apart.
        /// </summary>
        public void FetchReportUserFavouritesAsync(int userId) {
            this.FetchReportUserFavouritesAsync(userId, null);
        }
        
        public void FetchReportUserFavouritesAsync(int userId, object userState) {
            if ((this.onBeginFetchReportUserFavouritesDelegate == null)) {
                this.onBeginFetchReportUserFavouritesDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchReportUserFavourites);
            }
            if ((this.onEndFetchReportUserFavouritesDelegate == null)) {
                this.onEndFetchReportUserFavouritesDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchReportUserFavourites);
            }
            if ((this.onFetchReportUserFavouritesCompletedDelegate == null)) {
                this.onFetchReportUserFavouritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportUserFavouritesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchReportUserFavouritesDelegate, new object[] {
                        userId}, this.onEndFetchReportUserFavouritesDelegate, this.onFetchReportUserFavouritesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveReportUserFavourite(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportUserFavourite(userFavourite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveReportUserFavourite(System.IAsyncResult result) {
            return base.Channel.EndSaveReportUserFavourite(result);
        }
        
        /// <summary>
        /// Index 0 must hold a ReportsUserFavourites or null. Null is not rejected here and is sent
        /// to the channel as is.
        /// </summary>
        private System.IAsyncResult OnBeginSaveReportUserFavourite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite = ((Pelratia.AdvancedServices.Settings.ReportsUserFavourites)(inValues[0]));
            return ((IDataService)(this)).BeginSaveReportUserFavourite(userFavourite, callback, asyncState);
        }
        
        private object[] OnEndSaveReportUserFavourite(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndSaveReportUserFavourite(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveReportUserFavouriteCompleted(object state) {
            if ((this.SaveReportUserFavouriteCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveReportUserFavouriteCompleted(this, new SaveReportUserFavouriteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, which suits a single save in flight at a time.
        /// </summary>
        public void SaveReportUserFavouriteAsync(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite) {
            this.SaveReportUserFavouriteAsync(userFavourite, null);
        }
        
        public void SaveReportUserFavouriteAsync(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite, object userState) {
            if ((this.onBeginSaveReportUserFavouriteDelegate == null)) {
                this.onBeginSaveReportUserFavouriteDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveReportUserFavourite);
            }
            if ((this.onEndSaveReportUserFavouriteDelegate == null)) {
                this.onEndSaveReportUserFavouriteDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveReportUserFavourite);
            }
            if ((this.onSaveReportUserFavouriteCompletedDelegate == null)) {
                this.onSaveReportUserFavouriteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportUserFavouriteCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReportUserFavouriteDelegate, new object[] {
                        userFavourite}, this.onEndSaveReportUserFavouriteDelegate, this.onSaveReportUserFavouriteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteReportUserFavourite(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportUserFavourite(userFavourite, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteReportUserFavourite(System.IAsyncResult result) {
            base.Channel.EndDeleteReportUserFavourite(result);
        }
        
        /// <summary>
        /// Reads the same single-element layout as the save call, built in
        /// DeleteReportUserFavouriteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteReportUserFavourite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite = ((Pelratia.AdvancedServices.Settings.ReportsUserFavourites)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteReportUserFavourite(userFavourite, callback, asyncState);
        }
        
        /// <summary>
        /// The delete operation has no reply value, so null is returned instead of a results array.
        /// The matching completed handler never reads Results.
        /// </summary>
        private object[] OnEndDeleteReportUserFavourite(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteReportUserFavourite(result);
            return null;
        }
        
        /// <summary>
        /// Raises the plain AsyncCompletedEventArgs form. Failures reach subscribers only through
        /// Error, and without a subscriber they go unseen.
        /// </summary>
        private void OnDeleteReportUserFavouriteCompleted(object state) {
            if ((this.DeleteReportUserFavouriteCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteReportUserFavouriteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Completion is seen only through
        /// DeleteReportUserFavouriteCompleted.
        /// </summary>
        public void DeleteReportUserFavouriteAsync(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite) {
            this.DeleteReportUserFavouriteAsync(userFavourite, null);
        }
        
        public void DeleteReportUserFavouriteAsync(Pelratia.AdvancedServices.Settings.ReportsUserFavourites userFavourite, object userState) {
            if ((this.onBeginDeleteReportUserFavouriteDelegate == null)) {
                this.onBeginDeleteReportUserFavouriteDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteReportUserFavourite);
            }
            if ((this.onEndDeleteReportUserFavouriteDelegate == null)) {
                this.onEndDeleteReportUserFavouriteDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteReportUserFavourite);
            }
            if ((this.onDeleteReportUserFavouriteCompletedDelegate == null)) {
                this.onDeleteReportUserFavouriteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportUserFavouriteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteReportUserFavouriteDelegate, new object[] {
                        userFavourite}, this.onEndDeleteReportUserFavouriteDelegate, this.onDeleteReportUserFavouriteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDailyDurationItemCollection(long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyDurationItemCollection(unitId, unitStatusType, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDailyDurationItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyDurationItemCollection(result);
        }
        
        /// <summary>
        /// Reads the four values by position: 0 unitId, 1 unitStatusType, 2 fromDate, 3 toDate.
        /// This is the same order the array is built in FetchDailyDurationItemCollectionAsync, and
        /// reordering only one side gives a cast exception at call time, not a compile error.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailyDurationItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the exact boxed type. unitId arrives as a long because the public
            // method's parameter is long, so this cast holds. A boxed int of 42 would throw
            // InvalidCastException here, even though 42 fits in a long.
            long unitId = ((long)(inValues[0]));
            Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType = ((Pelratia.AdvancedServices.Tracking.UnitStatusType)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchDailyDurationItemCollection(unitId, unitStatusType, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchDailyDurationItemCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDailyDurationItemCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The completed callback is marshalled to the captured context. Results is non-null only
        /// when Error is null and the call was not cancelled.
        /// </summary>
        private void OnFetchDailyDurationItemCollectionCompleted(object state) {
            if ((this.FetchDailyDurationItemCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDailyDurationItemCollectionCompleted(this, new FetchDailyDurationItemCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchDailyDurationItemCollectionAsync(long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchDailyDurationItemCollectionAsync(unitId, unitStatusType, fromDate, toDate, null);
        }
        
        /// <summary>
        /// fromDate and toDate go to the service unchanged. Nothing here checks their order or
        /// their DateTime Kind, so any range rule is applied only by the service.
        /// </summary>
        public void FetchDailyDurationItemCollectionAsync(long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchDailyDurationItemCollectionDelegate == null)) {
                this.onBeginFetchDailyDurationItemCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDailyDurationItemCollection);
            }
            if ((this.onEndFetchDailyDurationItemCollectionDelegate == null)) {
                this.onEndFetchDailyDurationItemCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDailyDurationItemCollection);
            }
            if ((this.onFetchDailyDurationItemCollectionCompletedDelegate == null)) {
                this.onFetchDailyDurationItemCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDailyDurationItemCollectionCompleted);
            }
            // The array order unitId, unitStatusType, fromDate, toDate is the contract with
            // OnBeginFetchDailyDurationItemCollection. Keep both in step when adding or reordering
            // parameters.
            base.InvokeAsync(this.onBeginFetchDailyDurationItemCollectionDelegate, new object[] {
                        unitId,
                        unitStatusType,
                        fromDate,
                        toDate}, this.onEndFetchDailyDurationItemCollectionDelegate, this.onFetchDailyDurationItemCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchEventLocationCollection(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchEventLocationCollection(unitId, bandedField, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchEventLocationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchEventLocationCollection(result);
        }
        
        /// <summary>
        /// Positions 0 to 3 must follow the array built in FetchEventLocationCollectionAsync. Both
        /// DateTime values are cast back from boxed structs, so swapping fromDate and toDate there
        /// would still run, just with the range reversed.
        /// </summary>
        private System.IAsyncResult OnBeginFetchEventLocationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.BandedField bandedField = ((Pelratia.AdvancedServices.Behaviour.BandedField)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchEventLocationCollection(unitId, bandedField, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchEventLocationCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchEventLocationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Like the other completed callbacks, this does nothing when no handler is attached, so a
        /// failed fetch goes unnoticed.
        /// </summary>
        private void OnFetchEventLocationCollectionCompleted(object state) {
            if ((this.FetchEventLocationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchEventLocationCollectionCompleted(this, new FetchEventLocationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchEventLocationCollectionAsync(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchEventLocationCollectionAsync(unitId, bandedField, fromDate, toDate, null);
        }
        
        /// <summary>
        /// Same flow as the daily duration call, with a BandedField in position 1 instead of a
        /// UnitStatusType.
        /// </summary>
        public void FetchEventLocationCollectionAsync(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, object userState) {
            if ((this.onBeginFetchEventLocationCollectionDelegate == null)) {
                this.onBeginFetchEventLocationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchEventLocationCollection);
            }
            if ((this.onEndFetchEventLocationCollectionDelegate == null)) {
                this.onEndFetchEventLocationCollectionDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchEventLocationCollection);
            }
            if ((this.onFetchEventLocationCollectionCompletedDelegate == null)) {
                this.onFetchEventLocationCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchEventLocationCollectionCompleted);
            }
            // The element order here must stay in step with the unpacking in
            // OnBeginFetchEventLocationCollection.
            base.InvokeAsync(this.onBeginFetchEventLocationCollectionDelegate, new object[] {
                        unitId,
                        bandedField,
                        fromDate,
                        toDate}, this.onEndFetchEventLocationCollectionDelegate, this.onFetchEventLocationCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchStatusDurationCollection(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchStatusDurationCollection(unitId, bandedField, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchStatusDurationCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchStatusDurationCollection(result);
        }
        
        /// <summary>
        /// Positions 0 to 3 must follow the array built in FetchStatusDurationCollectionAsync. The
        /// casts for unitId, bandedField and the two dates fail at run time if the order or types
        /// drift.
        /// </summary>
        private System.IAsyncResult OnBeginFetchStatusDurationCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long unitId = ((long)(inValues[0]));
            Pelratia.AdvancedServices.Behaviour.BandedField bandedField = ((Pelratia.AdvancedServices.Behaviour.BandedField)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return ((IDataService)(this)).BeginFetchStatusDurationCollection(unitId, bandedField, fromDate, toDate, callback, asyncState);
        }
        
        private object[] OnEndFetchStatusDurationCollection(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchStatusDurationCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Results from OnEndFetchStatusDurationCollection reach subscribers inside
        /// FetchStatusDurationCollectionCompletedEventArgs. On failure Results is null and Error
        /// holds the exception.
        /// </summary>
        private void OnFetchStatusDurationCollectionCompleted(object state) {
            if ((this.FetchStatusDurationCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchStatusDurationCollectionCompleted(this, new FetchStatusDurationCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState. Overlapping status duration requests then can't be matched to
        /// their completions by state.
        /// </summary>
        public void FetchStatusDurationCollectionAsync(long unitId, Pelratia.AdvancedServices.Behaviour.BandedField bandedField, System.DateTime fromDate, System.DateTime toDate) {
            this.FetchStatusDurationCollectionAsync(unitId, bandedField, fromDate, toDate, null);
        }
    }
}
