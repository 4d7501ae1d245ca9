namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference
{
    public partial class JobDataServiceClient : System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>, JobDataServiceReference.IJobDataService {
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this Begin/End pair from ordinary IntelliSense
        /// lists. Callers are steered to FetchCalendarEventsForMonthAsync and its completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JobDataServiceReference.IJobDataService.BeginFetchCalendarEventsForMonth(int companyId, int year, int month, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState) {
            // base.Channel is the channel CreateChannel returns, so this call ends in
            // JobDataServiceClientChannel.BeginInvoke.
            return base.Channel.BeginFetchCalendarEventsForMonth(companyId, year, month, calendarEventType, typeId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JobDataServiceReference.IJobDataService.EndFetchCalendarEventsForMonth(System.IAsyncResult result) {
            return base.Channel.EndFetchCalendarEventsForMonth(result);
        }
        
        /// <summary>
        /// Only InvokeAsync calls this, with the inValues array built in
        /// FetchCalendarEventsForMonthAsync. The cast to IJobDataService is needed because the
        /// Begin method is an explicit interface implementation and is not reachable through this.
        /// </summary>
        private System.IAsyncResult OnBeginFetchCalendarEventsForMonth(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The values are unpacked by position, so this order must match the object array built
            // in FetchCalendarEventsForMonthAsync: companyId, year, month, calendarEventType,
            // typeId. The casts are unboxing conversions and need the exact boxed type. An int
            // boxed into the typeId slot would throw InvalidCastException here instead of widening
            // to long.
            int companyId = ((int)(inValues[0]));
            int year = ((int)(inValues[1]));
            int month = ((int)(inValues[2]));
            int calendarEventType = ((int)(inValues[3]));
            long typeId = ((long)(inValues[4]));
            // Calling through the interface keeps a single path to base.Channel for both the
            // event-based and the Begin/End styles.
            return ((JobDataServiceReference.IJobDataService)(this)).BeginFetchCalendarEventsForMonth(companyId, year, month, calendarEventType, typeId, callback, asyncState);
        }
        
        /// <summary>
        /// The single-element array becomes e.Results in the completed callback. retVal must stay
        /// at index 0, because OnFetchCalendarEventsForMonthCompleted passes e.Results on
        /// unchanged. A failed call throws from EndFetchCalendarEventsForMonth, and InvokeAsync
        /// reports it through e.Error.
        /// </summary>
        private object[] OnEndFetchCalendarEventsForMonth(System.IAsyncResult result) {
            string retVal = ((JobDataServiceReference.IJobDataService)(this)).EndFetchCalendarEventsForMonth(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This runs through the SendOrPostCallback given to InvokeAsync, so it runs on the context
        /// InvokeAsync captured rather than on the I/O thread. When nobody has subscribed, the
        /// result and any error are dropped and nothing is raised.
        /// </summary>
        private void OnFetchCalendarEventsForMonthCompleted(object state) {
            if ((this.FetchCalendarEventsForMonthCompleted != null)) {
                // state is always the InvokeAsyncCompletedEventArgs that ClientBase built for this
                // call, so the direct cast holds.
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCalendarEventsForMonthCompleted(this, new FetchCalendarEventsForMonthCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Without userState the completed event reports null in e.UserState. Overlapping calls
        /// then cannot be told apart.
        /// </summary>
        public void FetchCalendarEventsForMonthAsync(int companyId, int year, int month, int calendarEventType, long typeId) {
            this.FetchCalendarEventsForMonthAsync(companyId, year, month, calendarEventType, typeId, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completed event's UserState. It is never sent to
        /// the service.
        /// </summary>
        public void FetchCalendarEventsForMonthAsync(int companyId, int year, int month, int calendarEventType, long typeId, object userState) {
            // The three delegates are created on first use and cached in fields, so later calls
            // reuse the same instances. The same check-then-create pattern guards each operation
            // below.
            if ((this.onBeginFetchCalendarEventsForMonthDelegate == null)) {
                this.onBeginFetchCalendarEventsForMonthDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginFetchCalendarEventsForMonth);
            }
            if ((this.onEndFetchCalendarEventsForMonthDelegate == null)) {
                this.onEndFetchCalendarEventsForMonthDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndFetchCalendarEventsForMonth);
            }
            if ((this.onFetchCalendarEventsForMonthCompletedDelegate == null)) {
                this.onFetchCalendarEventsForMonthCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalendarEventsForMonthCompleted);
            }
            // The array order here is the contract with OnBeginFetchCalendarEventsForMonth. typeId
            // is declared long, so it is boxed as long and unboxes cleanly at index 4. Reordering
            // or retyping one side without the other fails only at run time.
            base.InvokeAsync(this.onBeginFetchCalendarEventsForMonthDelegate, new object[] {
                        companyId,
                        year,
                        month,
                        calendarEventType,
                        typeId}, this.onEndFetchCalendarEventsForMonthDelegate, this.onFetchCalendarEventsForMonthCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JobDataServiceReference.IJobDataService.BeginFetchCalendarEvents(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchCalendarEvents(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JobDataServiceReference.IJobDataService.EndFetchCalendarEvents(System.IAsyncResult result) {
            return base.Channel.EndFetchCalendarEvents(result);
        }
        
        private System.IAsyncResult OnBeginFetchCalendarEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This unpacks the single boxed companyId that FetchCalendarEventsAsync placed at
            // index 0.
            int companyId = ((int)(inValues[0]));
            return ((JobDataServiceReference.IJobDataService)(this)).BeginFetchCalendarEvents(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchCalendarEvents(System.IAsyncResult result) {
            string retVal = ((JobDataServiceReference.IJobDataService)(this)).EndFetchCalendarEvents(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchCalendarEventsCompleted(object state) {
            if ((this.FetchCalendarEventsCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchCalendarEventsCompleted(this, new FetchCalendarEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchCalendarEventsAsync(int companyId) {
            this.FetchCalendarEventsAsync(companyId, null);
        }
        
        public void FetchCalendarEventsAsync(int companyId, object userState) {
            if ((this.onBeginFetchCalendarEventsDelegate == null)) {
                this.onBeginFetchCalendarEventsDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginFetchCalendarEvents);
            }
            if ((this.onEndFetchCalendarEventsDelegate == null)) {
                this.onEndFetchCalendarEventsDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndFetchCalendarEvents);
            }
            if ((this.onFetchCalendarEventsCompletedDelegate == null)) {
                this.onFetchCalendarEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchCalendarEventsCompleted);
            }
            // The argument array carries companyId only, matching the one read in
            // OnBeginFetchCalendarEvents.
            base.InvokeAsync(this.onBeginFetchCalendarEventsDelegate, new object[] {
                        companyId}, this.onEndFetchCalendarEventsDelegate, this.onFetchCalendarEventsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JobDataServiceReference.IJobDataService.BeginFetchLocationsByCategory(int companyId, long categoryId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchLocationsByCategory(companyId, categoryId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JobDataServiceReference.IJobDataService.EndFetchLocationsByCategory(System.IAsyncResult result) {
            return base.Channel.EndFetchLocationsByCategory(result);
        }
        
        private System.IAsyncResult OnBeginFetchLocationsByCategory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is boxed as int and categoryId as long, and both casts require exactly
            // those types.
            int companyId = ((int)(inValues[0]));
            long categoryId = ((long)(inValues[1]));
            return ((JobDataServiceReference.IJobDataService)(this)).BeginFetchLocationsByCategory(companyId, categoryId, callback, asyncState);
        }
        
        private object[] OnEndFetchLocationsByCategory(System.IAsyncResult result) {
            string retVal = ((JobDataServiceReference.IJobDataService)(this)).EndFetchLocationsByCategory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The event is read twice without a local copy. A handler removed on another thread
        /// between the check and the call would surface here.
        /// </summary>
        private void OnFetchLocationsByCategoryCompleted(object state) {
            if ((this.FetchLocationsByCategoryCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchLocationsByCategoryCompleted(this, new FetchLocationsByCategoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchLocationsByCategoryAsync(int companyId, long categoryId) {
            this.FetchLocationsByCategoryAsync(companyId, categoryId, null);
        }
        
        public void FetchLocationsByCategoryAsync(int companyId, long categoryId, object userState) {
            if ((this.onBeginFetchLocationsByCategoryDelegate == null)) {
                this.onBeginFetchLocationsByCategoryDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginFetchLocationsByCategory);
            }
            if ((this.onEndFetchLocationsByCategoryDelegate == null)) {
                this.onEndFetchLocationsByCategoryDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndFetchLocationsByCategory);
            }
            if ((this.onFetchLocationsByCategoryCompletedDelegate == null)) {
                this.onFetchLocationsByCategoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchLocationsByCategoryCompleted);
            }
            // The order companyId then categoryId must match the indexes read in
            // OnBeginFetchLocationsByCategory.
            base.InvokeAsync(this.onBeginFetchLocationsByCategoryDelegate, new object[] {
                        companyId,
                        categoryId}, this.onEndFetchLocationsByCategoryDelegate, this.onFetchLocationsByCategoryCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JobDataServiceReference.IJobDataService.BeginFetchGoodsDescriptions(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchGoodsDescriptions(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JobDataServiceReference.IJobDataService.EndFetchGoodsDescriptions(System.IAsyncResult result) {
            return base.Channel.EndFetchGoodsDescriptions(result);
        }
        
        private System.IAsyncResult OnBeginFetchGoodsDescriptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((JobDataServiceReference.IJobDataService)(this)).BeginFetchGoodsDescriptions(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchGoodsDescriptions(System.IAsyncResult result) {
            string retVal = ((JobDataServiceReference.IJobDataService)(this)).EndFetchGoodsDescriptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchGoodsDescriptionsCompleted(object state) {
            if ((this.FetchGoodsDescriptionsCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchGoodsDescriptionsCompleted(this, new FetchGoodsDescriptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchGoodsDescriptionsAsync(int companyId) {
            this.FetchGoodsDescriptionsAsync(companyId, null);
        }
        
        /// <summary>
        /// companyId is the only argument, boxed as int for OnBeginFetchGoodsDescriptions.
        /// </summary>
        public void FetchGoodsDescriptionsAsync(int companyId, object userState) {
            if ((this.onBeginFetchGoodsDescriptionsDelegate == null)) {
                this.onBeginFetchGoodsDescriptionsDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginFetchGoodsDescriptions);
            }
            if ((this.onEndFetchGoodsDescriptionsDelegate == null)) {
                this.onEndFetchGoodsDescriptionsDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndFetchGoodsDescriptions);
            }
            if ((this.onFetchGoodsDescriptionsCompletedDelegate == null)) {
                this.onFetchGoodsDescriptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchGoodsDescriptionsCompleted);
            }
            base.InvokeAsync(this.onBeginFetchGoodsDescriptionsDelegate, new object[] {
                        companyId}, this.onEndFetchGoodsDescriptionsDelegate, this.onFetchGoodsDescriptionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JobDataServiceReference.IJobDataService.BeginFetchVatCodes(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVatCodes(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JobDataServiceReference.IJobDataService.EndFetchVatCodes(System.IAsyncResult result) {
            return base.Channel.EndFetchVatCodes(result);
        }
        
        private System.IAsyncResult OnBeginFetchVatCodes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((JobDataServiceReference.IJobDataService)(this)).BeginFetchVatCodes(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchVatCodes(System.IAsyncResult result) {
            string retVal = ((JobDataServiceReference.IJobDataService)(this)).EndFetchVatCodes(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVatCodesCompleted(object state) {
            if ((this.FetchVatCodesCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchVatCodesCompleted(this, new FetchVatCodesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVatCodesAsync(int companyId) {
            this.FetchVatCodesAsync(companyId, null);
        }
        
        /// <summary>
        /// As for the other single-id operations, the array length and order are fixed by
        /// OnBeginFetchVatCodes, which reads index 0 only.
        /// </summary>
        public void FetchVatCodesAsync(int companyId, object userState) {
            if ((this.onBeginFetchVatCodesDelegate == null)) {
                this.onBeginFetchVatCodesDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginFetchVatCodes);
            }
            if ((this.onEndFetchVatCodesDelegate == null)) {
                this.onEndFetchVatCodesDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndFetchVatCodes);
            }
            if ((this.onFetchVatCodesCompletedDelegate == null)) {
                this.onFetchVatCodesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVatCodesCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVatCodesDelegate, new object[] {
                        companyId}, this.onEndFetchVatCodesDelegate, this.onFetchVatCodesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JobDataServiceReference.IJobDataService.BeginResolveGoodsRate(int companyId, long customerId, long goodsDescriptionId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginResolveGoodsRate(companyId, customerId, goodsDescriptionId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JobDataServiceReference.IJobDataService.EndResolveGoodsRate(System.IAsyncResult result) {
            return base.Channel.EndResolveGoodsRate(result);
        }
        
        private System.IAsyncResult OnBeginResolveGoodsRate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The three positions mirror the array in ResolveGoodsRateAsync. customerId and
            // goodsDescriptionId are both long, so swapping them would not fail a cast but would
            // send the values to the wrong parameters.
            int companyId = ((int)(inValues[0]));
            long customerId = ((long)(inValues[1]));
            long goodsDescriptionId = ((long)(inValues[2]));
            return ((JobDataServiceReference.IJobDataService)(this)).BeginResolveGoodsRate(companyId, customerId, goodsDescriptionId, callback, asyncState);
        }
        
        private object[] OnEndResolveGoodsRate(System.IAsyncResult result) {
            string retVal = ((JobDataServiceReference.IJobDataService)(this)).EndResolveGoodsRate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// e.Results holds the string returned by EndResolveGoodsRate, wrapped at index 0 by
        /// OnEndResolveGoodsRate.
        /// </summary>
        private void OnResolveGoodsRateCompleted(object state) {
            if ((this.ResolveGoodsRateCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.ResolveGoodsRateCompleted(this, new ResolveGoodsRateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ResolveGoodsRateAsync(int companyId, long customerId, long goodsDescriptionId) {
            this.ResolveGoodsRateAsync(companyId, customerId, goodsDescriptionId, null);
        }
        
        public void ResolveGoodsRateAsync(int companyId, long customerId, long goodsDescriptionId, object userState) {
            if ((this.onBeginResolveGoodsRateDelegate == null)) {
                this.onBeginResolveGoodsRateDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginResolveGoodsRate);
            }
            if ((this.onEndResolveGoodsRateDelegate == null)) {
                this.onEndResolveGoodsRateDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndResolveGoodsRate);
            }
            if ((this.onResolveGoodsRateCompletedDelegate == null)) {
                this.onResolveGoodsRateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnResolveGoodsRateCompleted);
            }
            // This order is read back by index in OnBeginResolveGoodsRate. Both long identifiers
            // share a type, so only the position tells them apart.
            base.InvokeAsync(this.onBeginResolveGoodsRateDelegate, new object[] {
                        companyId,
                        customerId,
                        goodsDescriptionId}, this.onEndResolveGoodsRateDelegate, this.onResolveGoodsRateCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JobDataServiceReference.IJobDataService.BeginFetchTemperatureCollection(int companyId, long jobId, long stageId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTemperatureCollection(companyId, jobId, stageId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JobDataServiceReference.IJobDataService.EndFetchTemperatureCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchTemperatureCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchTemperatureCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // jobId and stageId are both long, so a swapped order here or in
            // FetchTemperatureCollectionAsync would pass the casts silently.
            int companyId = ((int)(inValues[0]));
            long jobId = ((long)(inValues[1]));
            long stageId = ((long)(inValues[2]));
            return ((JobDataServiceReference.IJobDataService)(this)).BeginFetchTemperatureCollection(companyId, jobId, stageId, callback, asyncState);
        }
        
        private object[] OnEndFetchTemperatureCollection(System.IAsyncResult result) {
            string retVal = ((JobDataServiceReference.IJobDataService)(this)).EndFetchTemperatureCollection(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This is raised once per FetchTemperatureCollectionAsync call, on the captured context,
        /// whether the call succeeded, failed or was cancelled.
        /// </summary>
        private void OnFetchTemperatureCollectionCompleted(object state) {
            if ((this.FetchTemperatureCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTemperatureCollectionCompleted(this, new FetchTemperatureCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTemperatureCollectionAsync(int companyId, long jobId, long stageId) {
            this.FetchTemperatureCollectionAsync(companyId, jobId, stageId, null);
        }
        
        public void FetchTemperatureCollectionAsync(int companyId, long jobId, long stageId, object userState) {
            if ((this.onBeginFetchTemperatureCollectionDelegate == null)) {
                this.onBeginFetchTemperatureCollectionDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginFetchTemperatureCollection);
            }
            if ((this.onEndFetchTemperatureCollectionDelegate == null)) {
                this.onEndFetchTemperatureCollectionDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndFetchTemperatureCollection);
            }
            if ((this.onFetchTemperatureCollectionCompletedDelegate == null)) {
                this.onFetchTemperatureCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTemperatureCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTemperatureCollectionDelegate, new object[] {
                        companyId,
                        jobId,
                        stageId}, this.onEndFetchTemperatureCollectionDelegate, this.onFetchTemperatureCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JobDataServiceReference.IJobDataService.BeginFetchTemperatureCollectionByGuids(int companyId, string jobGuid, string stageGuid, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTemperatureCollectionByGuids(companyId, jobGuid, stageGuid, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JobDataServiceReference.IJobDataService.EndFetchTemperatureCollectionByGuids(System.IAsyncResult result) {
            return base.Channel.EndFetchTemperatureCollectionByGuids(result);
        }
        
        private System.IAsyncResult OnBeginFetchTemperatureCollectionByGuids(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Both guids travel as strings and are passed through without parsing, so a null or
            // malformed value reaches the service as given.
            int companyId = ((int)(inValues[0]));
            string jobGuid = ((string)(inValues[1]));
            string stageGuid = ((string)(inValues[2]));
            return ((JobDataServiceReference.IJobDataService)(this)).BeginFetchTemperatureCollectionByGuids(companyId, jobGuid, stageGuid, callback, asyncState);
        }
        
        private object[] OnEndFetchTemperatureCollectionByGuids(System.IAsyncResult result) {
            string retVal = ((JobDataServiceReference.IJobDataService)(this)).EndFetchTemperatureCollectionByGuids(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTemperatureCollectionByGuidsCompleted(object state) {
            if ((this.FetchTemperatureCollectionByGuidsCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTemperatureCollectionByGuidsCompleted(this, new FetchTemperatureCollectionByGuidsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchTemperatureCollectionByGuidsAsync(int companyId, string jobGuid, string stageGuid) {
            this.FetchTemperatureCollectionByGuidsAsync(companyId, jobGuid, stageGuid, null);
        }
        
        public void FetchTemperatureCollectionByGuidsAsync(int companyId, string jobGuid, string stageGuid, object userState) {
            if ((this.onBeginFetchTemperatureCollectionByGuidsDelegate == null)) {
                this.onBeginFetchTemperatureCollectionByGuidsDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginFetchTemperatureCollectionByGuids);
            }
            if ((this.onEndFetchTemperatureCollectionByGuidsDelegate == null)) {
                this.onEndFetchTemperatureCollectionByGuidsDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndFetchTemperatureCollectionByGuids);
            }
            if ((this.onFetchTemperatureCollectionByGuidsCompletedDelegate == null)) {
                this.onFetchTemperatureCollectionByGuidsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTemperatureCollectionByGuidsCompleted);
            }
            // jobGuid and stageGuid share the string type. Their order here must match
            // OnBeginFetchTemperatureCollectionByGuids, since a swap is not caught by any cast.
            base.InvokeAsync(this.onBeginFetchTemperatureCollectionByGuidsDelegate, new object[] {
                        companyId,
                        jobGuid,
                        stageGuid}, this.onEndFetchTemperatureCollectionByGuidsDelegate, this.onFetchTemperatureCollectionByGuidsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// InvokeAsync passes null for inValues on open, and this method never reads them.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Open produces no results, so null is returned. OnOpenCompleted never reads e.Results.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // A failure in EndOpen throws before this line, and InvokeAsync reports it through
            // e.Error in OnOpenCompleted.
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // The plain AsyncCompletedEventArgs carries only the error, cancellation flag and
                // user state, because open returns no value.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // The null argument array fits OnBeginOpen, which ignores its inValues.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Closing goes through ICommunicationObject on this client, not through the channel.
        /// InvokeAsync passes null for inValues, and they are not used.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Close returns no results, so null is returned. OnCloseCompleted reads only Error,
        /// Cancelled and UserState.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                // If no handler is attached, a close error raised in EndClose goes unreported.
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // Like open, close takes no arguments, so null is passed for the argument array.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel calls made by the explicit interface methods above go to this ChannelBase
        /// subclass. Each operation there is dispatched by name through BeginInvoke and EndInvoke.
        /// </summary>
        protected override JobDataServiceReference.IJobDataService CreateChannel() {
            return new JobDataServiceClientChannel(this);
        }
        
        private partial class JobDataServiceClientChannel : System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService>.ChannelBase<JobDataServiceReference.IJobDataService>, JobDataServiceReference.IJobDataService {
            
            public JobDataServiceClientChannel(System.ServiceModel.ClientBase<JobDataServiceReference.IJobDataService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFetchInspectionsHubStartupInformation(int companyId, int userId, string regionCode, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, excluding callback
                // and asyncState. Here that is three.
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = regionCode;
                // The operation name is matched as a string against the service contract, so
                // renaming the interface method does not rename the wire call. _args must hold the
                // values in the contract's parameter order: companyId, userId, regionCode.
                System.IAsyncResult _result = base.BeginInvoke("FetchInspectionsHubStartupInformation", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply for FetchInspectionsHubStartupInformation is returned as received, and a
            /// null reply passes through as null.
            /// </summary>
            public string EndFetchInspectionsHubStartupInformation(System.IAsyncResult result) {
                // The empty array is the out-parameter buffer for EndInvoke. This operation has no
                // out or ref parameters, so nothing is written back into it.
                object[] _args = new object[0];
                // EndInvoke returns object, and the cast requires the reply to be a string or
                // null. Any other type throws InvalidCastException here, not at the caller.
                string _result = ((string)(base.EndInvoke("FetchInspectionsHubStartupInformation", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The single argument is the subcontractor company id at index 0. This matches the
            /// one-parameter contract operation.
            /// </summary>
            public System.IAsyncResult BeginFetchSubcontractorPartnerDetails(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = subcontractorCompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSubcontractorPartnerDetails", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSubcontractorPartnerDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSubcontractorPartnerDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The haulier company id is the only argument, so the array has length one.
            /// </summary>
            public System.IAsyncResult BeginFetchHaulierPartnerDetails(int haulierCompanyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = haulierCompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchHaulierPartnerDetails", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchHaulierPartnerDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHaulierPartnerDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// mobileUserId is a long and loadDate is a DateTime, and both are boxed into _args.
            /// The order must stay mobileUserId then loadDate to match the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchDailyAllocatedJobs(long mobileUserId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = mobileUserId;
                _args[1] = loadDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDailyAllocatedJobs", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailyAllocatedJobs(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDailyAllocatedJobs", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// jobGuid is sent as a string as given, with no parsing or null check on this side.
            /// </summary>
            public System.IAsyncResult BeginFetchAllocatedJob(string jobGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobGuid;
                System.IAsyncResult _result = base.BeginInvoke("FetchAllocatedJob", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The operation name must match the one used in BeginFetchAllocatedJob, because
            /// EndInvoke pairs the reply with the operation by name.
            /// </summary>
            public string EndFetchAllocatedJob(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAllocatedJob", _args, result)));
                return _result;
            }
        }
    }
}
