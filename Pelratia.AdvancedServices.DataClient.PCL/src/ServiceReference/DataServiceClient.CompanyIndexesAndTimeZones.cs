namespace Pelratia.AdvancedServices.DataClient.ServiceReference
{
    public partial class DataServiceClient : System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>, Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService
    {
        /// <summary>
        /// Sets up an operation to delete a filter from the server associated with the specified filter id and page name.
        /// </summary>
        /// <param name="filter">The filter to delete</param>
        public void DeleteFilterAsync(Pelratia.AdvancedServices.Core.UI.Filter filter, object userState) {
            if ((this.onBeginDeleteFilterDelegate == null)) {
                this.onBeginDeleteFilterDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginDeleteFilter);
            }
            if ((this.onEndDeleteFilterDelegate == null)) {
                this.onEndDeleteFilterDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndDeleteFilter);
            }
            if ((this.onDeleteFilterCompletedDelegate == null)) {
                this.onDeleteFilterCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteFilterCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteFilterDelegate, new object[] {
                        filter}, this.onEndDeleteFilterDelegate, this.onDeleteFilterCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyIndexCollectionFullList(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyIndexCollectionFullList(callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyIndexCollectionFullList(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyIndexCollectionFullList(result);
        }
        private System.IAsyncResult OnBeginFetchCompanyIndexCollectionFullList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCompanyIndexCollectionFullList(callback, asyncState);
        }
        private object[] OnEndFetchCompanyIndexCollectionFullList(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCompanyIndexCollectionFullList(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchCompanyIndexCollectionFullListCompleted(object state) {
            if ((this.FetchCompanyIndexCollectionFullListCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyIndexCollectionFullListCompleted(this, new FetchCompanyIndexCollectionFullListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        public void FetchCompanyIndexCollectionFullListAsync() {
            this.FetchCompanyIndexCollectionFullListAsync(null);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        /// <param name="userState">The user-supplied state object.</param>
        public void FetchCompanyIndexCollectionFullListAsync(object userState) {
            if ((this.onBeginFetchCompanyIndexCollectionFullListDelegate == null)) {
                this.onBeginFetchCompanyIndexCollectionFullListDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyIndexCollectionFullList);
            }
            if ((this.onEndFetchCompanyIndexCollectionFullListDelegate == null)) {
                this.onEndFetchCompanyIndexCollectionFullListDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCompanyIndexCollectionFullList);
            }
            if ((this.onFetchCompanyIndexCollectionFullListCompletedDelegate == null)) {
                this.onFetchCompanyIndexCollectionFullListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyIndexCollectionFullListCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyIndexCollectionFullListDelegate, null, this.onEndFetchCompanyIndexCollectionFullListDelegate, this.onFetchCompanyIndexCollectionFullListCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyIndexCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyIndexCollection(companyId, callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyIndexCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyIndexCollection(result);
        }
        private System.IAsyncResult OnBeginFetchCompanyIndexCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCompanyIndexCollection(companyId, callback, asyncState);
        }
        private object[] OnEndFetchCompanyIndexCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCompanyIndexCollection(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchCompanyIndexCollectionCompleted(object state) {
            if ((this.FetchCompanyIndexCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyIndexCollectionCompleted(this, new FetchCompanyIndexCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        /// <param name="companyId">The value of the 'id' field of the user's 'company' table that's associated with the user.</param>
        public void FetchCompanyIndexCollectionAsync(int companyId) {
            this.FetchCompanyIndexCollectionAsync(companyId, null);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        /// <param name="companyId">The value of the 'id' field of the user's 'company' table that's associated with the user.</param>
        /// <param name="userState">The user-supplied state object.</param>
        public void FetchCompanyIndexCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyIndexCollectionDelegate == null)) {
                this.onBeginFetchCompanyIndexCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyIndexCollection);
            }
            if ((this.onEndFetchCompanyIndexCollectionDelegate == null)) {
                this.onEndFetchCompanyIndexCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCompanyIndexCollection);
            }
            if ((this.onFetchCompanyIndexCollectionCompletedDelegate == null)) {
                this.onFetchCompanyIndexCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyIndexCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyIndexCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyIndexCollectionDelegate, this.onFetchCompanyIndexCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyIndexCollectionByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyIndexCollectionByOwner(companyId, callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyIndexCollectionByOwner(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyIndexCollectionByOwner(result);
        }
        private System.IAsyncResult OnBeginFetchCompanyIndexCollectionByOwner(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCompanyIndexCollectionByOwner(companyId, callback, asyncState);
        }
        private object[] OnEndFetchCompanyIndexCollectionByOwner(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCompanyIndexCollectionByOwner(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchCompanyIndexCollectionByOwnerCompleted(object state) {
            if ((this.FetchCompanyIndexCollectionByOwnerCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyIndexCollectionByOwnerCompleted(this, new FetchCompanyIndexCollectionByOwnerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        /// <param name="companyId">The value of the 'id' field of the user's 'company' table that's associated with the user.</param>
        public void FetchCompanyIndexCollectionByOwnerAsync(int companyId) {
            this.FetchCompanyIndexCollectionByOwnerAsync(companyId, null);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system.
        /// </summary>
        /// <param name="companyId">The value of the 'id' field of the user's 'company' table that's associated with the user.</param>
        /// <param name="userState">The user-supplied state object.</param>
        public void FetchCompanyIndexCollectionByOwnerAsync(int companyId, object userState) {
            if ((this.onBeginFetchCompanyIndexCollectionByOwnerDelegate == null)) {
                this.onBeginFetchCompanyIndexCollectionByOwnerDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyIndexCollectionByOwner);
            }
            if ((this.onEndFetchCompanyIndexCollectionByOwnerDelegate == null)) {
                this.onEndFetchCompanyIndexCollectionByOwnerDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCompanyIndexCollectionByOwner);
            }
            if ((this.onFetchCompanyIndexCollectionByOwnerCompletedDelegate == null)) {
                this.onFetchCompanyIndexCollectionByOwnerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyIndexCollectionByOwnerCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyIndexCollectionByOwnerDelegate, new object[] {
                        companyId}, this.onEndFetchCompanyIndexCollectionByOwnerDelegate, this.onFetchCompanyIndexCollectionByOwnerCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system that are hauliers.
        /// </summary>
        /// <param name="companyId">The value of the 'id' field of the user's 'company' table that's associated with the user.</param>
        /// <param name="creatorId">The user's id.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchCompanyIndexCollectionForHauliers(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCompanyIndexCollectionForHauliers(companyId, creatorId, callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system that are hauliers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchCompanyIndexCollectionForHauliers(System.IAsyncResult result) {
            return base.Channel.EndFetchCompanyIndexCollectionForHauliers(result);
        }
        private System.IAsyncResult OnBeginFetchCompanyIndexCollectionForHauliers(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchCompanyIndexCollectionForHauliers(companyId, creatorId, callback, asyncState);
        }
        private object[] OnEndFetchCompanyIndexCollectionForHauliers(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchCompanyIndexCollectionForHauliers(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchCompanyIndexCollectionForHauliersCompleted(object state) {
            if ((this.FetchCompanyIndexCollectionForHauliersCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCompanyIndexCollectionForHauliersCompleted(this, new FetchCompanyIndexCollectionForHauliersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system that are hauliers.
        /// </summary>
        /// <param name="companyId">The value of the 'id' field of the user's 'company' table that's associated with the user.</param>
        /// <param name="creatorId">The user's id.</param>
        public void FetchCompanyIndexCollectionForHauliersAsync(int companyId, int creatorId) {
            this.FetchCompanyIndexCollectionForHauliersAsync(companyId, creatorId, null);
        }
        /// <summary>
        /// Sets up an operation to return a chinking index collection of all the companies in the system that are hauliers.
        /// </summary>
        /// <param name="companyId">The value of the 'id' field of the user's 'company' table that's associated with the user.</param>
        /// <param name="creatorId">The user's id.</param>
        /// <param name="userState">The user-supplied state object.</param>
        public void FetchCompanyIndexCollectionForHauliersAsync(int companyId, int creatorId, object userState) {
            if ((this.onBeginFetchCompanyIndexCollectionForHauliersDelegate == null)) {
                this.onBeginFetchCompanyIndexCollectionForHauliersDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchCompanyIndexCollectionForHauliers);
            }
            if ((this.onEndFetchCompanyIndexCollectionForHauliersDelegate == null)) {
                this.onEndFetchCompanyIndexCollectionForHauliersDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchCompanyIndexCollectionForHauliers);
            }
            if ((this.onFetchCompanyIndexCollectionForHauliersCompletedDelegate == null)) {
                this.onFetchCompanyIndexCollectionForHauliersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCompanyIndexCollectionForHauliersCompleted);
            }
            base.InvokeAsync(this.onBeginFetchCompanyIndexCollectionForHauliersDelegate, new object[] {
                        companyId,
                        creatorId}, this.onEndFetchCompanyIndexCollectionForHauliersDelegate, this.onFetchCompanyIndexCollectionForHauliersCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return a string collection of all the timezone names.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchTimeZoneNameCollection(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimeZoneNameCollection(callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return a string collection of all the timezone names.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchTimeZoneNameCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTimeZoneNameCollection(result);
        }
        private System.IAsyncResult OnBeginFetchTimeZoneNameCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchTimeZoneNameCollection(callback, asyncState);
        }
        private object[] OnEndFetchTimeZoneNameCollection(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchTimeZoneNameCollection(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchTimeZoneNameCollectionCompleted(object state) {
            if ((this.FetchTimeZoneNameCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimeZoneNameCollectionCompleted(this, new FetchTimeZoneNameCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return a string collection of all the timezone names.
        /// </summary>
        public void FetchTimeZoneNameCollectionAsync() {
            this.FetchTimeZoneNameCollectionAsync(null);
        }
        /// <summary>
        /// Sets up an operation to return a string collection of all the timezone names.
        /// </summary>
        /// <param name="userState">The user-supplied state object.</param>
        public void FetchTimeZoneNameCollectionAsync(object userState) {
            if ((this.onBeginFetchTimeZoneNameCollectionDelegate == null)) {
                this.onBeginFetchTimeZoneNameCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchTimeZoneNameCollection);
            }
            if ((this.onEndFetchTimeZoneNameCollectionDelegate == null)) {
                this.onEndFetchTimeZoneNameCollectionDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchTimeZoneNameCollection);
            }
            if ((this.onFetchTimeZoneNameCollectionCompletedDelegate == null)) {
                this.onFetchTimeZoneNameCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimeZoneNameCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTimeZoneNameCollectionDelegate, null, this.onEndFetchTimeZoneNameCollectionDelegate, this.onFetchTimeZoneNameCollectionCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return the timezone name associated with the specified user.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchTimeZoneNameForUser(long userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimeZoneNameForUser(userId, callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return the timezone name associated with the specified user.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchTimeZoneNameForUser(System.IAsyncResult result) {
            return base.Channel.EndFetchTimeZoneNameForUser(result);
        }
        private System.IAsyncResult OnBeginFetchTimeZoneNameForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long userId = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchTimeZoneNameForUser(userId, callback, asyncState);
        }
        private object[] OnEndFetchTimeZoneNameForUser(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchTimeZoneNameForUser(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchTimeZoneNameForUserCompleted(object state) {
            if ((this.FetchTimeZoneNameForUserCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimeZoneNameForUserCompleted(this, new FetchTimeZoneNameForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return the timezone name associated with the specified user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        public void FetchTimeZoneNameForUserAsync(long userId) {
            this.FetchTimeZoneNameForUserAsync(userId, null);
        }
        /// <summary>
        /// Sets up an operation to return the timezone name associated with the specified user.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <param name="userState">The user-supplied state object.</param>
        public void FetchTimeZoneNameForUserAsync(long userId, object userState) {
            if ((this.onBeginFetchTimeZoneNameForUserDelegate == null)) {
                this.onBeginFetchTimeZoneNameForUserDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchTimeZoneNameForUser);
            }
            if ((this.onEndFetchTimeZoneNameForUserDelegate == null)) {
                this.onEndFetchTimeZoneNameForUserDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchTimeZoneNameForUser);
            }
            if ((this.onFetchTimeZoneNameForUserCompletedDelegate == null)) {
                this.onFetchTimeZoneNameForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimeZoneNameForUserCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTimeZoneNameForUserDelegate, new object[] {
                        userId}, this.onEndFetchTimeZoneNameForUserDelegate, this.onFetchTimeZoneNameForUserCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return the offset of the specified timezone at the specified UTC date and time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchTimezoneOffset(long timeZoneId, System.DateTime uTCDateTime, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTimezoneOffset(timeZoneId, uTCDateTime, callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return the offset of the specified timezone at the specified UTC date and time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        double Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchTimezoneOffset(System.IAsyncResult result) {
            return base.Channel.EndFetchTimezoneOffset(result);
        }
        private System.IAsyncResult OnBeginFetchTimezoneOffset(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long timeZoneId = ((long)(inValues[0]));
            System.DateTime uTCDateTime = ((System.DateTime)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchTimezoneOffset(timeZoneId, uTCDateTime, callback, asyncState);
        }
        private object[] OnEndFetchTimezoneOffset(System.IAsyncResult result) {
            double retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchTimezoneOffset(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchTimezoneOffsetCompleted(object state) {
            if ((this.FetchTimezoneOffsetCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTimezoneOffsetCompleted(this, new FetchTimezoneOffsetCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return the offset of the specified timezone at the specified UTC date and time.
        /// </summary>
        /// <param name="timeZoneId">The timezone id.</param>
        /// <param name="uTCDateTime">The date and time in UTC format.</param>
        public void FetchTimezoneOffsetAsync(long timeZoneId, System.DateTime uTCDateTime) {
            this.FetchTimezoneOffsetAsync(timeZoneId, uTCDateTime, null);
        }
        /// <summary>
        /// Sets up an operation to return the offset of the specified timezone at the specified UTC date and time.
        /// </summary>
        /// <param name="timeZoneId">The timezone id.</param>
        /// <param name="uTCDateTime">The date and time in UTC format.</param>
        /// <param name="userState">The user-supplied state object.</param>
        public void FetchTimezoneOffsetAsync(long timeZoneId, System.DateTime uTCDateTime, object userState) {
            if ((this.onBeginFetchTimezoneOffsetDelegate == null)) {
                this.onBeginFetchTimezoneOffsetDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchTimezoneOffset);
            }
            if ((this.onEndFetchTimezoneOffsetDelegate == null)) {
                this.onEndFetchTimezoneOffsetDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchTimezoneOffset);
            }
            if ((this.onFetchTimezoneOffsetCompletedDelegate == null)) {
                this.onFetchTimezoneOffsetCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTimezoneOffsetCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTimezoneOffsetDelegate, new object[] {
                        timeZoneId,
                        uTCDateTime}, this.onEndFetchTimezoneOffsetDelegate, this.onFetchTimezoneOffsetCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return the user defined field with the specified id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchUserDefinedField(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserDefinedField(id, callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return the user defined field with the specified id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchUserDefinedField(System.IAsyncResult result) {
            return base.Channel.EndFetchUserDefinedField(result);
        }
        private System.IAsyncResult OnBeginFetchUserDefinedField(object[] inValues, System.AsyncCallback callback, object asyncState) {
            long id = ((long)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchUserDefinedField(id, callback, asyncState);
        }
        private object[] OnEndFetchUserDefinedField(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchUserDefinedField(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchUserDefinedFieldCompleted(object state) {
            if ((this.FetchUserDefinedFieldCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserDefinedFieldCompleted(this, new FetchUserDefinedFieldCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return the user defined field with the specified id.
        /// </summary>
        /// <param name="id">The id of the user defined field to fetch.</param>
        public void FetchUserDefinedFieldAsync(long id) {
            this.FetchUserDefinedFieldAsync(id, null);
        }
        /// <summary>
        /// Sets up an operation to return the user defined field with the specified id.
        /// </summary>
        /// <param name="id">The id of the user defined field to fetch.</param>
        /// <param name="userState">The user-supplied state object.</param>
        public void FetchUserDefinedFieldAsync(long id, object userState) {
            if ((this.onBeginFetchUserDefinedFieldDelegate == null)) {
                this.onBeginFetchUserDefinedFieldDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginFetchUserDefinedField);
            }
            if ((this.onEndFetchUserDefinedFieldDelegate == null)) {
                this.onEndFetchUserDefinedFieldDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndFetchUserDefinedField);
            }
            if ((this.onFetchUserDefinedFieldCompletedDelegate == null)) {
                this.onFetchUserDefinedFieldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchUserDefinedFieldCompleted);
            }
            base.InvokeAsync(this.onBeginFetchUserDefinedFieldDelegate, new object[] {
                        id}, this.onEndFetchUserDefinedFieldDelegate, this.onFetchUserDefinedFieldCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to save the user defined field.
        /// </summary>
        /// <param name="userDefinedField">The user defined field to save.</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginSaveUserDefinedField(Pelratia.AdvancedServices.Core.UI.UserDefinedField userDefinedField, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveUserDefinedField(userDefinedField, callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to save the user defined field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndSaveUserDefinedField(System.IAsyncResult result) {
            base.Channel.EndSaveUserDefinedField(result);
        }
        private System.IAsyncResult OnBeginSaveUserDefinedField(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Core.UI.UserDefinedField userDefinedField = ((Pelratia.AdvancedServices.Core.UI.UserDefinedField)(inValues[0]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginSaveUserDefinedField(userDefinedField, callback, asyncState);
        }
        private object[] OnEndSaveUserDefinedField(System.IAsyncResult result) {
            ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndSaveUserDefinedField(result);
            return null;
        }
        private void OnSaveUserDefinedFieldCompleted(object state) {
            if ((this.SaveUserDefinedFieldCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveUserDefinedFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to save the user defined field.
        /// </summary>
        /// <param name="userDefinedField">The user defined field to save.</param>
        public void SaveUserDefinedFieldAsync(Pelratia.AdvancedServices.Core.UI.UserDefinedField userDefinedField) {
            this.SaveUserDefinedFieldAsync(userDefinedField, null);
        }
        /// <summary>
        /// Sets up an operation to save the user defined field.
        /// </summary>
        /// <param name="userDefinedField">The user defined field to save.</param>
        /// <param name="userState">The user-supplied state object.</param>
        public void SaveUserDefinedFieldAsync(Pelratia.AdvancedServices.Core.UI.UserDefinedField userDefinedField, object userState) {
            if ((this.onBeginSaveUserDefinedFieldDelegate == null)) {
                this.onBeginSaveUserDefinedFieldDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.BeginOperationDelegate(this.OnBeginSaveUserDefinedField);
            }
            if ((this.onEndSaveUserDefinedFieldDelegate == null)) {
                this.onEndSaveUserDefinedFieldDelegate = new System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.EndOperationDelegate(this.OnEndSaveUserDefinedField);
            }
            if ((this.onSaveUserDefinedFieldCompletedDelegate == null)) {
                this.onSaveUserDefinedFieldCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveUserDefinedFieldCompleted);
            }
            base.InvokeAsync(this.onBeginSaveUserDefinedFieldDelegate, new object[] {
                        userDefinedField}, this.onEndSaveUserDefinedFieldDelegate, this.onSaveUserDefinedFieldCompletedDelegate, userState);
        }
        /// <summary>
        /// Sets up an operation to return a string collection of all the user defined fields associated with the specified company and page.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.BeginFetchUserDefinedFields(int companyId, string pageName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchUserDefinedFields(companyId, pageName, callback, asyncState);
        }
        /// <summary>
        /// Sets up an operation to return a string collection of all the user defined fields associated with the specified company and page.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService.EndFetchUserDefinedFields(System.IAsyncResult result) {
            return base.Channel.EndFetchUserDefinedFields(result);
        }
        private System.IAsyncResult OnBeginFetchUserDefinedFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string pageName = ((string)(inValues[1]));
            return ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).BeginFetchUserDefinedFields(companyId, pageName, callback, asyncState);
        }
        private object[] OnEndFetchUserDefinedFields(System.IAsyncResult result) {
            string retVal = ((Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService)(this)).EndFetchUserDefinedFields(result);
            return new object[] {
                    retVal};
        }
        private void OnFetchUserDefinedFieldsCompleted(object state) {
            if ((this.FetchUserDefinedFieldsCompleted != null)) {
                System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<Pelratia.AdvancedServices.DataClient.ServiceReference.IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchUserDefinedFieldsCompleted(this, new FetchUserDefinedFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <summary>
        /// Sets up an operation to return a string collection of all the user defined fields associated with the specified company and page.
        /// </summary>
        /// <param name="companyId">The value of the 'id' field of the user's 'company' table that's associated with the user.</param>
        /// <param name="pageName">The name of the page for which to retrieve the filter page controls.</param>
        public void FetchUserDefinedFieldsAsync(int companyId, string pageName) {
            this.FetchUserDefinedFieldsAsync(companyId, pageName, null);
        }
    }
}
