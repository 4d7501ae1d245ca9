namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteReportDefinition(System.IAsyncResult result) {
            base.Channel.EndDeleteReportDefinition(result);
        }
        
        /// <summary>
        /// Runs when InvokeAsync starts the call. It unpacks the argument array that
        /// DeleteReportDefinitionAsync built and hands the values to the explicit Begin member. The
        /// indexes must match the order in which that array was filled: companyId at 0, the report
        /// definition at 1. Swapping them throws InvalidCastException on the unboxing cast instead
        /// of sending wrong data.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteReportDefinition(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing needs the boxed value to be exactly an int, so a long or short in slot 0
            // would throw. The array must therefore come from the typed Async overload.
            int companyId = ((int)(inValues[0]));
            // A null instance passes this cast and goes on to the channel unchanged; nothing here
            // checks it.
            Pelratia.AdvancedServices.Settings.ReportDefinition instance = ((Pelratia.AdvancedServices.Settings.ReportDefinition)(inValues[1]));
            // Calling through the interface cast reaches the explicit implementation above, so
            // every Begin goes out through that one forwarding member to base.Channel.
            return ((ISecureDataService)(this)).BeginDeleteReportDefinition(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Delete is void on the wire, so there is nothing to put in a results array. The null here
        /// pairs with the completion handler below, which never reads e.Results. A fault from the
        /// service is thrown by the End call and reaches subscribers as e.Error.
        /// </summary>
        private object[] OnEndDeleteReportDefinition(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteReportDefinition(result);
            return null;
        }
        
        /// <summary>
        /// InvokeAsync posts this through the SendOrPostCallback on the synchronization context
        /// captured when the call began, which is the UI thread when started from one. state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync builds.
        /// </summary>
        private void OnDeleteReportDefinitionCompleted(object state) {
            // With no subscriber, the outcome is dropped without notice, including any error.
            if ((this.DeleteReportDefinitionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only Error, Cancelled and UserState are passed on. A caller must check Error
                // before treating the delete as done.
                this.DeleteReportDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteReportDefinitionAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance) {
            // Passes null as userState, so completions started through this overload cannot be
            // told apart by UserState.
            this.DeleteReportDefinitionAsync(companyId, instance, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as e.UserState. That is how a caller tells apart several
        /// calls in flight that all raise the one Completed event.
        /// </summary>
        public void DeleteReportDefinitionAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportDefinition instance, object userState) {
            // The three delegates are created on first use and reused by later calls on this
            // client instance, so repeat calls allocate no new ones.
            if ((this.onBeginDeleteReportDefinitionDelegate == null)) {
                this.onBeginDeleteReportDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteReportDefinition);
            }
            if ((this.onEndDeleteReportDefinitionDelegate == null)) {
                this.onEndDeleteReportDefinitionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteReportDefinition);
            }
            if ((this.onDeleteReportDefinitionCompletedDelegate == null)) {
                this.onDeleteReportDefinitionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportDefinitionCompleted);
            }
            // The array order here is the contract OnBeginDeleteReportDefinition reads back:
            // companyId at 0, instance at 1.
            base.InvokeAsync(this.onBeginDeleteReportDefinitionDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteReportDefinitionDelegate, this.onDeleteReportDefinitionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this from IntelliSense, which leaves the Async
        /// method as the visible entry point. The member forwards straight to the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchReportUserRestrictions(int companyId, long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportUserRestrictions(companyId, id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchReportUserRestrictions(System.IAsyncResult result) {
            // Must be given the IAsyncResult returned by the matching Begin call. A service fault
            // is thrown here, and InvokeAsync catches it and reports it as e.Error.
            return base.Channel.EndFetchReportUserRestrictions(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportUserRestrictions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // id is unboxed as long. FetchReportUserRestrictionsAsync stores a long here, and an
            // int in this slot would fail the cast.
            long id = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchReportUserRestrictions(companyId, id, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string goes at index 0 of the results array. The typed event args receive
        /// the whole array as e.Results.
        /// </summary>
        private object[] OnEndFetchReportUserRestrictions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchReportUserRestrictions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportUserRestrictionsCompleted(object state) {
            if ((this.FetchReportUserRestrictionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Unlike the delete handlers, this one passes e.Results on, so the returned string
                // reaches subscribers through the typed event args.
                this.FetchReportUserRestrictionsCompleted(this, new FetchReportUserRestrictionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportUserRestrictionsAsync(int companyId, long id) {
            this.FetchReportUserRestrictionsAsync(companyId, id, null);
        }
        
        public void FetchReportUserRestrictionsAsync(int companyId, long id, object userState) {
            if ((this.onBeginFetchReportUserRestrictionsDelegate == null)) {
                this.onBeginFetchReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportUserRestrictions);
            }
            if ((this.onEndFetchReportUserRestrictionsDelegate == null)) {
                this.onEndFetchReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportUserRestrictions);
            }
            if ((this.onFetchReportUserRestrictionsCompletedDelegate == null)) {
                this.onFetchReportUserRestrictionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportUserRestrictionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchReportUserRestrictionsDelegate, new object[] {
                        companyId,
                        id}, this.onEndFetchReportUserRestrictionsDelegate, this.onFetchReportUserRestrictionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchReportUserRestrictionsForCompany(int companyId, long reportId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportUserRestrictionsForCompany(companyId, reportId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchReportUserRestrictionsForCompany(System.IAsyncResult result) {
            return base.Channel.EndFetchReportUserRestrictionsForCompany(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportUserRestrictionsForCompany(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // reportId at index 1 is a long, while companyId at index 0 is an int, so the two
            // slots are not interchangeable.
            long reportId = ((long)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchReportUserRestrictionsForCompany(companyId, reportId, callback, asyncState);
        }
        
        /// <summary>
        /// Same single-element results layout as the other fetch operations: the string at index 0.
        /// </summary>
        private object[] OnEndFetchReportUserRestrictionsForCompany(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchReportUserRestrictionsForCompany(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportUserRestrictionsForCompanyCompleted(object state) {
            if ((this.FetchReportUserRestrictionsForCompanyCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportUserRestrictionsForCompanyCompleted(this, new FetchReportUserRestrictionsForCompanyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportUserRestrictionsForCompanyAsync(int companyId, long reportId) {
            this.FetchReportUserRestrictionsForCompanyAsync(companyId, reportId, null);
        }
        
        public void FetchReportUserRestrictionsForCompanyAsync(int companyId, long reportId, object userState) {
            if ((this.onBeginFetchReportUserRestrictionsForCompanyDelegate == null)) {
                this.onBeginFetchReportUserRestrictionsForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportUserRestrictionsForCompany);
            }
            if ((this.onEndFetchReportUserRestrictionsForCompanyDelegate == null)) {
                this.onEndFetchReportUserRestrictionsForCompanyDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportUserRestrictionsForCompany);
            }
            if ((this.onFetchReportUserRestrictionsForCompanyCompletedDelegate == null)) {
                this.onFetchReportUserRestrictionsForCompanyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportUserRestrictionsForCompanyCompleted);
            }
            base.InvokeAsync(this.onBeginFetchReportUserRestrictionsForCompanyDelegate, new object[] {
                        companyId,
                        reportId}, this.onEndFetchReportUserRestrictionsForCompanyDelegate, this.onFetchReportUserRestrictionsForCompanyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchReportsUserRestrictionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportsUserRestrictionsCollection(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchReportsUserRestrictionsCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchReportsUserRestrictionsCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportsUserRestrictionsCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This operation takes one argument, so the array has a single element and only index
            // 0 is read.
            int companyId = ((int)(inValues[0]));
            return ((ISecureDataService)(this)).BeginFetchReportsUserRestrictionsCollection(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchReportsUserRestrictionsCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchReportsUserRestrictionsCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportsUserRestrictionsCollectionCompleted(object state) {
            // With no subscriber, both the fetched string and any error are discarded.
            if ((this.FetchReportsUserRestrictionsCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportsUserRestrictionsCollectionCompleted(this, new FetchReportsUserRestrictionsCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportsUserRestrictionsCollectionAsync(int companyId) {
            this.FetchReportsUserRestrictionsCollectionAsync(companyId, null);
        }
        
        public void FetchReportsUserRestrictionsCollectionAsync(int companyId, object userState) {
            if ((this.onBeginFetchReportsUserRestrictionsCollectionDelegate == null)) {
                this.onBeginFetchReportsUserRestrictionsCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportsUserRestrictionsCollection);
            }
            if ((this.onEndFetchReportsUserRestrictionsCollectionDelegate == null)) {
                this.onEndFetchReportsUserRestrictionsCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportsUserRestrictionsCollection);
            }
            if ((this.onFetchReportsUserRestrictionsCollectionCompletedDelegate == null)) {
                this.onFetchReportsUserRestrictionsCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportsUserRestrictionsCollectionCompleted);
            }
            // A one-element array, matching the single index
            // OnBeginFetchReportsUserRestrictionsCollection reads.
            base.InvokeAsync(this.onBeginFetchReportsUserRestrictionsCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchReportsUserRestrictionsCollectionDelegate, this.onFetchReportsUserRestrictionsCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveReportUserRestrictions(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportUserRestrictions(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveReportUserRestrictions(System.IAsyncResult result) {
            return base.Channel.EndSaveReportUserRestrictions(result);
        }
        
        private System.IAsyncResult OnBeginSaveReportUserRestrictions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast at slot 1 expects ReportsUserRestrictions. The Save and Delete calls for
            // this type both place the instance there.
            Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance = ((Pelratia.AdvancedServices.Settings.ReportsUserRestrictions)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveReportUserRestrictions(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// Save returns a string, unlike Delete, so its results array carries that value at index
        /// 0.
        /// </summary>
        private object[] OnEndSaveReportUserRestrictions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveReportUserRestrictions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSaveReportUserRestrictionsCompleted(object state) {
            if ((this.SaveReportUserRestrictionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers get the returned string through e.Results. Error must be checked
                // first, because a failed call carries no usable result.
                this.SaveReportUserRestrictionsCompleted(this, new SaveReportUserRestrictionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveReportUserRestrictionsAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance) {
            this.SaveReportUserRestrictionsAsync(companyId, instance, null);
        }
        
        public void SaveReportUserRestrictionsAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance, object userState) {
            if ((this.onBeginSaveReportUserRestrictionsDelegate == null)) {
                this.onBeginSaveReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveReportUserRestrictions);
            }
            if ((this.onEndSaveReportUserRestrictionsDelegate == null)) {
                this.onEndSaveReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveReportUserRestrictions);
            }
            if ((this.onSaveReportUserRestrictionsCompletedDelegate == null)) {
                this.onSaveReportUserRestrictionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportUserRestrictionsCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReportUserRestrictionsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveReportUserRestrictionsDelegate, this.onSaveReportUserRestrictionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteReportUserRestrictions(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportUserRestrictions(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteReportUserRestrictions(System.IAsyncResult result) {
            base.Channel.EndDeleteReportUserRestrictions(result);
        }
        
        private System.IAsyncResult OnBeginDeleteReportUserRestrictions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance = ((Pelratia.AdvancedServices.Settings.ReportsUserRestrictions)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteReportUserRestrictions(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The void Delete leaves nothing to return, so this returns null, and the matching handler
        /// never touches e.Results.
        /// </summary>
        private object[] OnEndDeleteReportUserRestrictions(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteReportUserRestrictions(result);
            return null;
        }
        
        private void OnDeleteReportUserRestrictionsCompleted(object state) {
            if ((this.DeleteReportUserRestrictionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, because there is no result to carry. Error is the
                // only sign of whether the delete went through.
                this.DeleteReportUserRestrictionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteReportUserRestrictionsAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance) {
            this.DeleteReportUserRestrictionsAsync(companyId, instance, null);
        }
        
        public void DeleteReportUserRestrictionsAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserRestrictions instance, object userState) {
            if ((this.onBeginDeleteReportUserRestrictionsDelegate == null)) {
                this.onBeginDeleteReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteReportUserRestrictions);
            }
            if ((this.onEndDeleteReportUserRestrictionsDelegate == null)) {
                this.onEndDeleteReportUserRestrictionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteReportUserRestrictions);
            }
            if ((this.onDeleteReportUserRestrictionsCompletedDelegate == null)) {
                this.onDeleteReportUserRestrictionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportUserRestrictionsCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteReportUserRestrictionsDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteReportUserRestrictionsDelegate, this.onDeleteReportUserRestrictionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchReportUserFavourites(int companyId, int userId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchReportUserFavourites(companyId, userId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchReportUserFavourites(System.IAsyncResult result) {
            return base.Channel.EndFetchReportUserFavourites(result);
        }
        
        private System.IAsyncResult OnBeginFetchReportUserFavourites(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Both slots hold an int, so the casts would not catch companyId and userId being
            // swapped in the Async array. The call would go out with the ids reversed.
            int userId = ((int)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchReportUserFavourites(companyId, userId, callback, asyncState);
        }
        
        private object[] OnEndFetchReportUserFavourites(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchReportUserFavourites(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchReportUserFavouritesCompleted(object state) {
            if ((this.FetchReportUserFavouritesCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchReportUserFavouritesCompleted(this, new FetchReportUserFavouritesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchReportUserFavouritesAsync(int companyId, int userId) {
            this.FetchReportUserFavouritesAsync(companyId, userId, null);
        }
        
        public void FetchReportUserFavouritesAsync(int companyId, int userId, object userState) {
            if ((this.onBeginFetchReportUserFavouritesDelegate == null)) {
                this.onBeginFetchReportUserFavouritesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchReportUserFavourites);
            }
            if ((this.onEndFetchReportUserFavouritesDelegate == null)) {
                this.onEndFetchReportUserFavouritesDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchReportUserFavourites);
            }
            if ((this.onFetchReportUserFavouritesCompletedDelegate == null)) {
                this.onFetchReportUserFavouritesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchReportUserFavouritesCompleted);
            }
            // companyId must stay before userId. Both are int, so a reversed order compiles, casts
            // cleanly and sends each value as the other.
            base.InvokeAsync(this.onBeginFetchReportUserFavouritesDelegate, new object[] {
                        companyId,
                        userId}, this.onEndFetchReportUserFavouritesDelegate, this.onFetchReportUserFavouritesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginSaveReportUserFavourite(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveReportUserFavourite(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndSaveReportUserFavourite(System.IAsyncResult result) {
            return base.Channel.EndSaveReportUserFavourite(result);
        }
        
        private System.IAsyncResult OnBeginSaveReportUserFavourite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The cast at slot 1 expects ReportsUserFavourites. The Save and Delete favourite
            // calls both place the instance there.
            Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance = ((Pelratia.AdvancedServices.Settings.ReportsUserFavourites)(inValues[1]));
            return ((ISecureDataService)(this)).BeginSaveReportUserFavourite(companyId, instance, callback, asyncState);
        }
        
        private object[] OnEndSaveReportUserFavourite(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndSaveReportUserFavourite(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted on the captured synchronization context. Without a subscriber, the saved result
        /// and any error are lost.
        /// </summary>
        private void OnSaveReportUserFavouriteCompleted(object state) {
            if ((this.SaveReportUserFavouriteCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveReportUserFavouriteCompleted(this, new SaveReportUserFavouriteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SaveReportUserFavouriteAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance) {
            this.SaveReportUserFavouriteAsync(companyId, instance, null);
        }
        
        public void SaveReportUserFavouriteAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance, object userState) {
            if ((this.onBeginSaveReportUserFavouriteDelegate == null)) {
                this.onBeginSaveReportUserFavouriteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginSaveReportUserFavourite);
            }
            if ((this.onEndSaveReportUserFavouriteDelegate == null)) {
                this.onEndSaveReportUserFavouriteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndSaveReportUserFavourite);
            }
            if ((this.onSaveReportUserFavouriteCompletedDelegate == null)) {
                this.onSaveReportUserFavouriteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveReportUserFavouriteCompleted);
            }
            base.InvokeAsync(this.onBeginSaveReportUserFavouriteDelegate, new object[] {
                        companyId,
                        instance}, this.onEndSaveReportUserFavouriteDelegate, this.onSaveReportUserFavouriteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginDeleteReportUserFavourite(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReportUserFavourite(companyId, instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void ISecureDataService.EndDeleteReportUserFavourite(System.IAsyncResult result) {
            base.Channel.EndDeleteReportUserFavourite(result);
        }
        
        private System.IAsyncResult OnBeginDeleteReportUserFavourite(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance = ((Pelratia.AdvancedServices.Settings.ReportsUserFavourites)(inValues[1]));
            return ((ISecureDataService)(this)).BeginDeleteReportUserFavourite(companyId, instance, callback, asyncState);
        }
        
        /// <summary>
        /// The void Delete leaves nothing to return, so this returns null.
        /// </summary>
        private object[] OnEndDeleteReportUserFavourite(System.IAsyncResult result) {
            ((ISecureDataService)(this)).EndDeleteReportUserFavourite(result);
            return null;
        }
        
        private void OnDeleteReportUserFavouriteCompleted(object state) {
            if ((this.DeleteReportUserFavouriteCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs, because the favourite delete returns nothing.
                // Only Error, Cancelled and UserState reach subscribers.
                this.DeleteReportUserFavouriteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteReportUserFavouriteAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance) {
            this.DeleteReportUserFavouriteAsync(companyId, instance, null);
        }
        
        public void DeleteReportUserFavouriteAsync(int companyId, Pelratia.AdvancedServices.Settings.ReportsUserFavourites instance, object userState) {
            if ((this.onBeginDeleteReportUserFavouriteDelegate == null)) {
                this.onBeginDeleteReportUserFavouriteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginDeleteReportUserFavourite);
            }
            if ((this.onEndDeleteReportUserFavouriteDelegate == null)) {
                this.onEndDeleteReportUserFavouriteDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndDeleteReportUserFavourite);
            }
            if ((this.onDeleteReportUserFavouriteCompletedDelegate == null)) {
                this.onDeleteReportUserFavouriteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReportUserFavouriteCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteReportUserFavouriteDelegate, new object[] {
                        companyId,
                        instance}, this.onEndDeleteReportUserFavouriteDelegate, this.onDeleteReportUserFavouriteCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchDailyDurationItemCollection(int companyId, int userId, long unitId, Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDailyDurationItemCollection(companyId, userId, unitId, unitStatusType, fromDate, toDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchDailyDurationItemCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDailyDurationItemCollection(result);
        }
        
        /// <summary>
        /// Six positional slots: companyId (int) at 0, userId (int) at 1, unitId (long) at 2,
        /// unitStatusType at 3, fromDate at 4, toDate at 5.
        /// </summary>
        private System.IAsyncResult OnBeginFetchDailyDurationItemCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // userId shares the int type with companyId, so a swap between slots 0 and 1 passes
            // the casts unnoticed.
            int userId = ((int)(inValues[1]));
            long unitId = ((long)(inValues[2]));
            Pelratia.AdvancedServices.Tracking.UnitStatusType unitStatusType = ((Pelratia.AdvancedServices.Tracking.UnitStatusType)(inValues[3]));
            System.DateTime fromDate = ((System.DateTime)(inValues[4]));
            // fromDate and toDate share a type, so the casts cannot catch them being swapped. Only
            // the order in the array decides which is which. Nothing here checks that fromDate is
            // before toDate.
            System.DateTime toDate = ((System.DateTime)(inValues[5]));
            return ((ISecureDataService)(this)).BeginFetchDailyDurationItemCollection(companyId, userId, unitId, unitStatusType, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// The returned string goes at index 0 of the results array, in the same layout as the
        /// other fetch operations.
        /// </summary>
        private object[] OnEndFetchDailyDurationItemCollection(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchDailyDurationItemCollection(result);
            return new object[] {
                    retVal};
        }
    }
}
