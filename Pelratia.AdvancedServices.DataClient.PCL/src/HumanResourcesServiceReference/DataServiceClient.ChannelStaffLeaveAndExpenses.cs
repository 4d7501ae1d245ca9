#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.HumanResourcesServiceReference {
    /// <summary>
    /// Represents a proxy for the managed service.
    /// </summary>
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        /// <summary>
        /// Starts a close without blocking the caller. InvokeAsync runs the begin delegate, then
        /// the end delegate once the operation finishes, and finally posts the completed callback
        /// carrying userState.
        /// </summary>
        public void CloseAsync(object userState) {
            // Each of the three delegates is built only on the first call and reused on every
            // later call, so repeated closes don't allocate new delegates. The checks are
            // independent, so any field found null is rebuilt on its own without touching the
            // others.
            if ((onBeginCloseDelegate == null)) {
                onBeginCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.BeginOperationDelegate(OnBeginClose);
            }
            if ((onEndCloseDelegate == null)) {
                onEndCloseDelegate = new System.ServiceModel.ClientBase<IDataService>.EndOperationDelegate(OnEndClose);
            }
            // The completed callback is a SendOrPostCallback, so InvokeAsync can post it through
            // the synchronization context captured at the call. Handlers can then run on the
            // caller's context rather than on an I/O thread.
            if ((onCloseCompletedDelegate == null)) {
                onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(OnCloseCompleted);
            }
            // Null is passed as the input values because closing takes no arguments. userState
            // goes through unchanged to the completion callback, which lets a caller tell this
            // close apart from other outstanding asynchronous calls that were started with
            // different state objects.
            base.InvokeAsync(onBeginCloseDelegate, null, onEndCloseDelegate, onCloseCompletedDelegate, userState);
        }

        /// <summary>
        /// ClientBase calls this whenever it needs a channel. Returning the nested ChannelBase
        /// subclass sends every IDataService call through the hand-written Begin/End methods below,
        /// instead of through a proxy built by the channel factory.
        /// </summary>
        protected override IDataService CreateChannel() {
            return new DataServiceClientChannel(this);
        }

        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// Passing the owning client to ChannelBase ties this channel to that client, so each
            /// BeginInvoke and EndInvoke below runs over the client's configured endpoint. The body
            /// has no state of its own to set up.
            /// </summary>
            public DataServiceClientChannel(System.ServiceModel.ClientBase<IDataService> client) : 
                    base(client) {
            }

            /// <summary>
            /// Sends the FetchExpenseDescriptionCollection request scoped to one company and
            /// returns at once. The operation name string is matched against the contract at run
            /// time, so a misspelling compiles cleanly but fails only when the call is made.
            /// </summary>
            public System.IAsyncResult BeginFetchExpenseDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's input count: one slot here, for
                // companyId alone. The int is boxed as it is stored.
                object[] _args = new object[1];
                _args[0] = companyId;
                // BeginInvoke returns as soon as the request is started. callback runs when the
                // reply arrives, and asyncState comes back as the AsyncState of the returned
                // IAsyncResult, so a caller can match replies to requests.
                System.IAsyncResult _result = base.BeginInvoke("FetchExpenseDescriptionCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the fetch started by BeginFetchExpenseDescriptionCollection; the
            /// IAsyncResult must be the one that Begin returned. If the call has not finished yet,
            /// EndInvoke waits for it, and a fault or transport failure surfaces here as an
            /// exception rather than in Begin.
            /// </summary>
            public string EndFetchExpenseDescriptionCollection(System.IAsyncResult result) {
                // The empty array receives out and ref values from the reply. This operation has
                // none, so no slots are needed, and the same holds for every End method in this
                // class.
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast to string. What the string holds
                // is left to the caller to interpret.
                string _result = ((string)(base.EndInvoke("FetchExpenseDescriptionCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one expense description by company and id. Two slots are needed: companyId
            /// at index 0 and id at index 1.
            /// </summary>
            public System.IAsyncResult BeginFetchExpenseDescription(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                // Slot order must follow the contract's parameter order, because the channel maps
                // the array to the message positionally. Swapping the two lines below would send
                // the id as the company and the company as the id.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchExpenseDescription", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The same name string is passed to EndInvoke as to BeginInvoke, so the reply is
            /// decoded against the matching operation.
            /// </summary>
            public string EndFetchExpenseDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchExpenseDescription", _args, result)));
                return _result;
            }

            /// <summary>
            /// Saves an expense description for a company. The instance reference is placed in the
            /// array as is and is serialized only when the message is built, so changes made to it
            /// between this call and the send may or may not be included.
            /// </summary>
            public System.IAsyncResult BeginSaveExpenseDescription(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveExpenseDescription", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the service's string reply for the save, cast from the object that EndInvoke
            /// yields.
            /// </summary>
            public string EndSaveExpenseDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveExpenseDescription", _args, result)));
                return _result;
            }

            /// <summary>
            /// Requests deletion of an expense description. The whole instance is sent rather than
            /// just an id, so the service receives every field the caller holds.
            /// </summary>
            public System.IAsyncResult BeginDeleteExpenseDescription(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseDescription instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteExpenseDescription", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Even though the operation returns nothing, this must still be called with the Begin
            /// result. It is the only point where a fault from the delete is raised to the caller.
            /// </summary>
            public void EndDeleteExpenseDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteExpenseDescription", _args, result);
            }

            /// <summary>
            /// Fetches every leave description for a company. The layout is the same as the
            /// expense-description collection call: one slot holding companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchLeaveDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLeaveDescriptionCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the leave description collection fetch and returns the reply cast to
            /// string.
            /// </summary>
            public string EndFetchLeaveDescriptionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLeaveDescriptionCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one leave description; companyId goes to slot 0 and id to slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchLeaveDescription(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLeaveDescription", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchLeaveDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLeaveDescription", _args, result)));
                return _result;
            }

            /// <summary>
            /// Saves a leave description; companyId goes to slot 0 and the instance to slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveLeaveDescription(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveLeaveDescription", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveLeaveDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLeaveDescription", _args, result)));
                return _result;
            }

            /// <summary>
            /// Deletes a leave description. The instance travels in slot 1, and the matching End
            /// method returns nothing.
            /// </summary>
            public System.IAsyncResult BeginDeleteLeaveDescription(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveDescription instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLeaveDescription", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Call this to observe the outcome of the delete; an exception here means the service
            /// call did not complete normally.
            /// </summary>
            public void EndDeleteLeaveDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLeaveDescription", _args, result);
            }

            /// <summary>
            /// Fetches the staff collection for a company, with companyId as the only argument.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchStaffCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches a single staff record by company and id.
            /// </summary>
            public System.IAsyncResult BeginFetchStaff(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaff", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchStaff(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaff", _args, result)));
                return _result;
            }

            /// <summary>
            /// Asks the service whether a staff code is unique within a company. The id is sent
            /// alongside the code in slot 1, with the code in slot 2. A null code is stored as a
            /// null slot and sent as is.
            /// </summary>
            public System.IAsyncResult BeginValidateStaffCodeUnique(int companyId, long id, string code, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = id;
                _args[2] = code;
                System.IAsyncResult _result = base.BeginInvoke("ValidateStaffCodeUnique", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unboxes the reply to bool. The cast succeeds only if EndInvoke hands back a boxed
            /// bool; any other type throws InvalidCastException here.
            /// </summary>
            public bool EndValidateStaffCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateStaffCodeUnique", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same three-slot layout as the staff code check, with the email address in slot 2 in
            /// place of the code.
            /// </summary>
            public System.IAsyncResult BeginValidateStaffEmailUnique(int companyId, long id, string emailAddress, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = id;
                _args[2] = emailAddress;
                System.IAsyncResult _result = base.BeginInvoke("ValidateStaffEmailUnique", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The reply is unboxed to bool, in the same way as EndValidateStaffCodeUnique.
            /// </summary>
            public bool EndValidateStaffEmailUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateStaffEmailUnique", _args, result)));
                return _result;
            }

            /// <summary>
            /// Saves a staff record for a company; the Staff instance goes in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveStaff(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveStaff", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the service's string reply to the staff save.
            /// </summary>
            public string EndSaveStaff(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStaff", _args, result)));
                return _result;
            }

            /// <summary>
            /// Deletes a staff record by sending the full Staff instance.
            /// </summary>
            public System.IAsyncResult BeginDeleteStaff(int companyId, Pelratia.AdvancedServices.HumanResources.Staff instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStaff", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Raises any fault from the staff delete; there is no return value.
            /// </summary>
            public void EndDeleteStaff(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStaff", _args, result);
            }

            /// <summary>
            /// Sends one allowance together with a list of staff ids in a single call. For example,
            /// ids {4, 9} and one allowance make a three-slot array: company, then the collection,
            /// then the allowance.
            /// </summary>
            public System.IAsyncResult BeginAddStaffLeaveAllowanceForRangeOfStaff(int companyId, System.Collections.ObjectModel.ObservableCollection<long> staffIdCollection, Pelratia.AdvancedServices.HumanResources.StaffLeaveAllowance staffLeaveAllowance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                // The ObservableCollection is stored by reference and serialized as a sequence of
                // longs when the request is sent; an empty collection is still sent as an
                // argument.
                _args[1] = staffIdCollection;
                _args[2] = staffLeaveAllowance;
                System.IAsyncResult _result = base.BeginInvoke("AddStaffLeaveAllowanceForRangeOfStaff", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the string reply for the bulk allowance add.
            /// </summary>
            public string EndAddStaffLeaveAllowanceForRangeOfStaff(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AddStaffLeaveAllowanceForRangeOfStaff", _args, result)));
                return _result;
            }

            /// <summary>
            /// Requests the licence count for a company. The End method returns it as a string, not
            /// a number, so the caller must parse it if a count is needed.
            /// </summary>
            public System.IAsyncResult BeginCountLicences(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("CountLicences", _args, callback, asyncState);
                return _result;
            }

            public string EndCountLicences(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CountLicences", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a Staff instance for the given company; the matching End method returns
            /// nothing.
            /// </summary>
            public System.IAsyncResult BeginPushStaffToStaffDevices(int companyId, Pelratia.AdvancedServices.HumanResources.Staff staff, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = staff;
                System.IAsyncResult _result = base.BeginInvoke("PushStaffToStaffDevices", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the push and surfaces any fault from it.
            /// </summary>
            public void EndPushStaffToStaffDevices(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PushStaffToStaffDevices", _args, result);
            }

            /// <summary>
            /// Fetches the timesheet activity collection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchTimesheetActivityCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimesheetActivityCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchTimesheetActivityCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimesheetActivityCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one timesheet activity; companyId goes to slot 0 and id to slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchTimesheetActivity(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimesheetActivity", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchTimesheetActivity(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimesheetActivity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Saves a timesheet activity; the instance goes in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveTimesheetActivity(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveTimesheetActivity", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveTimesheetActivity(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTimesheetActivity", _args, result)));
                return _result;
            }

            /// <summary>
            /// Deletes a timesheet activity by sending the whole instance.
            /// </summary>
            public System.IAsyncResult BeginDeleteTimesheetActivity(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivity instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTimesheetActivity", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the timesheet activity delete; returns nothing.
            /// </summary>
            public void EndDeleteTimesheetActivity(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTimesheetActivity", _args, result);
            }

            /// <summary>
            /// Fetches the timesheet activity group collection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchTimesheetActivityGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimesheetActivityGroupCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchTimesheetActivityGroupCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimesheetActivityGroupCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one timesheet activity group by company and id.
            /// </summary>
            public System.IAsyncResult BeginFetchTimesheetActivityGroup(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimesheetActivityGroup", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchTimesheetActivityGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimesheetActivityGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// Saves a timesheet activity group.
            /// </summary>
            public System.IAsyncResult BeginSaveTimesheetActivityGroup(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveTimesheetActivityGroup", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveTimesheetActivityGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTimesheetActivityGroup", _args, result)));
                return _result;
            }

            /// <summary>
            /// Deletes a timesheet activity group by sending the instance.
            /// </summary>
            public System.IAsyncResult BeginDeleteTimesheetActivityGroup(int companyId, Pelratia.AdvancedServices.HumanResources.TimesheetActivityGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTimesheetActivityGroup", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the group delete and surfaces any fault from it.
            /// </summary>
            public void EndDeleteTimesheetActivityGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTimesheetActivityGroup", _args, result);
            }

            /// <summary>
            /// Fetches the staff category collection for a company.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffCategoryCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchStaffCategoryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffCategoryCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one staff category by company and id.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffCategory(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffCategory", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchStaffCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffCategory", _args, result)));
                return _result;
            }

            /// <summary>
            /// Unlike the staff code check, this sends no id, only companyId and the code. The
            /// array therefore has two slots, not three.
            /// </summary>
            public System.IAsyncResult BeginValidateStaffCategoryCodeUnique(int companyId, string code, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = code;
                System.IAsyncResult _result = base.BeginInvoke("ValidateStaffCategoryCodeUnique", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Unboxes the uniqueness reply to bool.
            /// </summary>
            public bool EndValidateStaffCategoryCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateStaffCategoryCodeUnique", _args, result)));
                return _result;
            }

            /// <summary>
            /// Saves a staff category; the instance goes in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveStaffCategory(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveStaffCategory", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveStaffCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveStaffCategory", _args, result)));
                return _result;
            }

            /// <summary>
            /// Deletes a staff category by sending the instance.
            /// </summary>
            public System.IAsyncResult BeginDeleteStaffCategory(int companyId, Pelratia.AdvancedServices.HumanResources.StaffCategory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteStaffCategory", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the category delete; returns nothing.
            /// </summary>
            public void EndDeleteStaffCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteStaffCategory", _args, result);
            }

            /// <summary>
            /// Fetches leave requests for a company between two dates. Each DateTime is boxed into
            /// its slot, and its Kind travels with the value, so passing local and UTC values can
            /// shift what the service sees.
            /// </summary>
            public System.IAsyncResult BeginFetchLeaveRequestCollectionForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                // fromDate must precede toDate in the array. For example, company 7 with 1 March
                // and 31 March gives {7, 1 March, 31 March}, and swapping these lines would send
                // the range reversed.
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchLeaveRequestCollectionForDateRange", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchLeaveRequestCollectionForDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLeaveRequestCollectionForDateRange", _args, result)));
                return _result;
            }

            /// <summary>
            /// Adds a staff id to the range query, giving four slots: company, staff, from and to.
            /// </summary>
            public System.IAsyncResult BeginFetchLeaveRequestCollectionForStaffOnDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchLeaveRequestCollectionForStaffOnDateRange", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the string reply for the staff-scoped leave request range.
            /// </summary>
            public string EndFetchLeaveRequestCollectionForStaffOnDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLeaveRequestCollectionForStaffOnDateRange", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one leave request by company and id.
            /// </summary>
            public System.IAsyncResult BeginFetchLeaveRequest(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLeaveRequest", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchLeaveRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLeaveRequest", _args, result)));
                return _result;
            }

            /// <summary>
            /// Builds the largest argument array in the class, with six slots. For example, company
            /// 3, staff 12, category 2, request 40, from and to become {3, 12, 2, 40, from, to}.
            /// </summary>
            public System.IAsyncResult BeginFetchLeaveRequestAcceptanceSummary(int companyId, long staffId, long staffCategoryId, long leaveRequestId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                // The length of six must match the six inputs. Adding a parameter without resizing
                // this array throws IndexOutOfRangeException at the new assignment.
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = staffCategoryId;
                _args[3] = leaveRequestId;
                _args[4] = fromDate;
                _args[5] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchLeaveRequestAcceptanceSummary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the acceptance summary as a string.
            /// </summary>
            public string EndFetchLeaveRequestAcceptanceSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLeaveRequestAcceptanceSummary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Saves a leave request; the instance goes in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveLeaveRequest(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveLeaveRequest", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveLeaveRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLeaveRequest", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a LeaveRequest to a separate status operation. It takes the same arguments as
            /// SaveLeaveRequest, but its End returns nothing, whereas SaveLeaveRequest returns a
            /// string.
            /// </summary>
            public System.IAsyncResult BeginSaveLeaveRequestStatus(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveLeaveRequestStatus", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the status save; the only outcome a caller sees is success or an
            /// exception.
            /// </summary>
            public void EndSaveLeaveRequestStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveLeaveRequestStatus", _args, result);
            }

            /// <summary>
            /// Deletes a leave request by sending the instance.
            /// </summary>
            public System.IAsyncResult BeginDeleteLeaveRequest(int companyId, Pelratia.AdvancedServices.HumanResources.LeaveRequest instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLeaveRequest", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the leave request delete.
            /// </summary>
            public void EndDeleteLeaveRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLeaveRequest", _args, result);
            }

            /// <summary>
            /// Fetches the leave allowances for one staff member, with companyId in slot 0 and
            /// staffId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffLeaveAllowanceCollection(int companyId, long staffId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = staffId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffLeaveAllowanceCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchStaffLeaveAllowanceCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffLeaveAllowanceCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches a staff member's leave summary over a date range, using four slots in the
            /// same order as the staff-scoped leave request query.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffLeaveSummary(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffLeaveSummary", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the leave summary reply as a string.
            /// </summary>
            public string EndFetchStaffLeaveSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffLeaveSummary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has the same six-slot layout as FetchLeaveRequestAcceptanceSummary, except that slot
            /// 3 holds a whole LeaveRequest object instead of its id. This lets the summary be
            /// asked for with a request's full contents.
            /// </summary>
            public System.IAsyncResult BeginFetchLeaveRequestAcceptanceSummaryByLeaveRequest(int companyId, long staffId, long staffCategoryId, Pelratia.AdvancedServices.HumanResources.LeaveRequest leaveRequest, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = staffCategoryId;
                _args[3] = leaveRequest;
                _args[4] = fromDate;
                _args[5] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchLeaveRequestAcceptanceSummaryByLeaveRequest", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the string reply of the by-request acceptance summary.
            /// </summary>
            public string EndFetchLeaveRequestAcceptanceSummaryByLeaveRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLeaveRequestAcceptanceSummaryByLeaveRequest", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches holidays for a company and a leave request id.
            /// </summary>
            public System.IAsyncResult BeginFetchHolidayCollection(int companyId, long leaveRequestId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = leaveRequestId;
                System.IAsyncResult _result = base.BeginInvoke("FetchHolidayCollection", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchHolidayCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHolidayCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has five slots: company, staff, leave description id, then the start and end times.
            /// The end time sits in slot 4.
            /// </summary>
            public System.IAsyncResult BeginFetchHolidayDaysForLeaveRequest(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, System.DateTime toTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = leaveDescriptionId;
                _args[3] = fromTime;
                _args[4] = toTime;
                System.IAsyncResult _result = base.BeginInvoke("FetchHolidayDaysForLeaveRequest", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchHolidayDaysForLeaveRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHolidayDaysForLeaveRequest", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has the same first four slots as FetchHolidayDaysForLeaveRequest, but slot 4 holds
            /// an int day count instead of an end time. A count of zero or less is sent as is.
            /// </summary>
            public System.IAsyncResult BeginFetchHolidayDaysForLeaveRequestByDays(int companyId, long staffId, long leaveDescriptionId, System.DateTime fromTime, int requestedDays, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = leaveDescriptionId;
                _args[3] = fromTime;
                _args[4] = requestedDays;
                System.IAsyncResult _result = base.BeginInvoke("FetchHolidayDaysForLeaveRequestByDays", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the string reply for the day-count variant.
            /// </summary>
            public string EndFetchHolidayDaysForLeaveRequestByDays(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchHolidayDaysForLeaveRequestByDays", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches expense claims for a company between two dates, with three slots ordered
            /// company, from, to.
            /// </summary>
            public System.IAsyncResult BeginFetchExpenseClaimCollectionForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchExpenseClaimCollectionForDateRange", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchExpenseClaimCollectionForDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchExpenseClaimCollectionForDateRange", _args, result)));
                return _result;
            }

            /// <summary>
            /// Adds a staff id in slot 1, giving four slots.
            /// </summary>
            public System.IAsyncResult BeginFetchExpenseClaimCollectionForStaffOnDateRange(int companyId, long staffId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchExpenseClaimCollectionForStaffOnDateRange", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchExpenseClaimCollectionForStaffOnDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchExpenseClaimCollectionForStaffOnDateRange", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one expense claim by company and id.
            /// </summary>
            public System.IAsyncResult BeginFetchExpenseClaim(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchExpenseClaim", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchExpenseClaim(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchExpenseClaim", _args, result)));
                return _result;
            }

            /// <summary>
            /// Saves an expense claim; the instance goes in slot 1.
            /// </summary>
            public System.IAsyncResult BeginSaveExpenseClaim(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveExpenseClaim", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveExpenseClaim(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveExpenseClaim", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a claim to the status operation. It takes the same arguments as
            /// SaveExpenseClaim, but its End returns nothing.
            /// </summary>
            public System.IAsyncResult BeginSaveExpenseClaimStatus(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveExpenseClaimStatus", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the status save and raises any fault from it.
            /// </summary>
            public void EndSaveExpenseClaimStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveExpenseClaimStatus", _args, result);
            }

            /// <summary>
            /// Deletes an expense claim by sending the instance.
            /// </summary>
            public System.IAsyncResult BeginDeleteExpenseClaim(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteExpenseClaim", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the claim delete.
            /// </summary>
            public void EndDeleteExpenseClaim(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteExpenseClaim", _args, result);
            }

            /// <summary>
            /// Asks for one staff member's expense total on a single date, using three slots:
            /// company, staff, date.
            /// </summary>
            public System.IAsyncResult BeginFetchExpenseTotalForDayForStaff(int companyId, long staffId, System.DateTime forDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = forDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchExpenseTotalForDayForStaff", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The only End here that returns a number. The reply is unboxed to double, which works
            /// only if EndInvoke returns a boxed double.
            /// </summary>
            public double EndFetchExpenseTotalForDayForStaff(System.IAsyncResult result) {
                object[] _args = new object[0];
                double _result = ((double)(base.EndInvoke("FetchExpenseTotalForDayForStaff", _args, result)));
                return _result;
            }

            /// <summary>
            /// Requests an acceptance summary for a claim, passing the whole ExpenseClaim instance
            /// in slot 1.
            /// </summary>
            public System.IAsyncResult BeginFetchExpenseClaimAcceptanceSummary(int companyId, Pelratia.AdvancedServices.HumanResources.ExpenseClaim instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                System.IAsyncResult _result = base.BeginInvoke("FetchExpenseClaimAcceptanceSummary", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchExpenseClaimAcceptanceSummary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchExpenseClaimAcceptanceSummary", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches timesheets for every staff member on one shift date, using two slots:
            /// company and date.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffTimeSheetsForShift(int companyId, System.DateTime shiftDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = shiftDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffTimeSheetsForShift", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchStaffTimeSheetsForShift(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffTimeSheetsForShift", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches timesheets across a date range, using three slots in company, from, to
            /// order.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffTimeSheetsForDateRange(int companyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffTimeSheetsForDateRange", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchStaffTimeSheetsForDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStaffTimeSheetsForDateRange", _args, result)));
                return _result;
            }

            /// <summary>
            /// Narrows the shift query to one staff member, with three slots: company, staff, shift
            /// date. As with every Begin here, the returned IAsyncResult is what identifies this
            /// call when its result is read.
            /// </summary>
            public System.IAsyncResult BeginFetchStaffTimeSheetsForStaffShift(int companyId, long staffId, System.DateTime shiftDate, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = staffId;
                _args[2] = shiftDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchStaffTimeSheetsForStaffShift", _args, callback, asyncState);
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
