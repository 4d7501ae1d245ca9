namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference {

    public partial class JobDataServiceClient : System.ServiceModel.ClientBase<IJobDataService>, IJobDataService {

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginAllocateLoad(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, long allocatedUserId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAllocateLoad(day, loadReferenceCollection, operatorId, allocatedUserId, callback, asyncState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndAllocateLoad(System.IAsyncResult result) {
            return base.Channel.EndAllocateLoad(result);
        }
        
        private System.IAsyncResult OnBeginAllocateLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime day = ((System.DateTime)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            long operatorId = ((long)(inValues[2]));
            long allocatedUserId = ((long)(inValues[3]));
            return ((IJobDataService)(this)).BeginAllocateLoad(day, loadReferenceCollection, operatorId, allocatedUserId, callback, asyncState);
        }
        
        private object[] OnEndAllocateLoad(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndAllocateLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAllocateLoadCompleted(object state) {
            if ((this.AllocateLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.AllocateLoadCompleted(this, new AllocateLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AllocateLoadAsync(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, long allocatedUserId) {
            this.AllocateLoadAsync(day, loadReferenceCollection, operatorId, allocatedUserId, null);
        }
        
        /// <remarks/>
        public void AllocateLoadAsync(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, long allocatedUserId, object userState) {
            if ((this.onBeginAllocateLoadDelegate == null)) {
                this.onBeginAllocateLoadDelegate = new BeginOperationDelegate(this.OnBeginAllocateLoad);
            }
            if ((this.onEndAllocateLoadDelegate == null)) {
                this.onEndAllocateLoadDelegate = new EndOperationDelegate(this.OnEndAllocateLoad);
            }
            if ((this.onAllocateLoadCompletedDelegate == null)) {
                this.onAllocateLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAllocateLoadCompleted);
            }
            base.InvokeAsync(this.onBeginAllocateLoadDelegate, new object[] {
                        day,
                        loadReferenceCollection,
                        operatorId,
                        allocatedUserId}, this.onEndAllocateLoadDelegate, this.onAllocateLoadCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginAllocateJobs(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, long allocatedUserId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAllocateJobs(day, jobGuidCollection, operatorId, allocatedUserId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndAllocateJobs(System.IAsyncResult result) {
            return base.Channel.EndAllocateJobs(result);
        }
        
        private System.IAsyncResult OnBeginAllocateJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime day = ((System.DateTime)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            long operatorId = ((long)(inValues[2]));
            long allocatedUserId = ((long)(inValues[3]));
            return ((IJobDataService)(this)).BeginAllocateJobs(day, jobGuidCollection, operatorId, allocatedUserId, callback, asyncState);
        }
        
        private object[] OnEndAllocateJobs(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndAllocateJobs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAllocateJobsCompleted(object state) {
            if ((this.AllocateJobsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.AllocateJobsCompleted(this, new AllocateJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AllocateJobsAsync(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, long allocatedUserId) {
            this.AllocateJobsAsync(day, jobGuidCollection, operatorId, allocatedUserId, null);
        }
        
        /// <remarks/>
        public void AllocateJobsAsync(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, long allocatedUserId, object userState) {
            if ((this.onBeginAllocateJobsDelegate == null)) {
                this.onBeginAllocateJobsDelegate = new BeginOperationDelegate(this.OnBeginAllocateJobs);
            }
            if ((this.onEndAllocateJobsDelegate == null)) {
                this.onEndAllocateJobsDelegate = new EndOperationDelegate(this.OnEndAllocateJobs);
            }
            if ((this.onAllocateJobsCompletedDelegate == null)) {
                this.onAllocateJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAllocateJobsCompleted);
            }
            base.InvokeAsync(this.onBeginAllocateJobsDelegate, new object[] {
                        day,
                        jobGuidCollection,
                        operatorId,
                        allocatedUserId}, this.onEndAllocateJobsDelegate, this.onAllocateJobsCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginDeAllocateLoad(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeAllocateLoad(day, loadReferenceCollection, operatorId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndDeAllocateLoad(System.IAsyncResult result) {
            return base.Channel.EndDeAllocateLoad(result);
        }
        
        private System.IAsyncResult OnBeginDeAllocateLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.DateTime day = ((System.DateTime)(inValues[0]));
            System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[1]));
            long operatorId = ((long)(inValues[2]));
            return ((IJobDataService)(this)).BeginDeAllocateLoad(day, loadReferenceCollection, operatorId, callback, asyncState);
        }
        
        private object[] OnEndDeAllocateLoad(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndDeAllocateLoad(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeAllocateLoadCompleted(object state) {
            if ((this.DeAllocateLoadCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeAllocateLoadCompleted(this, new DeAllocateLoadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeAllocateLoadAsync(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId) {
            this.DeAllocateLoadAsync(day, loadReferenceCollection, operatorId, null);
        }
        
        /// <remarks/>
        public void DeAllocateLoadAsync(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, object userState) {
            if ((this.onBeginDeAllocateLoadDelegate == null)) {
                this.onBeginDeAllocateLoadDelegate = new BeginOperationDelegate(this.OnBeginDeAllocateLoad);
            }
            if ((this.onEndDeAllocateLoadDelegate == null)) {
                this.onEndDeAllocateLoadDelegate = new EndOperationDelegate(this.OnEndDeAllocateLoad);
            }
            if ((this.onDeAllocateLoadCompletedDelegate == null)) {
                this.onDeAllocateLoadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeAllocateLoadCompleted);
            }
            base.InvokeAsync(this.onBeginDeAllocateLoadDelegate, new object[] {
                        day,
                        loadReferenceCollection,
                        operatorId}, this.onEndDeAllocateLoadDelegate, this.onDeAllocateLoadCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginDeAllocateJobs(System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeAllocateJobs(jobGuidCollection, operatorId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndDeAllocateJobs(System.IAsyncResult result) {
            return base.Channel.EndDeAllocateJobs(result);
        }
        
        private System.IAsyncResult OnBeginDeAllocateJobs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection = ((System.Collections.ObjectModel.ObservableCollection<string>)(inValues[0]));
            long operatorId = ((long)(inValues[1]));
            return ((IJobDataService)(this)).BeginDeAllocateJobs(jobGuidCollection, operatorId, callback, asyncState);
        }
        
        private object[] OnEndDeAllocateJobs(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndDeAllocateJobs(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeAllocateJobsCompleted(object state) {
            if ((this.DeAllocateJobsCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.DeAllocateJobsCompleted(this, new DeAllocateJobsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeAllocateJobsAsync(System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId) {
            this.DeAllocateJobsAsync(jobGuidCollection, operatorId, null);
        }
        
        /// <remarks/>
        public void DeAllocateJobsAsync(System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, object userState) {
            if ((this.onBeginDeAllocateJobsDelegate == null)) {
                this.onBeginDeAllocateJobsDelegate = new BeginOperationDelegate(this.OnBeginDeAllocateJobs);
            }
            if ((this.onEndDeAllocateJobsDelegate == null)) {
                this.onEndDeAllocateJobsDelegate = new EndOperationDelegate(this.OnEndDeAllocateJobs);
            }
            if ((this.onDeAllocateJobsCompletedDelegate == null)) {
                this.onDeAllocateJobsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeAllocateJobsCompleted);
            }
            base.InvokeAsync(this.onBeginDeAllocateJobsDelegate, new object[] {
                        jobGuidCollection,
                        operatorId}, this.onEndDeAllocateJobsDelegate, this.onDeAllocateJobsCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchJobStatusesForDriver(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchJobStatusesForDriver(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchJobStatusesForDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchJobStatusesForDriver(result);
        }
        
        private System.IAsyncResult OnBeginFetchJobStatusesForDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchJobStatusesForDriver(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchJobStatusesForDriver(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchJobStatusesForDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchJobStatusesForDriverCompleted(object state) {
            if ((this.FetchJobStatusesForDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchJobStatusesForDriverCompleted(this, new FetchJobStatusesForDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchJobStatusesForDriverAsync(int companyId) {
            this.FetchJobStatusesForDriverAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchJobStatusesForDriverAsync(int companyId, object userState) {
            if ((this.onBeginFetchJobStatusesForDriverDelegate == null)) {
                this.onBeginFetchJobStatusesForDriverDelegate = new BeginOperationDelegate(this.OnBeginFetchJobStatusesForDriver);
            }
            if ((this.onEndFetchJobStatusesForDriverDelegate == null)) {
                this.onEndFetchJobStatusesForDriverDelegate = new EndOperationDelegate(this.OnEndFetchJobStatusesForDriver);
            }
            if ((this.onFetchJobStatusesForDriverCompletedDelegate == null)) {
                this.onFetchJobStatusesForDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchJobStatusesForDriverCompleted);
            }
            base.InvokeAsync(this.onBeginFetchJobStatusesForDriverDelegate, new object[] {
                        companyId}, this.onEndFetchJobStatusesForDriverDelegate, this.onFetchJobStatusesForDriverCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchNonConformanceForDriver(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchNonConformanceForDriver(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchNonConformanceForDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchNonConformanceForDriver(result);
        }
        
        private System.IAsyncResult OnBeginFetchNonConformanceForDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchNonConformanceForDriver(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchNonConformanceForDriver(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchNonConformanceForDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchNonConformanceForDriverCompleted(object state) {
            if ((this.FetchNonConformanceForDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchNonConformanceForDriverCompleted(this, new FetchNonConformanceForDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchNonConformanceForDriverAsync(int companyId) {
            this.FetchNonConformanceForDriverAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchNonConformanceForDriverAsync(int companyId, object userState) {
            if ((this.onBeginFetchNonConformanceForDriverDelegate == null)) {
                this.onBeginFetchNonConformanceForDriverDelegate = new BeginOperationDelegate(this.OnBeginFetchNonConformanceForDriver);
            }
            if ((this.onEndFetchNonConformanceForDriverDelegate == null)) {
                this.onEndFetchNonConformanceForDriverDelegate = new EndOperationDelegate(this.OnEndFetchNonConformanceForDriver);
            }
            if ((this.onFetchNonConformanceForDriverCompletedDelegate == null)) {
                this.onFetchNonConformanceForDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchNonConformanceForDriverCompleted);
            }
            base.InvokeAsync(this.onBeginFetchNonConformanceForDriverDelegate, new object[] {
                        companyId}, this.onEndFetchNonConformanceForDriverDelegate, this.onFetchNonConformanceForDriverCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchTrafficNonConformanceForDriver(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchTrafficNonConformanceForDriver(companyId, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchTrafficNonConformanceForDriver(System.IAsyncResult result) {
            return base.Channel.EndFetchTrafficNonConformanceForDriver(result);
        }
        
        private System.IAsyncResult OnBeginFetchTrafficNonConformanceForDriver(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            return ((IJobDataService)(this)).BeginFetchTrafficNonConformanceForDriver(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchTrafficNonConformanceForDriver(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchTrafficNonConformanceForDriver(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchTrafficNonConformanceForDriverCompleted(object state) {
            if ((this.FetchTrafficNonConformanceForDriverCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchTrafficNonConformanceForDriverCompleted(this, new FetchTrafficNonConformanceForDriverCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchTrafficNonConformanceForDriverAsync(int companyId) {
            this.FetchTrafficNonConformanceForDriverAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchTrafficNonConformanceForDriverAsync(int companyId, object userState) {
            if ((this.onBeginFetchTrafficNonConformanceForDriverDelegate == null)) {
                this.onBeginFetchTrafficNonConformanceForDriverDelegate = new BeginOperationDelegate(this.OnBeginFetchTrafficNonConformanceForDriver);
            }
            if ((this.onEndFetchTrafficNonConformanceForDriverDelegate == null)) {
                this.onEndFetchTrafficNonConformanceForDriverDelegate = new EndOperationDelegate(this.OnEndFetchTrafficNonConformanceForDriver);
            }
            if ((this.onFetchTrafficNonConformanceForDriverCompletedDelegate == null)) {
                this.onFetchTrafficNonConformanceForDriverCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchTrafficNonConformanceForDriverCompleted);
            }
            base.InvokeAsync(this.onBeginFetchTrafficNonConformanceForDriverDelegate, new object[] {
                        companyId}, this.onEndFetchTrafficNonConformanceForDriverDelegate, this.onFetchTrafficNonConformanceForDriverCompletedDelegate, userState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverDailyLoadCollection(int companyId, string vehicleRegistration, System.DateTime day, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDailyLoadCollection(companyId, vehicleRegistration, day, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverDailyLoadCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDailyLoadCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverDailyLoadCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            System.DateTime day = ((System.DateTime)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchDriverDailyLoadCollection(companyId, vehicleRegistration, day, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverDailyLoadCollection(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchDriverDailyLoadCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverDailyLoadCollectionCompleted(object state) {
            if ((this.FetchDriverDailyLoadCollectionCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDailyLoadCollectionCompleted(this, new FetchDriverDailyLoadCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriverDailyLoadCollectionAsync(int companyId, string vehicleRegistration, System.DateTime day) {
            this.FetchDriverDailyLoadCollectionAsync(companyId, vehicleRegistration, day, null);
        }
        
        /// <remarks/>
        public void FetchDriverDailyLoadCollectionAsync(int companyId, string vehicleRegistration, System.DateTime day, object userState) {
            if ((this.onBeginFetchDriverDailyLoadCollectionDelegate == null)) {
                this.onBeginFetchDriverDailyLoadCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverDailyLoadCollection);
            }
            if ((this.onEndFetchDriverDailyLoadCollectionDelegate == null)) {
                this.onEndFetchDriverDailyLoadCollectionDelegate = new EndOperationDelegate(this.OnEndFetchDriverDailyLoadCollection);
            }
            if ((this.onFetchDriverDailyLoadCollectionCompletedDelegate == null)) {
                this.onFetchDriverDailyLoadCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDailyLoadCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriverDailyLoadCollectionDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        day}, this.onEndFetchDriverDailyLoadCollectionDelegate, this.onFetchDriverDailyLoadCollectionCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverDailyLoadCollectionWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime day, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverDailyLoadCollectionWithLoadExtras(companyId, vehicleRegistration, day, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverDailyLoadCollectionWithLoadExtras(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverDailyLoadCollectionWithLoadExtras(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverDailyLoadCollectionWithLoadExtras(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            System.DateTime day = ((System.DateTime)(inValues[2]));
            return ((IJobDataService)(this)).BeginFetchDriverDailyLoadCollectionWithLoadExtras(companyId, vehicleRegistration, day, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverDailyLoadCollectionWithLoadExtras(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchDriverDailyLoadCollectionWithLoadExtras(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDriverDailyLoadCollectionWithLoadExtrasCompleted(object state) {
            if ((this.FetchDriverDailyLoadCollectionWithLoadExtrasCompleted != null)) {
                System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IJobDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDriverDailyLoadCollectionWithLoadExtrasCompleted(this, new FetchDriverDailyLoadCollectionWithLoadExtrasCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDriverDailyLoadCollectionWithLoadExtrasAsync(int companyId, string vehicleRegistration, System.DateTime day) {
            this.FetchDriverDailyLoadCollectionWithLoadExtrasAsync(companyId, vehicleRegistration, day, null);
        }
        
        /// <remarks/>
        public void FetchDriverDailyLoadCollectionWithLoadExtrasAsync(int companyId, string vehicleRegistration, System.DateTime day, object userState) {
            if ((this.onBeginFetchDriverDailyLoadCollectionWithLoadExtrasDelegate == null)) {
                this.onBeginFetchDriverDailyLoadCollectionWithLoadExtrasDelegate = new BeginOperationDelegate(this.OnBeginFetchDriverDailyLoadCollectionWithLoadExtras);
            }
            if ((this.onEndFetchDriverDailyLoadCollectionWithLoadExtrasDelegate == null)) {
                this.onEndFetchDriverDailyLoadCollectionWithLoadExtrasDelegate = new EndOperationDelegate(this.OnEndFetchDriverDailyLoadCollectionWithLoadExtras);
            }
            if ((this.onFetchDriverDailyLoadCollectionWithLoadExtrasCompletedDelegate == null)) {
                this.onFetchDriverDailyLoadCollectionWithLoadExtrasCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDriverDailyLoadCollectionWithLoadExtrasCompleted);
            }
            base.InvokeAsync(this.onBeginFetchDriverDailyLoadCollectionWithLoadExtrasDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        day}, this.onEndFetchDriverDailyLoadCollectionWithLoadExtrasDelegate, this.onFetchDriverDailyLoadCollectionWithLoadExtrasCompletedDelegate, userState);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IJobDataService.BeginFetchDriverLoad(int companyId, string vehicleRegistration, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDriverLoad(companyId, vehicleRegistration, day, loadReference, callback, asyncState);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string IJobDataService.EndFetchDriverLoad(System.IAsyncResult result) {
            return base.Channel.EndFetchDriverLoad(result);
        }
        
        private System.IAsyncResult OnBeginFetchDriverLoad(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            System.DateTime day = ((System.DateTime)(inValues[2]));
            string loadReference = ((string)(inValues[3]));
            return ((IJobDataService)(this)).BeginFetchDriverLoad(companyId, vehicleRegistration, day, loadReference, callback, asyncState);
        }
        
        private object[] OnEndFetchDriverLoad(System.IAsyncResult result) {
            string retVal = ((IJobDataService)(this)).EndFetchDriverLoad(result);
            return new object[] {
                    retVal};
        }
    }
}
