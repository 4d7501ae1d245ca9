namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    /// <remarks/>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <remarks/>
        public void DeleteMapMenuTemplateAsync(Pelratia.AdvancedServices.Settings.MapMenuTemplate template, object userState) {
            // Each of the three delegates is created on first use and cached in a field, so later
            // calls on this client reuse the same instances. If two threads race here and both
            // assign, no harm follows, because every copy targets the same method.
            if ((this.onBeginDeleteMapMenuTemplateDelegate == null)) {
                this.onBeginDeleteMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteMapMenuTemplate);
            }
            if ((this.onEndDeleteMapMenuTemplateDelegate == null)) {
                this.onEndDeleteMapMenuTemplateDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteMapMenuTemplate);
            }
            if ((this.onDeleteMapMenuTemplateCompletedDelegate == null)) {
                // This is a SendOrPostCallback because InvokeAsync posts it through an
                // AsyncOperation, which uses the SynchronizationContext captured when the call
                // starts. Completed handlers therefore run on the caller's context, such as a UI
                // thread, not on the thread that finished the I/O.
                this.onDeleteMapMenuTemplateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMapMenuTemplateCompleted);
            }
            // The argument array is the contract with the begin handler, which reads it by index.
            // The template goes in slot 0.
            base.InvokeAsync(this.onBeginDeleteMapMenuTemplateDelegate, new object[] {
                        template}, this.onEndDeleteMapMenuTemplateDelegate, this.onDeleteMapMenuTemplateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The attribute hides this member from IntelliSense, and the implementation is explicit,
        /// so the Begin/End pair is reachable only through an IDataService reference. Ordinary
        /// callers use the event-based Async methods instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMapMenuTemplateFields(System.AsyncCallback callback, object asyncState) {
            // Each Begin must be matched by one End on the same IAsyncResult. On the event-based
            // path, InvokeAsync makes that pairing itself.
            return base.Channel.BeginFetchMapMenuTemplateFields(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMapMenuTemplateFields(System.IAsyncResult result) {
            // Errors from the remote call are thrown when End is called. On the event-based path
            // InvokeAsync catches them and hands them on as Error.
            return base.Channel.EndFetchMapMenuTemplateFields(result);
        }
        
        /// <summary>
        /// inValues is ignored because this operation takes no parameters, and
        /// FetchMapMenuTemplateFieldsAsync passes null for it.
        /// </summary>
        private System.IAsyncResult OnBeginFetchMapMenuTemplateFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((IDataService)(this)).BeginFetchMapMenuTemplateFields(callback, asyncState);
        }
        
        /// <summary>
        /// The single string result goes into slot 0. The completed-event args read the value back
        /// from e.Results, so the return value must stay in that slot.
        /// </summary>
        private object[] OnEndFetchMapMenuTemplateFields(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMapMenuTemplateFields(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no subscriber the outcome is dropped silently, including any error, because nothing
        /// else reads it.
        /// </summary>
        private void OnFetchMapMenuTemplateFieldsCompleted(object state) {
            if ((this.FetchMapMenuTemplateFieldsCompleted != null)) {
                // The cast holds because InvokeAsync passes its own InvokeAsyncCompletedEventArgs
                // as the state for the callback.
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // When the remote call failed, the exception is in e.Error and e.Results is null,
                // because the end handler threw before building its array. Error, Cancelled and
                // UserState are forwarded unchanged.
                this.FetchMapMenuTemplateFieldsCompleted(this, new FetchMapMenuTemplateFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMapMenuTemplateFieldsAsync() {
            // This overload passes a null userState, so handlers cannot tell overlapping calls of
            // this operation apart by UserState.
            this.FetchMapMenuTemplateFieldsAsync(null);
        }
        
        /// <remarks/>
        public void FetchMapMenuTemplateFieldsAsync(object userState) {
            if ((this.onBeginFetchMapMenuTemplateFieldsDelegate == null)) {
                this.onBeginFetchMapMenuTemplateFieldsDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplateFields);
            }
            if ((this.onEndFetchMapMenuTemplateFieldsDelegate == null)) {
                this.onEndFetchMapMenuTemplateFieldsDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplateFields);
            }
            if ((this.onFetchMapMenuTemplateFieldsCompletedDelegate == null)) {
                this.onFetchMapMenuTemplateFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplateFieldsCompleted);
            }
            // The argument array is null because the begin handler reads nothing from it.
            base.InvokeAsync(this.onBeginFetchMapMenuTemplateFieldsDelegate, null, this.onEndFetchMapMenuTemplateFieldsDelegate, this.onFetchMapMenuTemplateFieldsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchMapMenuTemplateFieldsByType(Pelratia.AdvancedServices.Settings.MapMenuTemplateType type, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchMapMenuTemplateFieldsByType(type, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchMapMenuTemplateFieldsByType(System.IAsyncResult result) {
            return base.Channel.EndFetchMapMenuTemplateFieldsByType(result);
        }
        
        private System.IAsyncResult OnBeginFetchMapMenuTemplateFieldsByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The enum is unboxed from slot 0, where FetchMapMenuTemplateFieldsByTypeAsync packs
            // it. Changing the parameter type on only one side makes this cast throw
            // InvalidCastException.
            Pelratia.AdvancedServices.Settings.MapMenuTemplateType type = ((Pelratia.AdvancedServices.Settings.MapMenuTemplateType)(inValues[0]));
            return ((IDataService)(this)).BeginFetchMapMenuTemplateFieldsByType(type, callback, asyncState);
        }
        
        private object[] OnEndFetchMapMenuTemplateFieldsByType(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchMapMenuTemplateFieldsByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Without a subscriber the fetched string and any error are lost.
        /// </summary>
        private void OnFetchMapMenuTemplateFieldsByTypeCompleted(object state) {
            if ((this.FetchMapMenuTemplateFieldsByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchMapMenuTemplateFieldsByTypeCompleted(this, new FetchMapMenuTemplateFieldsByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchMapMenuTemplateFieldsByTypeAsync(Pelratia.AdvancedServices.Settings.MapMenuTemplateType type) {
            // This overload passes a null userState, like the other short overloads.
            this.FetchMapMenuTemplateFieldsByTypeAsync(type, null);
        }
        
        /// <remarks/>
        public void FetchMapMenuTemplateFieldsByTypeAsync(Pelratia.AdvancedServices.Settings.MapMenuTemplateType type, object userState) {
            if ((this.onBeginFetchMapMenuTemplateFieldsByTypeDelegate == null)) {
                this.onBeginFetchMapMenuTemplateFieldsByTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchMapMenuTemplateFieldsByType);
            }
            if ((this.onEndFetchMapMenuTemplateFieldsByTypeDelegate == null)) {
                this.onEndFetchMapMenuTemplateFieldsByTypeDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchMapMenuTemplateFieldsByType);
            }
            if ((this.onFetchMapMenuTemplateFieldsByTypeCompletedDelegate == null)) {
                this.onFetchMapMenuTemplateFieldsByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchMapMenuTemplateFieldsByTypeCompleted);
            }
            // type must stay at index 0 to match OnBeginFetchMapMenuTemplateFieldsByType.
            base.InvokeAsync(this.onBeginFetchMapMenuTemplateFieldsByTypeDelegate, new object[] {
                        type}, this.onEndFetchMapMenuTemplateFieldsByTypeDelegate, this.onFetchMapMenuTemplateFieldsByTypeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDisplayMenu(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenu(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDisplayMenu(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenu(result);
        }
        
        private System.IAsyncResult OnBeginFetchDisplayMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The unbox needs the exact boxed type. For example, a boxed int 5 in this slot throws
            // InvalidCastException even though 5 fits in a long. FetchDisplayMenuAsync always
            // boxes its long id, so the cast holds on that path.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDisplayMenu(id, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayMenu(System.IAsyncResult result) {
            // Slot 0 of the returned array carries the fetched string to
            // FetchDisplayMenuCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndFetchDisplayMenu(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDisplayMenuCompleted(object state) {
            if ((this.FetchDisplayMenuCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuCompleted(this, new FetchDisplayMenuCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDisplayMenuAsync(long id) {
            this.FetchDisplayMenuAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchDisplayMenuAsync(long id, object userState) {
            if ((this.onBeginFetchDisplayMenuDelegate == null)) {
                this.onBeginFetchDisplayMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenu);
            }
            if ((this.onEndFetchDisplayMenuDelegate == null)) {
                this.onEndFetchDisplayMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenu);
            }
            if ((this.onFetchDisplayMenuCompletedDelegate == null)) {
                this.onFetchDisplayMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuCompleted);
            }
            // id is boxed as a long, which is the only type the unbox in OnBeginFetchDisplayMenu
            // accepts.
            base.InvokeAsync(this.onBeginFetchDisplayMenuDelegate, new object[] {
                        id}, this.onEndFetchDisplayMenuDelegate, this.onFetchDisplayMenuCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveDisplayMenu(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveDisplayMenu(displayMenu, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndSaveDisplayMenu(System.IAsyncResult result) {
            base.Channel.EndSaveDisplayMenu(result);
        }
        
        private System.IAsyncResult OnBeginSaveDisplayMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference cast, so a null displayMenu passes through it without error.
            Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu = ((Pelratia.AdvancedServices.Settings.DisplayMenu)(inValues[0]));
            return ((IDataService)(this)).BeginSaveDisplayMenu(displayMenu, callback, asyncState);
        }
        
        /// <summary>
        /// The operation returns nothing, so there are no results to pass on.
        /// OnSaveDisplayMenuCompleted raises plain AsyncCompletedEventArgs and never reads
        /// e.Results.
        /// </summary>
        private object[] OnEndSaveDisplayMenu(System.IAsyncResult result) {
            ((IDataService)(this)).EndSaveDisplayMenu(result);
            return null;
        }
        
        private void OnSaveDisplayMenuCompleted(object state) {
            if ((this.SaveDisplayMenuCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Only error, cancellation and user state reach subscribers, so success is
                // signalled by Error being null and Cancelled being false.
                this.SaveDisplayMenuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveDisplayMenuAsync(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu) {
            this.SaveDisplayMenuAsync(displayMenu, null);
        }
        
        /// <remarks/>
        public void SaveDisplayMenuAsync(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu, object userState) {
            if ((this.onBeginSaveDisplayMenuDelegate == null)) {
                this.onBeginSaveDisplayMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginSaveDisplayMenu);
            }
            if ((this.onEndSaveDisplayMenuDelegate == null)) {
                this.onEndSaveDisplayMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndSaveDisplayMenu);
            }
            if ((this.onSaveDisplayMenuCompletedDelegate == null)) {
                this.onSaveDisplayMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveDisplayMenuCompleted);
            }
            // displayMenu is placed at index 0, where OnBeginSaveDisplayMenu reads it.
            base.InvokeAsync(this.onBeginSaveDisplayMenuDelegate, new object[] {
                        displayMenu}, this.onEndSaveDisplayMenuDelegate, this.onSaveDisplayMenuCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginDeleteDisplayMenu(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteDisplayMenu(displayMenu, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void IDataService.EndDeleteDisplayMenu(System.IAsyncResult result) {
            base.Channel.EndDeleteDisplayMenu(result);
        }
        
        private System.IAsyncResult OnBeginDeleteDisplayMenu(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This is a reference cast, so a null displayMenu passes through it without error.
            Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu = ((Pelratia.AdvancedServices.Settings.DisplayMenu)(inValues[0]));
            return ((IDataService)(this)).BeginDeleteDisplayMenu(displayMenu, callback, asyncState);
        }
        
        /// <summary>
        /// The operation has no return value, so e.Results stays null. OnDeleteDisplayMenuCompleted
        /// does not read it.
        /// </summary>
        private object[] OnEndDeleteDisplayMenu(System.IAsyncResult result) {
            ((IDataService)(this)).EndDeleteDisplayMenu(result);
            return null;
        }
        
        private void OnDeleteDisplayMenuCompleted(object state) {
            if ((this.DeleteDisplayMenuCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers learn that the delete succeeded only from Error being null and
                // Cancelled being false.
                this.DeleteDisplayMenuCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteDisplayMenuAsync(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu) {
            this.DeleteDisplayMenuAsync(displayMenu, null);
        }
        
        /// <remarks/>
        public void DeleteDisplayMenuAsync(Pelratia.AdvancedServices.Settings.DisplayMenu displayMenu, object userState) {
            if ((this.onBeginDeleteDisplayMenuDelegate == null)) {
                this.onBeginDeleteDisplayMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginDeleteDisplayMenu);
            }
            if ((this.onEndDeleteDisplayMenuDelegate == null)) {
                this.onEndDeleteDisplayMenuDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndDeleteDisplayMenu);
            }
            if ((this.onDeleteDisplayMenuCompletedDelegate == null)) {
                this.onDeleteDisplayMenuCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteDisplayMenuCompleted);
            }
            // displayMenu is placed at index 0, where OnBeginDeleteDisplayMenu reads it.
            base.InvokeAsync(this.onBeginDeleteDisplayMenuDelegate, new object[] {
                        displayMenu}, this.onEndDeleteDisplayMenuDelegate, this.onDeleteDisplayMenuCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDisplayMenus(int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenus(companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDisplayMenus(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenus(result);
        }
        
        private System.IAsyncResult OnBeginFetchDisplayMenus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId is unboxed as int, matching the int that FetchDisplayMenusAsync packs. A
            // boxed long in this slot would throw here.
            int companyId = ((int)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDisplayMenus(companyId, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayMenus(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDisplayMenus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDisplayMenusCompleted(object state) {
            if ((this.FetchDisplayMenusCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenusCompleted(this, new FetchDisplayMenusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDisplayMenusAsync(int companyId) {
            this.FetchDisplayMenusAsync(companyId, null);
        }
        
        /// <remarks/>
        public void FetchDisplayMenusAsync(int companyId, object userState) {
            if ((this.onBeginFetchDisplayMenusDelegate == null)) {
                this.onBeginFetchDisplayMenusDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenus);
            }
            if ((this.onEndFetchDisplayMenusDelegate == null)) {
                this.onEndFetchDisplayMenusDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenus);
            }
            if ((this.onFetchDisplayMenusCompletedDelegate == null)) {
                this.onFetchDisplayMenusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenusCompleted);
            }
            // companyId is boxed as int to match the unbox in OnBeginFetchDisplayMenus.
            base.InvokeAsync(this.onBeginFetchDisplayMenusDelegate, new object[] {
                        companyId}, this.onEndFetchDisplayMenusDelegate, this.onFetchDisplayMenusCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDisplayMenusByHeader(long headerId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenusByHeader(headerId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDisplayMenusByHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenusByHeader(result);
        }
        
        private System.IAsyncResult OnBeginFetchDisplayMenusByHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // headerId is unboxed as long. FetchDisplayMenusByHeaderAsync boxes a long, so the
            // types match.
            long headerId = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDisplayMenusByHeader(headerId, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayMenusByHeader(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDisplayMenusByHeader(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDisplayMenusByHeaderCompleted(object state) {
            if ((this.FetchDisplayMenusByHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenusByHeaderCompleted(this, new FetchDisplayMenusByHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDisplayMenusByHeaderAsync(long headerId) {
            this.FetchDisplayMenusByHeaderAsync(headerId, null);
        }
        
        /// <remarks/>
        public void FetchDisplayMenusByHeaderAsync(long headerId, object userState) {
            if ((this.onBeginFetchDisplayMenusByHeaderDelegate == null)) {
                this.onBeginFetchDisplayMenusByHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenusByHeader);
            }
            if ((this.onEndFetchDisplayMenusByHeaderDelegate == null)) {
                this.onEndFetchDisplayMenusByHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenusByHeader);
            }
            if ((this.onFetchDisplayMenusByHeaderCompletedDelegate == null)) {
                this.onFetchDisplayMenusByHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenusByHeaderCompleted);
            }
            // headerId is placed at index 0 as a long, the type OnBeginFetchDisplayMenusByHeader
            // unboxes.
            base.InvokeAsync(this.onBeginFetchDisplayMenusByHeaderDelegate, new object[] {
                        headerId}, this.onEndFetchDisplayMenusByHeaderDelegate, this.onFetchDisplayMenusByHeaderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDisplayMenusByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenusByMenuName(companyId, menuName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDisplayMenusByMenuName(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenusByMenuName(result);
        }
        
        private System.IAsyncResult OnBeginFetchDisplayMenusByMenuName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array holds two arguments: companyId at index 0 and menuName at index 1, the
            // order FetchDisplayMenusByMenuNameAsync builds it in. If one side's order changes
            // alone, this int unbox throws InvalidCastException when a string sits at index 0.
            int companyId = ((int)(inValues[0]));
            // This is a reference cast, so a null menuName passes it without error.
            string menuName = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDisplayMenusByMenuName(companyId, menuName, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayMenusByMenuName(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDisplayMenusByMenuName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDisplayMenusByMenuNameCompleted(object state) {
            if ((this.FetchDisplayMenusByMenuNameCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenusByMenuNameCompleted(this, new FetchDisplayMenusByMenuNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDisplayMenusByMenuNameAsync(int companyId, string menuName) {
            this.FetchDisplayMenusByMenuNameAsync(companyId, menuName, null);
        }
        
        /// <remarks/>
        public void FetchDisplayMenusByMenuNameAsync(int companyId, string menuName, object userState) {
            if ((this.onBeginFetchDisplayMenusByMenuNameDelegate == null)) {
                this.onBeginFetchDisplayMenusByMenuNameDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenusByMenuName);
            }
            if ((this.onEndFetchDisplayMenusByMenuNameDelegate == null)) {
                this.onEndFetchDisplayMenusByMenuNameDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenusByMenuName);
            }
            if ((this.onFetchDisplayMenusByMenuNameCompletedDelegate == null)) {
                this.onFetchDisplayMenusByMenuNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenusByMenuNameCompleted);
            }
            // The order companyId then menuName must match the indexes
            // OnBeginFetchDisplayMenusByMenuName reads. companyId is boxed as int here, and that
            // must stay int for the unbox there to succeed.
            base.InvokeAsync(this.onBeginFetchDisplayMenusByMenuNameDelegate, new object[] {
                        companyId,
                        menuName}, this.onEndFetchDisplayMenusByMenuNameDelegate, this.onFetchDisplayMenusByMenuNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDisplayMenuHeader(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuHeader(id, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDisplayMenuHeader(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuHeader(result);
        }
        
        private System.IAsyncResult OnBeginFetchDisplayMenuHeader(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // id is unboxed as long, matching the long that FetchDisplayMenuHeaderAsync packs at
            // index 0.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchDisplayMenuHeader(id, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayMenuHeader(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDisplayMenuHeader(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDisplayMenuHeaderCompleted(object state) {
            if ((this.FetchDisplayMenuHeaderCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuHeaderCompleted(this, new FetchDisplayMenuHeaderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDisplayMenuHeaderAsync(long id) {
            this.FetchDisplayMenuHeaderAsync(id, null);
        }
        
        /// <remarks/>
        public void FetchDisplayMenuHeaderAsync(long id, object userState) {
            if ((this.onBeginFetchDisplayMenuHeaderDelegate == null)) {
                this.onBeginFetchDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(this.OnBeginFetchDisplayMenuHeader);
            }
            if ((this.onEndFetchDisplayMenuHeaderDelegate == null)) {
                this.onEndFetchDisplayMenuHeaderDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(this.OnEndFetchDisplayMenuHeader);
            }
            if ((this.onFetchDisplayMenuHeaderCompletedDelegate == null)) {
                this.onFetchDisplayMenuHeaderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchDisplayMenuHeaderCompleted);
            }
            // id is boxed as long for OnBeginFetchDisplayMenuHeader.
            base.InvokeAsync(this.onBeginFetchDisplayMenuHeaderDelegate, new object[] {
                        id}, this.onEndFetchDisplayMenuHeaderDelegate, this.onFetchDisplayMenuHeaderCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchDisplayMenuHeaderByMenuName(int companyId, string menuName, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchDisplayMenuHeaderByMenuName(companyId, menuName, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchDisplayMenuHeaderByMenuName(System.IAsyncResult result) {
            return base.Channel.EndFetchDisplayMenuHeaderByMenuName(result);
        }
        
        private System.IAsyncResult OnBeginFetchDisplayMenuHeaderByMenuName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // companyId at index 0 and menuName at index 1 must follow the same order as the array
            // built by the Async method for this operation.
            int companyId = ((int)(inValues[0]));
            // This is a reference cast, so a null menuName passes it without error.
            string menuName = ((string)(inValues[1]));
            return ((IDataService)(this)).BeginFetchDisplayMenuHeaderByMenuName(companyId, menuName, callback, asyncState);
        }
        
        private object[] OnEndFetchDisplayMenuHeaderByMenuName(System.IAsyncResult result) {
            string retVal = ((IDataService)(this)).EndFetchDisplayMenuHeaderByMenuName(result);
            return new object[] {
                    retVal};
        }
        
        private void OnFetchDisplayMenuHeaderByMenuNameCompleted(object state) {
            if ((this.FetchDisplayMenuHeaderByMenuNameCompleted != null)) {
                System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IDataService>.InvokeAsyncCompletedEventArgs)(state));
                this.FetchDisplayMenuHeaderByMenuNameCompleted(this, new FetchDisplayMenuHeaderByMenuNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void FetchDisplayMenuHeaderByMenuNameAsync(int companyId, string menuName) {
            // This overload passes a null userState, like the other short overloads.
            this.FetchDisplayMenuHeaderByMenuNameAsync(companyId, menuName, null);
        }
    }
}
#pragma warning restore 1591
