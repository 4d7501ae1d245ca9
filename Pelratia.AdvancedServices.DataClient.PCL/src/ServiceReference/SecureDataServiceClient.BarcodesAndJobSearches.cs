namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;

    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {

        private System.IAsyncResult OnBeginFetchAlertKeywordCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The positions in inValues must match the packing order in
            // FetchAlertKeywordCollectionAsync, where index 0 is companyId and index 1 is type.
            // The casts are unboxing conversions, so a reordering compiles but throws
            // InvalidCastException once the call runs.
            int companyId = ((int)(inValues[0]));
            Pelratia.AdvancedServices.Settings.KeywordType type = ((Pelratia.AdvancedServices.Settings.KeywordType)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchAlertKeywordCollection(companyId, type, callback, asyncState);
        }

        private object[] OnEndFetchAlertKeywordCollection(System.IAsyncResult result) {
            // End must receive the IAsyncResult returned by the matching Begin. A fault or timeout
            // from the service surfaces as an exception here, and InvokeAsync reports it through
            // e.Error instead of throwing to the code that started the call.
            string retVal = ((ISecureDataService)(this)).EndFetchAlertKeywordCollection(result);
            // The one-element array becomes e.Results, so the reply string sits at index 0.
            return new object[] {
                    retVal};
        }

        private void OnFetchAlertKeywordCollectionCompleted(object state) {
            // With no subscriber, the outcome of the call, including any error, is dropped without
            // notice. Attach the handler before starting the call to observe it.
            if ((this.FetchAlertKeywordCollectionCompleted != null)) {
                // InvokeAsync passes its own InvokeAsyncCompletedEventArgs as state, so this cast
                // matches what it posts.
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchAlertKeywordCollectionCompleted(this, new FetchAlertKeywordCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchAlertKeywordCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type) {
            // This overload passes a null userState, so e.UserState is null in the handler.
            // Completions of several overlapping calls started this way cannot be told apart by
            // it.
            this.FetchAlertKeywordCollectionAsync(companyId, type, null);
        }
        
        /// <remarks/>
        public void FetchAlertKeywordCollectionAsync(int companyId, Pelratia.AdvancedServices.Settings.KeywordType type, object userState) {
            // The three delegates are created on first use and kept on the instance, so repeated
            // calls reuse them instead of allocating new ones.
            if ((this.onBeginFetchAlertKeywordCollectionDelegate == null)) {
                this.onBeginFetchAlertKeywordCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchAlertKeywordCollection);
            }
            if ((this.onEndFetchAlertKeywordCollectionDelegate == null)) {
                this.onEndFetchAlertKeywordCollectionDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchAlertKeywordCollection);
            }
            if ((this.onFetchAlertKeywordCollectionCompletedDelegate == null)) {
                this.onFetchAlertKeywordCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchAlertKeywordCollectionCompleted);
            }
            // InvokeAsync calls the begin delegate with this array. The array returned by the end
            // delegate becomes e.Results. The completed delegate is then posted through the
            // synchronization context captured when the call started, so a handler subscribed on a
            // UI thread runs back on that thread.
            base.InvokeAsync(this.onBeginFetchAlertKeywordCollectionDelegate, new object[] {
                        companyId,
                        type}, this.onEndFetchAlertKeywordCollectionDelegate, this.onFetchAlertKeywordCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable(Advanced) keeps the Begin/End pair out of the default editor member
        /// lists. The event-based Async methods remain the listed surface.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchBarcodeTransactions(int companyId, string stageGuid, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel. The client makes no check of companyId or
            // stageGuid before sending.
            return base.Channel.BeginFetchBarcodeTransactions(companyId, stageGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchBarcodeTransactions(System.IAsyncResult result) {
            return base.Channel.EndFetchBarcodeTransactions(result);
        }
        
        private System.IAsyncResult OnBeginFetchBarcodeTransactions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Index 1 holds the stageGuid placed second by FetchBarcodeTransactionsAsync. It is a
            // string, so a null passes the cast and goes on to the channel.
            string stageGuid = ((string)(inValues[1]));
            // Begin and End for this operation are explicit interface members. They can be reached
            // only through an ISecureDataService reference, so the cast on this is required.
            return ((ISecureDataService)(this)).BeginFetchBarcodeTransactions(companyId, stageGuid, callback, asyncState);
        }

        private object[] OnEndFetchBarcodeTransactions(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchBarcodeTransactions(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchBarcodeTransactionsCompleted(object state) {
            if ((this.FetchBarcodeTransactionsCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchBarcodeTransactionsCompleted(this, new FetchBarcodeTransactionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchBarcodeTransactionsAsync(int companyId, string stageGuid) {
            // Passes a null userState, with the same effect on e.UserState as the other short
            // overloads.
            this.FetchBarcodeTransactionsAsync(companyId, stageGuid, null);
        }
        
        /// <remarks/>
        public void FetchBarcodeTransactionsAsync(int companyId, string stageGuid, object userState) {
            if ((this.onBeginFetchBarcodeTransactionsDelegate == null)) {
                this.onBeginFetchBarcodeTransactionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchBarcodeTransactions);
            }
            if ((this.onEndFetchBarcodeTransactionsDelegate == null)) {
                this.onEndFetchBarcodeTransactionsDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchBarcodeTransactions);
            }
            if ((this.onFetchBarcodeTransactionsCompletedDelegate == null)) {
                this.onFetchBarcodeTransactionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchBarcodeTransactionsCompleted);
            }
            // The order here, companyId then stageGuid, is the order
            // OnBeginFetchBarcodeTransactions reads back.
            base.InvokeAsync(this.onBeginFetchBarcodeTransactionsDelegate, new object[] {
                        companyId,
                        stageGuid}, this.onEndFetchBarcodeTransactionsDelegate, this.onFetchBarcodeTransactionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchBarcodeLinks(int companyId, string linkGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchBarcodeLinks(companyId, linkGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchBarcodeLinks(System.IAsyncResult result) {
            return base.Channel.EndFetchBarcodeLinks(result);
        }
        
        private System.IAsyncResult OnBeginFetchBarcodeLinks(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Index 1 holds linkGuid as packed by FetchBarcodeLinksAsync.
            string linkGuid = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchBarcodeLinks(companyId, linkGuid, callback, asyncState);
        }

        private object[] OnEndFetchBarcodeLinks(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchBarcodeLinks(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchBarcodeLinksCompleted(object state) {
            if ((this.FetchBarcodeLinksCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchBarcodeLinksCompleted(this, new FetchBarcodeLinksCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchBarcodeLinksAsync(int companyId, string linkGuid) {
            this.FetchBarcodeLinksAsync(companyId, linkGuid, null);
        }
        
        /// <remarks/>
        public void FetchBarcodeLinksAsync(int companyId, string linkGuid, object userState) {
            if ((this.onBeginFetchBarcodeLinksDelegate == null)) {
                this.onBeginFetchBarcodeLinksDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchBarcodeLinks);
            }
            if ((this.onEndFetchBarcodeLinksDelegate == null)) {
                this.onEndFetchBarcodeLinksDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchBarcodeLinks);
            }
            if ((this.onFetchBarcodeLinksCompletedDelegate == null)) {
                this.onFetchBarcodeLinksCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchBarcodeLinksCompleted);
            }
            // The order here, companyId then linkGuid, must stay in step with
            // OnBeginFetchBarcodeLinks.
            base.InvokeAsync(this.onBeginFetchBarcodeLinksDelegate, new object[] {
                        companyId,
                        linkGuid}, this.onEndFetchBarcodeLinksDelegate, this.onFetchBarcodeLinksCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobsByCompanyAndDate(int companyId, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobsByCompanyAndDate(companyId, searchDate, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobsByCompanyAndDate(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsByCompanyAndDate(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobsByCompanyAndDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // The boxed DateTime is unboxed by value, so the date and its Kind arrive as the
            // caller passed them. Any time-zone handling happens only after the channel.
            System.DateTime searchDate = ((System.DateTime)(inValues[1]));
            int type = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchJobsByCompanyAndDate(companyId, searchDate, type, callback, asyncState);
        }

        private object[] OnEndFetchJobsByCompanyAndDate(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobsByCompanyAndDate(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchJobsByCompanyAndDateCompleted(object state) {
            if ((this.FetchJobsByCompanyAndDateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsByCompanyAndDateCompleted(this, new FetchJobsByCompanyAndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobsByCompanyAndDateAsync(int companyId, System.DateTime searchDate, int type) {
            this.FetchJobsByCompanyAndDateAsync(companyId, searchDate, type, null);
        }
        
        /// <remarks/>
        public void FetchJobsByCompanyAndDateAsync(int companyId, System.DateTime searchDate, int type, object userState) {
            if ((this.onBeginFetchJobsByCompanyAndDateDelegate == null)) {
                this.onBeginFetchJobsByCompanyAndDateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobsByCompanyAndDate);
            }
            if ((this.onEndFetchJobsByCompanyAndDateDelegate == null)) {
                this.onEndFetchJobsByCompanyAndDateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobsByCompanyAndDate);
            }
            if ((this.onFetchJobsByCompanyAndDateCompletedDelegate == null)) {
                this.onFetchJobsByCompanyAndDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsByCompanyAndDateCompleted);
            }
            // The three values are read back as int, DateTime and int at indexes 0, 1 and 2.
            // Placing type before searchDate would fail at index 1.
            base.InvokeAsync(this.onBeginFetchJobsByCompanyAndDateDelegate, new object[] {
                        companyId,
                        searchDate,
                        type}, this.onEndFetchJobsByCompanyAndDateDelegate, this.onFetchJobsByCompanyAndDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobsByCompanyRangeAndDate(string companyIds, System.DateTime searchDate, int type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobsByCompanyRangeAndDate(companyIds, searchDate, type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobsByCompanyRangeAndDate(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsByCompanyRangeAndDate(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobsByCompanyRangeAndDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is a string here, unlike the other operations in this class that start with
            // an int companyId. Copying unpacking code from a neighbouring operation would break
            // on this cast.
            string companyIds = ((string)(inValues[0]));
            System.DateTime searchDate = ((System.DateTime)(inValues[1]));
            int type = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchJobsByCompanyRangeAndDate(companyIds, searchDate, type, callback, asyncState);
        }

        private object[] OnEndFetchJobsByCompanyRangeAndDate(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobsByCompanyRangeAndDate(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchJobsByCompanyRangeAndDateCompleted(object state) {
            if ((this.FetchJobsByCompanyRangeAndDateCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsByCompanyRangeAndDateCompleted(this, new FetchJobsByCompanyRangeAndDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobsByCompanyRangeAndDateAsync(string companyIds, System.DateTime searchDate, int type) {
            this.FetchJobsByCompanyRangeAndDateAsync(companyIds, searchDate, type, null);
        }
        
        /// <remarks/>
        public void FetchJobsByCompanyRangeAndDateAsync(string companyIds, System.DateTime searchDate, int type, object userState) {
            if ((this.onBeginFetchJobsByCompanyRangeAndDateDelegate == null)) {
                this.onBeginFetchJobsByCompanyRangeAndDateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobsByCompanyRangeAndDate);
            }
            if ((this.onEndFetchJobsByCompanyRangeAndDateDelegate == null)) {
                this.onEndFetchJobsByCompanyRangeAndDateDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobsByCompanyRangeAndDate);
            }
            if ((this.onFetchJobsByCompanyRangeAndDateCompletedDelegate == null)) {
                this.onFetchJobsByCompanyRangeAndDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsByCompanyRangeAndDateCompleted);
            }
            // The string companyIds goes first, matching the string cast at index 0 in
            // OnBeginFetchJobsByCompanyRangeAndDate.
            base.InvokeAsync(this.onBeginFetchJobsByCompanyRangeAndDateDelegate, new object[] {
                        companyIds,
                        searchDate,
                        type}, this.onEndFetchJobsByCompanyRangeAndDateDelegate, this.onFetchJobsByCompanyRangeAndDateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchJobsByReportRange(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobsByReportRange(companyId, creatorId, fromDate, toDate, type, additionalValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchJobsByReportRange(System.IAsyncResult result) {
            return base.Channel.EndFetchJobsByReportRange(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobsByReportRange(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, FetchJobsByReportRangeAsync(5, 12, from, to, 3, "x") packs {5, 12,
            // from, to, 3, "x"}. Here inValues[4] is the type 3 and inValues[5] is "x". The four
            // leading values are all value types, so each index must keep its type or the unboxing
            // fails.
            int companyId = ((int)(inValues[0]));
            int creatorId = ((int)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            int type = ((int)(inValues[4]));
            string additionalValue = ((string)(inValues[5]));
            return ((ISecureDataService)(this)).BeginFetchJobsByReportRange(companyId, creatorId, fromDate, toDate, type, additionalValue, callback, asyncState);
        }

        private object[] OnEndFetchJobsByReportRange(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchJobsByReportRange(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchJobsByReportRangeCompleted(object state) {
            if ((this.FetchJobsByReportRangeCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobsByReportRangeCompleted(this, new FetchJobsByReportRangeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobsByReportRangeAsync(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue) {
            this.FetchJobsByReportRangeAsync(companyId, creatorId, fromDate, toDate, type, additionalValue, null);
        }
        
        /// <remarks/>
        public void FetchJobsByReportRangeAsync(int companyId, int creatorId, System.DateTime fromDate, System.DateTime toDate, int type, string additionalValue, object userState) {
            if ((this.onBeginFetchJobsByReportRangeDelegate == null)) {
                this.onBeginFetchJobsByReportRangeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchJobsByReportRange);
            }
            if ((this.onEndFetchJobsByReportRangeDelegate == null)) {
                this.onEndFetchJobsByReportRangeDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchJobsByReportRange);
            }
            if ((this.onFetchJobsByReportRangeCompletedDelegate == null)) {
                this.onFetchJobsByReportRangeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobsByReportRangeCompleted);
            }
            // These six values must keep this order, because OnBeginFetchJobsByReportRange reads
            // them back by position 0 to 5. Adding a parameter means changing both places
            // together.
            base.InvokeAsync(this.onBeginFetchJobsByReportRangeDelegate, new object[] {
                        companyId,
                        creatorId,
                        fromDate,
                        toDate,
                        type,
                        additionalValue}, this.onEndFetchJobsByReportRangeDelegate, this.onFetchJobsByReportRangeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchCustomerRefFromView(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCustomerRefFromView(companyId, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchCustomerRefFromView(System.IAsyncResult result) {
            return base.Channel.EndFetchCustomerRefFromView(result);
        }
        
        private System.IAsyncResult OnBeginFetchCustomerRefFromView(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is companyId and index 1 is jobId, as packed by
            // FetchCustomerRefFromViewAsync.
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchCustomerRefFromView(companyId, jobId, callback, asyncState);
        }

        private object[] OnEndFetchCustomerRefFromView(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchCustomerRefFromView(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchCustomerRefFromViewCompleted(object state) {
            if ((this.FetchCustomerRefFromViewCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCustomerRefFromViewCompleted(this, new FetchCustomerRefFromViewCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchCustomerRefFromViewAsync(int companyId, string jobId) {
            this.FetchCustomerRefFromViewAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchCustomerRefFromViewAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchCustomerRefFromViewDelegate == null)) {
                this.onBeginFetchCustomerRefFromViewDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchCustomerRefFromView);
            }
            if ((this.onEndFetchCustomerRefFromViewDelegate == null)) {
                this.onEndFetchCustomerRefFromViewDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchCustomerRefFromView);
            }
            if ((this.onFetchCustomerRefFromViewCompletedDelegate == null)) {
                this.onFetchCustomerRefFromViewCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCustomerRefFromViewCompleted);
            }
            // The order here, companyId then jobId, must stay in step with
            // OnBeginFetchCustomerRefFromView.
            base.InvokeAsync(this.onBeginFetchCustomerRefFromViewDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchCustomerRefFromViewDelegate, this.onFetchCustomerRefFromViewCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGUIDFromJob(int companyId, string jobId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGUIDFromJob(companyId, jobId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGUIDFromJob(System.IAsyncResult result) {
            return base.Channel.EndFetchGUIDFromJob(result);
        }
        
        private System.IAsyncResult OnBeginFetchGUIDFromJob(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // jobId is a string even though its name suggests a number. The cast here must stay a
            // string cast to match what FetchGUIDFromJobAsync packs.
            string jobId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchGUIDFromJob(companyId, jobId, callback, asyncState);
        }

        private object[] OnEndFetchGUIDFromJob(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGUIDFromJob(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchGUIDFromJobCompleted(object state) {
            if ((this.FetchGUIDFromJobCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGUIDFromJobCompleted(this, new FetchGUIDFromJobCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGUIDFromJobAsync(int companyId, string jobId) {
            this.FetchGUIDFromJobAsync(companyId, jobId, null);
        }
        
        /// <remarks/>
        public void FetchGUIDFromJobAsync(int companyId, string jobId, object userState) {
            if ((this.onBeginFetchGUIDFromJobDelegate == null)) {
                this.onBeginFetchGUIDFromJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGUIDFromJob);
            }
            if ((this.onEndFetchGUIDFromJobDelegate == null)) {
                this.onEndFetchGUIDFromJobDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGUIDFromJob);
            }
            if ((this.onFetchGUIDFromJobCompletedDelegate == null)) {
                this.onFetchGUIDFromJobCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGUIDFromJobCompleted);
            }
            // The order here, companyId then jobId, is read back by OnBeginFetchGUIDFromJob.
            base.InvokeAsync(this.onBeginFetchGUIDFromJobDelegate, new object[] {
                        companyId,
                        jobId}, this.onEndFetchGUIDFromJobDelegate, this.onFetchGUIDFromJobCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchGUIDFromStage(int companyId, string jobId, int stage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGUIDFromStage(companyId, jobId, stage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchGUIDFromStage(System.IAsyncResult result) {
            return base.Channel.EndFetchGUIDFromStage(result);
        }
        
        private System.IAsyncResult OnBeginFetchGUIDFromStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string jobId = ((string)(inValues[1]));
            // Index 2 is the int stage, after the string jobId. Swapping stage and jobId in the
            // packing would fail on the string cast at index 1.
            int stage = ((int)(inValues[2]));
            return ((ISecureDataService)(this)).BeginFetchGUIDFromStage(companyId, jobId, stage, callback, asyncState);
        }

        private object[] OnEndFetchGUIDFromStage(System.IAsyncResult result) {
            string retVal = ((ISecureDataService)(this)).EndFetchGUIDFromStage(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchGUIDFromStageCompleted(object state) {
            if ((this.FetchGUIDFromStageCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGUIDFromStageCompleted(this, new FetchGUIDFromStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchGUIDFromStageAsync(int companyId, string jobId, int stage) {
            this.FetchGUIDFromStageAsync(companyId, jobId, stage, null);
        }
        
        /// <remarks/>
        public void FetchGUIDFromStageAsync(int companyId, string jobId, int stage, object userState) {
            if ((this.onBeginFetchGUIDFromStageDelegate == null)) {
                this.onBeginFetchGUIDFromStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.BeginOperationDelegate(this.OnBeginFetchGUIDFromStage);
            }
            if ((this.onEndFetchGUIDFromStageDelegate == null)) {
                this.onEndFetchGUIDFromStageDelegate = new System.ServiceModel.ClientBase<ISecureDataService>.EndOperationDelegate(this.OnEndFetchGUIDFromStage);
            }
            if ((this.onFetchGUIDFromStageCompletedDelegate == null)) {
                this.onFetchGUIDFromStageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGUIDFromStageCompleted);
            }
            // Three values are packed in the order companyId, jobId, stage, matching
            // OnBeginFetchGUIDFromStage.
            base.InvokeAsync(this.onBeginFetchGUIDFromStageDelegate, new object[] {
                        companyId,
                        jobId,
                        stage}, this.onEndFetchGUIDFromStageDelegate, this.onFetchGUIDFromStageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ISecureDataService.BeginFetchManifestByStage(int companyId, string stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchManifestByStage(companyId, stageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string ISecureDataService.EndFetchManifestByStage(System.IAsyncResult result) {
            return base.Channel.EndFetchManifestByStage(result);
        }
        
        private System.IAsyncResult OnBeginFetchManifestByStage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            // Index 1 is stageId, a string, as packed by the three-argument
            // FetchManifestByStageAsync.
            string stageId = ((string)(inValues[1]));
            return ((ISecureDataService)(this)).BeginFetchManifestByStage(companyId, stageId, callback, asyncState);
        }

        private object[] OnEndFetchManifestByStage(System.IAsyncResult result) {
            // Any fault from the manifest call is raised here and is reported as e.Error rather
            // than thrown.
            string retVal = ((ISecureDataService)(this)).EndFetchManifestByStage(result);
            return new object[] {
                    retVal};
        }

        private void OnFetchManifestByStageCompleted(object state) {
            // Without a FetchManifestByStageCompleted subscriber, the manifest string and any
            // error are discarded.
            if ((this.FetchManifestByStageCompleted != null)) {
                System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<ISecureDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchManifestByStageCompleted(this, new FetchManifestByStageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchManifestByStageAsync(int companyId, string stageId) {
            // Passes a null userState, so handlers must rely on call order or other state to match
            // results to requests.
            this.FetchManifestByStageAsync(companyId, stageId, null);
        }
    }
}
