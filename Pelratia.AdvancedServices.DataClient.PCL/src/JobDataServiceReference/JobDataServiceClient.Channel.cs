/*
 * Acts as the client channel for the job data service's asynchronous Begin/End pattern, nested
 * inside JobDataServiceClient. Each Begin method boxes its arguments into an object array in the
 * order the contract declares them and passes that array, with the operation name as a string, to
 * ChannelBase.BeginInvoke, which starts the request and returns an IAsyncResult. The matching End
 * method passes that IAsyncResult and the same operation name to EndInvoke, then casts the
 * returned object to the operation's result type. That type is a string for most operations, an
 * int for FetchUsualPaymentType and nothing for DeleteMobileUser. The methods here use no fields,
 * so all that links a Begin to its End is the IAsyncResult the caller carries between them.
 */
namespace Pelratia.AdvancedServices.DataClient.JobDataServiceReference
{
    public partial class JobDataServiceClient : System.ServiceModel.ClientBase<IJobDataService>, IJobDataService
    {
        private partial class JobDataServiceClientChannel : System.ServiceModel.ClientBase<IJobDataService>.ChannelBase<IJobDataService>, IJobDataService
        {

            /// <summary>
            /// Starts FetchAllocatedLoad for one load of a haulier's mobile user on a given day.
            /// BeginInvoke returns at once, and the callback is invoked with asyncState when the
            /// call completes. For (12, 3456, day, "L1") the array becomes [12, 3456L, day, "L1"].
            /// The position of each value in the array, not its C# name, decides which contract
            /// parameter it fills.
            /// </summary>
            public System.IAsyncResult BeginFetchAllocatedLoad(int haulierCompanyId, long mobileUserId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState)
            {
                // The length of 4 equals the operation's parameter count. Writing a fifth value at
                // _args[4] would throw IndexOutOfRangeException before any request is started.
                object[] _args = new object[4];
                // The int and the long below are boxed as they are stored in the object array, so
                // each keeps its own type when the channel reads it back.
                _args[0] = haulierCompanyId;
                _args[1] = mobileUserId;
                _args[2] = day;
                _args[3] = loadReference;
                // The string, not the C# method name, selects the remote operation. Renaming this
                // method leaves the request unchanged, while changing the string sends it to a
                // different operation.
                System.IAsyncResult _result = base.BeginInvoke("FetchAllocatedLoad", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes FetchAllocatedLoad. It must receive the IAsyncResult returned by
            /// BeginFetchAllocatedLoad and use the same operation name that Begin used, because the
            /// name and the result together identify the pending call.
            /// </summary>
            public string EndFetchAllocatedLoad(System.IAsyncResult result)
            {
                // EndInvoke takes this array for out and ref values. The operation has none, so an
                // empty array is enough and nothing is read back from it.
                object[] _args = new object[0];
                // Faults or communication errors from the call are raised by EndInvoke, not by the
                // Begin method. The cast turns the returned object into the string result; a null
                // return stays null, and any non-string value would throw InvalidCastException.
                string _result = ((string)(base.EndInvoke("FetchAllocatedLoad", _args, result)));
                return _result;
            }

            /// <summary>
            /// Requests the mobile user collection for one company. The single int id is the only
            /// argument.
            /// </summary>
            public System.IAsyncResult BeginFetchMobileUserCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMobileUserCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The whole collection comes back as one string rather than as typed objects, so
            /// reading any structure out of it is up to the caller.
            /// </summary>
            public string EndFetchMobileUserCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMobileUserCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Fetches one mobile user by id. The id is a long here, while the collection call
            /// above takes an int company id, so each value is boxed with its own operation's
            /// parameter type.
            /// </summary>
            public System.IAsyncResult BeginFetchMobileUser(long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchMobileUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the single user as a string. A null stays null through the cast.
            /// </summary>
            public string EndFetchMobileUser(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMobileUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends an entire MobileUser as the only argument. The instance goes into the array by
            /// reference, and turning its data members into the request is left to the channel.
            /// </summary>
            public System.IAsyncResult BeginSaveMobileUser(Pelratia.AdvancedServices.Settings.MobileUser mobileUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = mobileUser;
                System.IAsyncResult _result = base.BeginInvoke("SaveMobileUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the save and returns the string the service sends back for it.
            /// </summary>
            public string EndSaveMobileUser(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveMobileUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts a delete that takes the same MobileUser type as the save. Only the operation
            /// name tells the two requests apart.
            /// </summary>
            public System.IAsyncResult BeginDeleteMobileUser(Pelratia.AdvancedServices.Settings.MobileUser mobileUser, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = mobileUser;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMobileUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This End method returns nothing, but it should still be called: EndInvoke is where a
            /// failed delete is reported as an exception.
            /// </summary>
            public void EndDeleteMobileUser(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The object EndInvoke returns is discarded because the operation has no result.
                base.EndInvoke("DeleteMobileUser", _args, result);
            }
            
            /// <summary>
            /// Takes a subcontractor's company id, where the mobile user calls above take a general
            /// company id. Both are plain ints, so nothing here stops one id being passed for the
            /// other.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStatusesForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = subcontractorCompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStatusesForSubcontractor", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the job statuses as one string.
            /// </summary>
            public string EndFetchJobStatusesForSubcontractor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStatusesForSubcontractor", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same single-int shape as the job status call. Only the operation name string
            /// differs, so copying one method to make another means editing that string in both
            /// Begin and End.
            /// </summary>
            public System.IAsyncResult BeginFetchNonConformanceForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = subcontractorCompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNonConformanceForSubcontractor", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The name here must equal the one in BeginFetchNonConformanceForSubcontractor, or the
            /// pending call is not matched.
            /// </summary>
            public string EndFetchNonConformanceForSubcontractor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNonConformanceForSubcontractor", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two int company ids travel side by side, haulier first and subcontractor second.
            /// Swapping them at the call site still compiles and sends the values in the swapped
            /// roles.
            /// </summary>
            public System.IAsyncResult BeginFetchSubcontractorDailyLoadCollection(int haulierCompanyId, int subcontractorCompanyId, System.DateTime day, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = haulierCompanyId;
                _args[1] = subcontractorCompanyId;
                _args[2] = day;
                System.IAsyncResult _result = base.BeginInvoke("FetchSubcontractorDailyLoadCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the day's load collection for the haulier and subcontractor pair as a
            /// string.
            /// </summary>
            public string EndFetchSubcontractorDailyLoadCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSubcontractorDailyLoadCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Looks up one load by subcontractor, day and reference. The day comes before
            /// loadReference here, whereas FetchAllocatedLoad puts a mobile user id between the
            /// company and the day.
            /// </summary>
            public System.IAsyncResult BeginFetchSubcontractorLoad(int subcontractorCompanyId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = subcontractorCompanyId;
                _args[1] = day;
                _args[2] = loadReference;
                System.IAsyncResult _result = base.BeginInvoke("FetchSubcontractorLoad", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the single load fetch; the returned string is passed through without
            /// inspection.
            /// </summary>
            public string EndFetchSubcontractorLoad(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSubcontractorLoad", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same three arguments, in the same order, as FetchSubcontractorLoad. Only the
            /// operation name differs, and it asks for the jobs carried on that load.
            /// </summary>
            public System.IAsyncResult BeginFetchSubcontractorJobCollectionOnLoad(int subcontractorCompanyId, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = subcontractorCompanyId;
                _args[1] = day;
                _args[2] = loadReference;
                System.IAsyncResult _result = base.BeginInvoke("FetchSubcontractorJobCollectionOnLoad", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The job collection arrives as a single string.
            /// </summary>
            public string EndFetchSubcontractorJobCollectionOnLoad(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSubcontractorJobCollectionOnLoad", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a date range. Nothing here checks that fromDate is not later than toDate; both
            /// DateTime values are boxed and passed as given.
            /// </summary>
            public System.IAsyncResult BeginFetchSubcontactorDailyCount(int subcontractorCompanyId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = subcontractorCompanyId;
                _args[1] = fromDate;
                _args[2] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchSubcontactorDailyCount", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The operation name keeps its own spelling, which must match the contract exactly for
            /// the call to reach the intended operation.
            /// </summary>
            public string EndFetchSubcontactorDailyCount(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSubcontactorDailyCount", _args, result)));
                return _result;
            }

            /// <summary>
            /// In this operation mobileUserId is an int, whereas FetchAllocatedLoad takes it as a
            /// long. A long id such as 3000000000 cannot be passed here without an explicit cast,
            /// and in the default unchecked context that cast would wrap it to -1294967296.
            /// </summary>
            public System.IAsyncResult BeginFetchSubcontactorMobileUserDailyCount(int subcontractorCompanyId, int mobileUserId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = subcontractorCompanyId;
                _args[1] = mobileUserId;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchSubcontactorMobileUserDailyCount", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the per-user daily count as a string, not as a number; converting it is up
            /// to the caller.
            /// </summary>
            public string EndFetchSubcontactorMobileUserDailyCount(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSubcontactorMobileUserDailyCount", _args, result)));
                return _result;
            }


            /// <summary>
            /// Takes one subcontractor id and one load date, giving a two-element array.
            /// </summary>
            public System.IAsyncResult BeginFetchAllocationDailySummaryCollection(int subcontractorCompanyId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = subcontractorCompanyId;
                _args[1] = loadDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchAllocationDailySummaryCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The daily allocation summaries come back as one string.
            /// </summary>
            public string EndFetchAllocationDailySummaryCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAllocationDailySummaryCollection", _args, result)));
                return _result;
            }


            /// <summary>
            /// Needs only the subcontractor's company id.
            /// </summary>
            public System.IAsyncResult BeginFetchDisplayMenuCollectionForSubcontractor(int subcontractorCompanyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = subcontractorCompanyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDisplayMenuCollectionForSubcontractor", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the display menu collection as a string.
            /// </summary>
            public string EndFetchDisplayMenuCollectionForSubcontractor(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDisplayMenuCollectionForSubcontractor", _args, result)));
                return _result;
            }


            /// <summary>
            /// Allocates several loads in one request. The ObservableCollection goes into the array
            /// by reference, so with references ["A", "B"] both travel together. operatorId and
            /// allocatedUserId are both longs and sit next to each other, so swapping them still
            /// compiles but sends each id in the other's role.
            /// </summary>
            public System.IAsyncResult BeginAllocateLoad(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, long allocatedUserId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = day;
                _args[1] = loadReferenceCollection;
                _args[2] = operatorId;
                _args[3] = allocatedUserId;
                System.IAsyncResult _result = base.BeginInvoke("AllocateLoad", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// One string result covers the whole batch. Any per-load outcome would have to be read
            /// out of that string.
            /// </summary>
            public string EndAllocateLoad(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AllocateLoad", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same shape and order as AllocateLoad, but the collection holds job GUID strings
            /// instead of load references, and a different operation is invoked.
            /// </summary>
            public System.IAsyncResult BeginAllocateJobs(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, long allocatedUserId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = day;
                _args[1] = jobGuidCollection;
                _args[2] = operatorId;
                _args[3] = allocatedUserId;
                System.IAsyncResult _result = base.BeginInvoke("AllocateJobs", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the job allocation with the same string result type as the load
            /// allocation.
            /// </summary>
            public string EndAllocateJobs(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AllocateJobs", _args, result)));
                return _result;
            }

            /// <summary>
            /// Reverses a load allocation. It keeps day, the reference collection and operatorId in
            /// the same order as AllocateLoad but drops allocatedUserId, so the array has 3
            /// entries.
            /// </summary>
            public System.IAsyncResult BeginDeAllocateLoad(System.DateTime day, System.Collections.ObjectModel.ObservableCollection<string> loadReferenceCollection, long operatorId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = day;
                _args[1] = loadReferenceCollection;
                _args[2] = operatorId;
                System.IAsyncResult _result = base.BeginInvoke("DeAllocateLoad", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the de-allocation outcome as a string.
            /// </summary>
            public string EndDeAllocateLoad(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeAllocateLoad", _args, result)));
                return _result;
            }

            /// <summary>
            /// Unlike DeAllocateLoad, this takes no day, only the job GUIDs and the operator, so
            /// the array has 2 entries.
            /// </summary>
            public System.IAsyncResult BeginDeAllocateJobs(System.Collections.ObjectModel.ObservableCollection<string> jobGuidCollection, long operatorId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = jobGuidCollection;
                _args[1] = operatorId;
                System.IAsyncResult _result = base.BeginInvoke("DeAllocateJobs", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The same operation name is used here as in BeginDeAllocateJobs, which ties this End
            /// to that pending call.
            /// </summary>
            public string EndDeAllocateJobs(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("DeAllocateJobs", _args, result)));
                return _result;
            }

            /// <summary>
            /// The driver-side job status fetch takes a plain company id, with no subcontractor id.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStatusesForDriver(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStatusesForDriver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the driver job statuses as a string.
            /// </summary>
            public string EndFetchJobStatusesForDriver(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStatusesForDriver", _args, result)));
                return _result;
            }

            /// <summary>
            /// A single company id selects the driver non-conformance data.
            /// </summary>
            public System.IAsyncResult BeginFetchNonConformanceForDriver(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNonConformanceForDriver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the driver non-conformance data as one string.
            /// </summary>
            public string EndFetchNonConformanceForDriver(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNonConformanceForDriver", _args, result)));
                return _result;
            }


            /// <summary>
            /// Same argument shape as the previous driver call; only the operation name selects
            /// traffic non-conformance.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficNonConformanceForDriver(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficNonConformanceForDriver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the traffic non-conformance fetch with a string result.
            /// </summary>
            public string EndFetchTrafficNonConformanceForDriver(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficNonConformanceForDriver", _args, result)));
                return _result;
            }

            /// <summary>
            /// Identifies the driver by vehicle registration, a free string sent unchanged between
            /// the company id and the day.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDailyLoadCollection(int companyId, string vehicleRegistration, System.DateTime day, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = day;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDailyLoadCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the day's loads for that registration as a string.
            /// </summary>
            public string EndFetchDriverDailyLoadCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDailyLoadCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Has the same arguments in the same order as FetchDriverDailyLoadCollection and
            /// differs only by the operation name that asks for load extras. The caller picks the
            /// variant by choosing which Begin/End pair to call.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDailyLoadCollectionWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime day, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = day;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDailyLoadCollectionWithLoadExtras", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// The End name must carry the WithLoadExtras suffix too; ending with the plain
            /// variant's name would not match this call.
            /// </summary>
            public string EndFetchDriverDailyLoadCollectionWithLoadExtras(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDailyLoadCollectionWithLoadExtras", _args, result)));
                return _result;
            }


            /// <summary>
            /// Adds loadReference as a fourth value, after the day, to pick one load for a
            /// registration.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverLoad(int companyId, string vehicleRegistration, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = day;
                _args[3] = loadReference;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverLoad", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the single driver load as a string.
            /// </summary>
            public string EndFetchDriverLoad(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverLoad", _args, result)));
                return _result;
            }

            /// <summary>
            /// The load extras variant of the single load fetch; its four arguments match
            /// BeginFetchDriverLoad position for position.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverLoadWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = day;
                _args[3] = loadReference;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverLoadWithLoadExtras", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the load extras fetch with a string result.
            /// </summary>
            public string EndFetchDriverLoadWithLoadExtras(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverLoadWithLoadExtras", _args, result)));
                return _result;
            }


            /// <summary>
            /// monthNumber goes out as a plain int, with no year and no range check here, so a
            /// value such as 13 reaches the service unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverMonthlyManifests(int companyId, string vehicleRegistration, int monthNumber, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = monthNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverMonthlyManifests", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the month's manifests as a string.
            /// </summary>
            public string EndFetchDriverMonthlyManifests(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverMonthlyManifests", _args, result)));
                return _result;
            }

            /// <summary>
            /// The load extras variant of the monthly manifests call, with the same three
            /// arguments.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverMonthlyManifestsWithLoadExtras(int companyId, string vehicleRegistration, int monthNumber, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = monthNumber;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverMonthlyManifestsWithLoadExtras", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the monthly manifests with extras.
            /// </summary>
            public string EndFetchDriverMonthlyManifestsWithLoadExtras(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverMonthlyManifestsWithLoadExtras", _args, result)));
                return _result;
            }


            /// <summary>
            /// Replaces the month number with a fromDate and toDate pair, giving four arguments.
            /// Neither date is checked or adjusted before sending.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDateRangeManifests(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDateRangeManifests", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the manifests for the range as one string.
            /// </summary>
            public string EndFetchDriverDateRangeManifests(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDateRangeManifests", _args, result)));
                return _result;
            }

            /// <summary>
            /// The load extras variant of the date range call, with the same argument order.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDateRangeManifestsWithLoadExtras(int companyId, string vehicleRegistration, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = vehicleRegistration;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDateRangeManifestsWithLoadExtras", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the date range with extras.
            /// </summary>
            public string EndFetchDriverDateRangeManifestsWithLoadExtras(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDateRangeManifestsWithLoadExtras", _args, result)));
                return _result;
            }

            /// <summary>
            /// Selects by driver instead of vehicle registration. Both are strings in the same
            /// position, so a registration passed here compiles and is sent as a driver value.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDailyLoadCollectionByDriver(int companyId, string driver, System.DateTime day, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = driver;
                _args[2] = day;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDailyLoadCollectionByDriver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the driver's daily loads as a string.
            /// </summary>
            public string EndFetchDriverDailyLoadCollectionByDriver(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDailyLoadCollectionByDriver", _args, result)));
                return _result;
            }

            /// <summary>
            /// The by-driver daily call with load extras; its arguments mirror
            /// BeginFetchDriverDailyLoadCollectionByDriver.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDailyLoadCollectionByDriverWithLoadExtras(int companyId, string driver, System.DateTime day, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = driver;
                _args[2] = day;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDailyLoadCollectionByDriverWithLoadExtras", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the by-driver daily fetch with extras.
            /// </summary>
            public string EndFetchDriverDailyLoadCollectionByDriverWithLoadExtras(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDailyLoadCollectionByDriverWithLoadExtras", _args, result)));
                return _result;
            }


            /// <summary>
            /// Combines the driver string with a date range, four arguments in total.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDateRangeManifestsByDriver(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = driver;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDateRangeManifestsByDriver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the by-driver range manifests as a string.
            /// </summary>
            public string EndFetchDriverDateRangeManifestsByDriver(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDateRangeManifestsByDriver", _args, result)));
                return _result;
            }

            /// <summary>
            /// The load extras variant of the by-driver range call.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDateRangeManifestsByDriverWithLoadExtras(int companyId, string driver, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = driver;
                _args[2] = fromDate;
                _args[3] = toDate;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDateRangeManifestsByDriverWithLoadExtras", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the by-driver range with extras.
            /// </summary>
            public string EndFetchDriverDateRangeManifestsByDriverWithLoadExtras(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDateRangeManifestsByDriverWithLoadExtras", _args, result)));
                return _result;
            }

            /// <summary>
            /// Picks one load for a named driver on a day. loadReference is the last of the four
            /// values.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverLoadByDriver(int companyId, string driver, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = driver;
                _args[2] = day;
                _args[3] = loadReference;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverLoadByDriver", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns that load as a string.
            /// </summary>
            public string EndFetchDriverLoadByDriver(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverLoadByDriver", _args, result)));
                return _result;
            }

            /// <summary>
            /// The load extras variant, with the same four values in the same order.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverLoadByDriverWithLoadExtras(int companyId, string driver, System.DateTime day, string loadReference, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = driver;
                _args[2] = day;
                _args[3] = loadReference;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverLoadByDriverWithLoadExtras", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// This is the last of the driver fetches; each one has a Begin/End pair, and each pair
            /// names its operation in both halves.
            /// </summary>
            public string EndFetchDriverLoadByDriverWithLoadExtras(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverLoadByDriverWithLoadExtras", _args, result)));
                return _result;
            }

            /// <summary>
            /// stageId is a string here, while FetchTemperatureCollection takes its stage id as a
            /// long, so the two ids are not interchangeable.
            /// </summary>
            public System.IAsyncResult BeginFetchStatusChangeHistoryForStage(string stageId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = stageId;
                System.IAsyncResult _result = base.BeginInvoke("FetchStatusChangeHistoryForStage", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the status change history as a string.
            /// </summary>
            public string EndFetchStatusChangeHistoryForStage(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStatusChangeHistoryForStage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a company id with a stage GUID string, giving two array entries.
            /// </summary>
            public System.IAsyncResult BeginFetchStageProgressHistoryCollection(int companyId, string jobStageGuid, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobStageGuid;
                System.IAsyncResult _result = base.BeginInvoke("FetchStageProgressHistoryCollection", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the progress history collection as a string.
            /// </summary>
            public string EndFetchStageProgressHistoryCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchStageProgressHistoryCollection", _args, result)));
                return _result;
            }

            /// <summary>
            /// Needs only the company id.
            /// </summary>
            public System.IAsyncResult BeginFetchSicCode(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSicCode", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the code as a string.
            /// </summary>
            public string EndFetchSicCode(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSicCode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same single-int request shape as the other company lookups; only the End method's
            /// result type differs.
            /// </summary>
            public System.IAsyncResult BeginFetchUsualPaymentType(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsualPaymentType", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// This is the only End method here that returns an int.
            /// </summary>
            public int EndFetchUsualPaymentType(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // The cast unboxes the returned object. Unlike the string casts elsewhere, a null
                // return throws NullReferenceException instead of yielding a value, and a boxed
                // value of another type throws InvalidCastException.
                int _result = ((int)(base.EndInvoke("FetchUsualPaymentType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends one search parameters object by reference as the only argument; how it is
            /// serialized is left to the channel.
            /// </summary>
            public System.IAsyncResult BeginFetchQuestionnaires(Pelratia.AdvancedServices.Questionnaires.QuestionnairesSearchParameters parameters, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = parameters;
                System.IAsyncResult _result = base.BeginInvoke("FetchQuestionnaires", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the matching questionnaires as a string.
            /// </summary>
            public string EndFetchQuestionnaires(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchQuestionnaires", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends the company id, year and event type as ints and typeId as a long, in that
            /// order.
            /// </summary>
            public System.IAsyncResult BeginFetchCalendar(int companyId, int year, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = year;
                _args[2] = calendarEventType;
                _args[3] = typeId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalendar", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the year's calendar as a string.
            /// </summary>
            public string EndFetchCalendar(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalendar", _args, result)));
                return _result;
            }

            /// <summary>
            /// Inserts month between year and calendarEventType, giving five entries. With company
            /// 5, month 4, type 2 and typeId 9 the array is [5, year, 4, 2, 9L]. Three adjacent
            /// ints mean an argument out of order still compiles.
            /// </summary>
            public System.IAsyncResult BeginFetchCalendarEventsForMonth(int companyId, int year, int month, int calendarEventType, long typeId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[5];
                _args[0] = companyId;
                _args[1] = year;
                _args[2] = month;
                _args[3] = calendarEventType;
                _args[4] = typeId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalendarEventsForMonth", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the month's events as a string.
            /// </summary>
            public string EndFetchCalendarEventsForMonth(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalendarEventsForMonth", _args, result)));
                return _result;
            }


            /// <summary>
            /// Takes only the company id, with no year, month or type filter.
            /// </summary>
            public System.IAsyncResult BeginFetchCalendarEvents(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCalendarEvents", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the events as a string.
            /// </summary>
            public string EndFetchCalendarEvents(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCalendarEvents", _args, result)));
                return _result;
            }

            /// <summary>
            /// categoryId is a long placed after the int company id.
            /// </summary>
            public System.IAsyncResult BeginFetchLocationsByCategory(int companyId, long categoryId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = categoryId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLocationsByCategory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the locations in the category as a string.
            /// </summary>
            public string EndFetchLocationsByCategory(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLocationsByCategory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single company id request.
            /// </summary>
            public System.IAsyncResult BeginFetchGoodsDescriptions(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGoodsDescriptions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the goods descriptions as a string.
            /// </summary>
            public string EndFetchGoodsDescriptions(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGoodsDescriptions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Single company id request, like the goods description fetch.
            /// </summary>
            public System.IAsyncResult BeginFetchVatCodes(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVatCodes", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the VAT codes as a string.
            /// </summary>
            public string EndFetchVatCodes(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVatCodes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends three ids: the int company, then the customer and goods description as longs.
            /// The two longs can be swapped without a compile error.
            /// </summary>
            public System.IAsyncResult BeginResolveGoodsRate(int companyId, long customerId, long goodsDescriptionId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = customerId;
                _args[2] = goodsDescriptionId;
                System.IAsyncResult _result = base.BeginInvoke("ResolveGoodsRate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The resolved rate comes back as a string, not a number; parsing it is left to the
            /// caller.
            /// </summary>
            public string EndResolveGoodsRate(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ResolveGoodsRate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifies the job and stage by numeric long ids.
            /// </summary>
            public System.IAsyncResult BeginFetchTemperatureCollection(int companyId, long jobId, long stageId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = jobId;
                _args[2] = stageId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTemperatureCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the temperature readings as a string.
            /// </summary>
            public string EndFetchTemperatureCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTemperatureCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Identifies the same job and stage by GUID strings instead of long ids, and calls a
            /// separately named operation.
            /// </summary>
            public System.IAsyncResult BeginFetchTemperatureCollectionByGuids(int companyId, string jobGuid, string stageGuid, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = jobGuid;
                _args[2] = stageGuid;
                System.IAsyncResult _result = base.BeginInvoke("FetchTemperatureCollectionByGuids", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTemperatureCollectionByGuids(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                // Uses the same name as BeginFetchTemperatureCollectionByGuids. A null result
                // passes through the string cast unchanged.
                string _result = ((string)(base.EndInvoke("FetchTemperatureCollectionByGuids", _args, result)));
                return _result;
            }
        }
    }
}
