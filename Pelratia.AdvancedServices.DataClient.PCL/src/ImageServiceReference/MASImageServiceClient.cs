#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ImageServiceReference {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class MASImageServiceClient : System.ServiceModel.ClientBase<IMASImageService>, IMASImageService {
        
        private System.ServiceModel.ClientBase<IMASImageService>.BeginOperationDelegate onBeginFetchVehicleImageStatisticCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IMASImageService>.EndOperationDelegate onEndFetchVehicleImageStatisticCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleImageStatisticCollectionCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMASImageService>.BeginOperationDelegate onBeginFetchVehicleImageCollectionForDayDelegate;
        
        private System.ServiceModel.ClientBase<IMASImageService>.EndOperationDelegate onEndFetchVehicleImageCollectionForDayDelegate;
        
        private System.Threading.SendOrPostCallback onFetchVehicleImageCollectionForDayCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMASImageService>.BeginOperationDelegate onBeginDeleteVehicleImageDelegate;
        
        private System.ServiceModel.ClientBase<IMASImageService>.EndOperationDelegate onEndDeleteVehicleImageDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteVehicleImageCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMASImageService>.BeginOperationDelegate onBeginFetchInspectionImageCollectionDelegate;
        
        private System.ServiceModel.ClientBase<IMASImageService>.EndOperationDelegate onEndFetchInspectionImageCollectionDelegate;
        
        private System.Threading.SendOrPostCallback onFetchInspectionImageCollectionCompletedDelegate;
        
        public MASImageServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public event System.EventHandler<FetchVehicleImageStatisticCollectionCompletedEventArgs> FetchVehicleImageStatisticCollectionCompleted;
        
        public event System.EventHandler<FetchVehicleImageCollectionForDayCompletedEventArgs> FetchVehicleImageCollectionForDayCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteVehicleImageCompleted;
        
        public event System.EventHandler<FetchInspectionImageCollectionCompletedEventArgs> FetchInspectionImageCollectionCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMASImageService.BeginFetchVehicleImageStatisticCollection(Pelratia.AdvancedServices.Vehicles.VehicleImageParameters parameters, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleImageStatisticCollection(parameters, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMASImageService.EndFetchVehicleImageStatisticCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleImageStatisticCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleImageStatisticCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Vehicles.VehicleImageParameters parameters = ((Pelratia.AdvancedServices.Vehicles.VehicleImageParameters)(inValues[0]));
            return ((IMASImageService)(this)).BeginFetchVehicleImageStatisticCollection(parameters, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleImageStatisticCollection(System.IAsyncResult result) {
            string retVal = ((IMASImageService)(this)).EndFetchVehicleImageStatisticCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleImageStatisticCollectionCompleted(object state) {
            if ((this.FetchVehicleImageStatisticCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleImageStatisticCollectionCompleted(this, new FetchVehicleImageStatisticCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleImageStatisticCollectionAsync(Pelratia.AdvancedServices.Vehicles.VehicleImageParameters parameters) {
            this.FetchVehicleImageStatisticCollectionAsync(parameters, null);
        }
        
        public void FetchVehicleImageStatisticCollectionAsync(Pelratia.AdvancedServices.Vehicles.VehicleImageParameters parameters, object userState) {
            if ((this.onBeginFetchVehicleImageStatisticCollectionDelegate == null)) {
                this.onBeginFetchVehicleImageStatisticCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleImageStatisticCollection);
            }
            if ((this.onEndFetchVehicleImageStatisticCollectionDelegate == null)) {
                this.onEndFetchVehicleImageStatisticCollectionDelegate = new EndOperationDelegate(this.OnEndFetchVehicleImageStatisticCollection);
            }
            if ((this.onFetchVehicleImageStatisticCollectionCompletedDelegate == null)) {
                this.onFetchVehicleImageStatisticCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleImageStatisticCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleImageStatisticCollectionDelegate, new object[] {
                        parameters}, this.onEndFetchVehicleImageStatisticCollectionDelegate, this.onFetchVehicleImageStatisticCollectionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMASImageService.BeginFetchVehicleImageCollectionForDay(int companyId, string vehicleRegistration, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchVehicleImageCollectionForDay(companyId, vehicleRegistration, forDate, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMASImageService.EndFetchVehicleImageCollectionForDay(System.IAsyncResult result) {
            return base.Channel.EndFetchVehicleImageCollectionForDay(result);
        }
        
        private System.IAsyncResult OnBeginFetchVehicleImageCollectionForDay(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int companyId = ((int)(inValues[0]));
            string vehicleRegistration = ((string)(inValues[1]));
            System.DateTime forDate = ((System.DateTime)(inValues[2]));
            return ((IMASImageService)(this)).BeginFetchVehicleImageCollectionForDay(companyId, vehicleRegistration, forDate, callback, asyncState);
        }
        
        private object[] OnEndFetchVehicleImageCollectionForDay(System.IAsyncResult result) {
            string retVal = ((IMASImageService)(this)).EndFetchVehicleImageCollectionForDay(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchVehicleImageCollectionForDayCompleted(object state) {
            if ((this.FetchVehicleImageCollectionForDayCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchVehicleImageCollectionForDayCompleted(this, new FetchVehicleImageCollectionForDayCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchVehicleImageCollectionForDayAsync(int companyId, string vehicleRegistration, System.DateTime forDate) {
            this.FetchVehicleImageCollectionForDayAsync(companyId, vehicleRegistration, forDate, null);
        }
        
        public void FetchVehicleImageCollectionForDayAsync(int companyId, string vehicleRegistration, System.DateTime forDate, object userState) {
            if ((this.onBeginFetchVehicleImageCollectionForDayDelegate == null)) {
                this.onBeginFetchVehicleImageCollectionForDayDelegate = new BeginOperationDelegate(this.OnBeginFetchVehicleImageCollectionForDay);
            }
            if ((this.onEndFetchVehicleImageCollectionForDayDelegate == null)) {
                this.onEndFetchVehicleImageCollectionForDayDelegate = new EndOperationDelegate(this.OnEndFetchVehicleImageCollectionForDay);
            }
            if ((this.onFetchVehicleImageCollectionForDayCompletedDelegate == null)) {
                this.onFetchVehicleImageCollectionForDayCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchVehicleImageCollectionForDayCompleted);
            }
            base.InvokeAsync(this.onBeginFetchVehicleImageCollectionForDayDelegate, new object[] {
                        companyId,
                        vehicleRegistration,
                        forDate}, this.onEndFetchVehicleImageCollectionForDayDelegate, this.onFetchVehicleImageCollectionForDayCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMASImageService.BeginDeleteVehicleImage(Pelratia.AdvancedServices.Vehicles.VehicleImage vehicleImage, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteVehicleImage(vehicleImage, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IMASImageService.EndDeleteVehicleImage(System.IAsyncResult result) {
            base.Channel.EndDeleteVehicleImage(result);
        }
        
        private System.IAsyncResult OnBeginDeleteVehicleImage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            Pelratia.AdvancedServices.Vehicles.VehicleImage vehicleImage = ((Pelratia.AdvancedServices.Vehicles.VehicleImage)(inValues[0]));
            return ((IMASImageService)(this)).BeginDeleteVehicleImage(vehicleImage, callback, asyncState);
        }
        
        private object[] OnEndDeleteVehicleImage(System.IAsyncResult result) {
            ((IMASImageService)(this)).EndDeleteVehicleImage(result);
            return null;
        }
        
        private void OnDeleteVehicleImageCompleted(object state) {
            if ((this.DeleteVehicleImageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteVehicleImageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteVehicleImageAsync(Pelratia.AdvancedServices.Vehicles.VehicleImage vehicleImage) {
            this.DeleteVehicleImageAsync(vehicleImage, null);
        }
        
        public void DeleteVehicleImageAsync(Pelratia.AdvancedServices.Vehicles.VehicleImage vehicleImage, object userState) {
            if ((this.onBeginDeleteVehicleImageDelegate == null)) {
                this.onBeginDeleteVehicleImageDelegate = new BeginOperationDelegate(this.OnBeginDeleteVehicleImage);
            }
            if ((this.onEndDeleteVehicleImageDelegate == null)) {
                this.onEndDeleteVehicleImageDelegate = new EndOperationDelegate(this.OnEndDeleteVehicleImage);
            }
            if ((this.onDeleteVehicleImageCompletedDelegate == null)) {
                this.onDeleteVehicleImageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteVehicleImageCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteVehicleImageDelegate, new object[] {
                        vehicleImage}, this.onEndDeleteVehicleImageDelegate, this.onDeleteVehicleImageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMASImageService.BeginFetchInspectionImageCollection(string guid, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchInspectionImageCollection(guid, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IMASImageService.EndFetchInspectionImageCollection(System.IAsyncResult result) {
            return base.Channel.EndFetchInspectionImageCollection(result);
        }
        
        private System.IAsyncResult OnBeginFetchInspectionImageCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string guid = ((string)(inValues[0]));
            int companyId = ((int)(inValues[1]));
            return ((IMASImageService)(this)).BeginFetchInspectionImageCollection(guid, companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchInspectionImageCollection(System.IAsyncResult result) {
            string retVal = ((IMASImageService)(this)).EndFetchInspectionImageCollection(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchInspectionImageCollectionCompleted(object state) {
            if ((this.FetchInspectionImageCollectionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.FetchInspectionImageCollectionCompleted(this, new FetchInspectionImageCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchInspectionImageCollectionAsync(string guid, int companyId) {
            this.FetchInspectionImageCollectionAsync(guid, companyId, null);
        }
        
        public void FetchInspectionImageCollectionAsync(string guid, int companyId, object userState) {
            if ((this.onBeginFetchInspectionImageCollectionDelegate == null)) {
                this.onBeginFetchInspectionImageCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchInspectionImageCollection);
            }
            if ((this.onEndFetchInspectionImageCollectionDelegate == null)) {
                this.onEndFetchInspectionImageCollectionDelegate = new EndOperationDelegate(this.OnEndFetchInspectionImageCollection);
            }
            if ((this.onFetchInspectionImageCollectionCompletedDelegate == null)) {
                this.onFetchInspectionImageCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchInspectionImageCollectionCompleted);
            }
            base.InvokeAsync(this.onBeginFetchInspectionImageCollectionDelegate, new object[] {
                        guid,
                        companyId}, this.onEndFetchInspectionImageCollectionDelegate, this.onFetchInspectionImageCollectionCompletedDelegate, userState);
        }
        
        protected override IMASImageService CreateChannel() {
            return new MASImageServiceClientChannel(this);
        }
        
        private class MASImageServiceClientChannel : ChannelBase<IMASImageService>, IMASImageService {
            
            public MASImageServiceClientChannel(System.ServiceModel.ClientBase<IMASImageService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginFetchVehicleImageStatisticCollection(Pelratia.AdvancedServices.Vehicles.VehicleImageParameters parameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = parameters;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleImageStatisticCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleImageStatisticCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleImageStatisticCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchVehicleImageCollectionForDay(int companyId, string vehicleRegistration, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = forDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleImageCollectionForDay", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleImageCollectionForDay(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleImageCollectionForDay", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteVehicleImage(Pelratia.AdvancedServices.Vehicles.VehicleImage vehicleImage, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vehicleImage;
                System.IAsyncResult _result = base.BeginInvoke("DeleteVehicleImage", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteVehicleImage(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteVehicleImage", _args, result);
            }
            
            public System.IAsyncResult BeginFetchInspectionImageCollection(string guid, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = guid;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchInspectionImageCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchInspectionImageCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchInspectionImageCollection", _args, result)));
                return _result;
            }
            
        }
    }
}
