namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    /// <remarks/>
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {

            /// <summary>
            /// Every method here follows one pattern. The operation name string is looked up on the
            /// ISecureDataService contract at run time, so it must match the contract method name
            /// exactly. The compiler does not check it, and a typo fails only when the call is
            /// made. The callback and asyncState are passed through unchanged, and the IAsyncResult
            /// returned here must be handed to the End method for the same operation name.
            /// </summary>
            public System.IAsyncResult BeginFetchRequestCommandCollectionForAsset(int companyId, long assetId, int assetType, int status, System.AsyncCallback callback, object asyncState)
            {
                // The array length must equal the number of parameters the contract operation
                // declares, excluding the callback and state. For this operation that is 4:
                // companyId, assetId, assetType and status.
                object[] _args = new object[4];
                _args[0] = companyId;
                // Arguments are positional, so each index must follow the contract's parameter
                // order. assetId is boxed as a long; passing an int here would still compile, but
                // the boxed type would no longer match the contract's parameter type.
                _args[1] = assetId;
                _args[2] = assetType;
                _args[3] = status;
                return base.BeginInvoke("FetchRequestCommandCollectionForAsset", _args, callback, asyncState);
            }

            public string EndFetchRequestCommandCollectionForAsset(System.IAsyncResult result)
            {
                // This array receives any out or ref parameters of the operation. It is empty
                // because this operation has none, but it must still be a real array rather than
                // null.
                object[] _args = new object[0];
                // EndInvoke returns object, so this cast is the only place the contract's return
                // type is enforced. If the contract's return type changes, this line fails at run
                // time rather than at compile time. A failed or faulted call surfaces as an
                // exception from EndInvoke, not as a null result.
                return ((string)(base.EndInvoke("FetchRequestCommandCollectionForAsset", _args, result)));
            }

            public System.IAsyncResult BeginFetchTachoThreshold(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchTachoThreshold", _args, callback, asyncState);
            }

            public string EndFetchTachoThreshold(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTachoThreshold", _args, result)));
            }

            /// <summary>
            /// Save, check-exists and delete for thresholds all take the same two arguments. Only
            /// the operation name string and the End method's return cast differ between them.
            /// </summary>
            public System.IAsyncResult BeginSaveTachoThreshold(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveTachoThreshold", _args, callback, asyncState);
            }

            public string EndSaveTachoThreshold(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveTachoThreshold", _args, result)));
            }

            /// <summary>
            /// The result of this check is a bool. The matching End method must unbox it, not cast
            /// it to string as the fetch operations do.
            /// </summary>
            public System.IAsyncResult BeginCheckIfTachoThresholdExists(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("CheckIfTachoThresholdExists", _args, callback, asyncState);
            }

            /// <summary>
            /// The cast below unboxes to bool. It relies on the operation always completing with a
            /// boolean value; a faulted call throws from EndInvoke before the cast is reached.
            /// </summary>
            public bool EndCheckIfTachoThresholdExists(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("CheckIfTachoThresholdExists", _args, result)));
            }

            public System.IAsyncResult BeginDeleteTachoThreshold(int companyId, Pelratia.AdvancedServices.Tacho.Threshold instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteTachoThreshold", _args, callback, asyncState);
            }

            /// <summary>
            /// Even though nothing is returned, this method must still be called with the Begin
            /// result. Otherwise any exception or fault raised by the delete is never observed, and
            /// the call's completion is not consumed.
            /// </summary>
            public void EndDeleteTachoThreshold(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTachoThreshold", _args, result);
            }

            public System.IAsyncResult BeginFetchTachoThresholdCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchTachoThresholdCollection", _args, callback, asyncState);
            }

            public string EndFetchTachoThresholdCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchTachoThresholdCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchApplicationPageHintCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchApplicationPageHintCollection", _args, callback, asyncState);
            }

            public string EndFetchApplicationPageHintCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchApplicationPageHintCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchApplicationPageHintByApplicationCollection(int companyId, int platform, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = platform;
                return base.BeginInvoke("FetchApplicationPageHintByApplicationCollection", _args, callback, asyncState);
            }

            public string EndFetchApplicationPageHintByApplicationCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchApplicationPageHintByApplicationCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchApplicationPageHint(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchApplicationPageHint", _args, callback, asyncState);
            }

            public string EndFetchApplicationPageHint(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchApplicationPageHint", _args, result)));
            }

            /// <summary>
            /// This uses the same two-argument layout as the other save operations. The instance is
            /// boxed as given, and its serialization is left to the channel.
            /// </summary>
            public System.IAsyncResult BeginSaveApplicationPageHint(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveApplicationPageHint", _args, callback, asyncState);
            }

            public string EndSaveApplicationPageHint(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveApplicationPageHint", _args, result)));
            }

            public System.IAsyncResult BeginCheckIfApplicationPageHintExists(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("CheckIfApplicationPageHintExists", _args, callback, asyncState);
            }

            public bool EndCheckIfApplicationPageHintExists(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("CheckIfApplicationPageHintExists", _args, result)));
            }

            /// <summary>
            /// This is a delete with no return value. Its End method still has to run to surface
            /// faults.
            /// </summary>
            public System.IAsyncResult BeginDeleteApplicationPageHint(int companyId, Pelratia.AdvancedServices.Core.UI.ApplicationPageHint instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteApplicationPageHint", _args, callback, asyncState);
            }

            public void EndDeleteApplicationPageHint(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteApplicationPageHint", _args, result);
            }

            /// <summary>
            /// The second argument is sent exactly as the caller supplies it. No compression or
            /// encoding is applied in this method despite the parameter's name.
            /// </summary>
            public System.IAsyncResult BeginSaveUserSettingsCollection(int companyId, string userSettingCollectionAsCompressed, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userSettingCollectionAsCompressed;
                return base.BeginInvoke("SaveUserSettingsCollection", _args, callback, asyncState);
            }

            public void EndSaveUserSettingsCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveUserSettingsCollection", _args, result);
            }

            /// <summary>
            /// deviceInformationAsCompressedXml is forwarded unchanged. Any preparation its name
            /// suggests must happen before this call.
            /// </summary>
            public System.IAsyncResult BeginNavigationDeviceRouted(int companyId, string deviceInformationAsCompressedXml, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = deviceInformationAsCompressedXml;
                return base.BeginInvoke("NavigationDeviceRouted", _args, callback, asyncState);
            }

            public bool EndNavigationDeviceRouted(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("NavigationDeviceRouted", _args, result)));
            }

            public System.IAsyncResult BeginFetchDeviceLicenseWrapper(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchDeviceLicenseWrapper", _args, callback, asyncState);
            }

            public string EndFetchDeviceLicenseWrapper(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchDeviceLicenseWrapper", _args, result)));
            }

            /// <summary>
            /// The DeviceLicense instance is passed as the second argument, after companyId, as in
            /// the other delete operations.
            /// </summary>
            public System.IAsyncResult BeginDeleteDeviceLicense(int companyId, Pelratia.AdvancedServices.Navigation.DeviceLicense instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteDeviceLicense", _args, callback, asyncState);
            }

            public void EndDeleteDeviceLicense(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDeviceLicense", _args, result);
            }

            /// <summary>
            /// The order is companyId, then userId as a long, then compressedPlaces. The long must
            /// stay boxed as a long to match the contract.
            /// </summary>
            public System.IAsyncResult BeginSaveDriverPlaceCollection(int companyId, long userId, string compressedPlaces, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = compressedPlaces;
                return base.BeginInvoke("SaveDriverPlaceCollection", _args, callback, asyncState);
            }

            public void EndSaveDriverPlaceCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveDriverPlaceCollection", _args, result);
            }

            /// <summary>
            /// The ObservableCollection is placed in the array as a single argument, not spread
            /// out. The service receives it as one parameter.
            /// </summary>
            public System.IAsyncResult BeginSaveNavigationETA(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Navigation.NavigationETA> navigationETACollection, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = navigationETACollection;
                return base.BeginInvoke("SaveNavigationETA", _args, callback, asyncState);
            }

            public void EndSaveNavigationETA(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveNavigationETA", _args, result);
            }

            /// <summary>
            /// uniqueDeviceId is forwarded as given, with no validation or trimming in this method.
            /// </summary>
            public System.IAsyncResult BeginDriverNavigationFinish(int companyId, string uniqueDeviceId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = uniqueDeviceId;
                return base.BeginInvoke("DriverNavigationFinish", _args, callback, asyncState);
            }

            public void EndDriverNavigationFinish(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DriverNavigationFinish", _args, result);
            }

            /// <summary>
            /// Unlike most operations in this class, the first two arguments are haulierId and
            /// customerId, not companyId. Both are int, so swapping them compiles silently and
            /// sends each value to the wrong parameter.
            /// </summary>
            public System.IAsyncResult BeginFetchArrivalsBoardPending(int haulierId, int customerId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = haulierId;
                _args[1] = customerId;
                return base.BeginInvoke("FetchArrivalsBoardPending", _args, callback, asyncState);
            }

            public string EndFetchArrivalsBoardPending(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchArrivalsBoardPending", _args, result)));
            }

            /// <summary>
            /// This has the same argument layout as FetchArrivalsBoardPending; only the operation
            /// name differs. A copy-paste edit that leaves the old name here would call the pending
            /// operation instead.
            /// </summary>
            public System.IAsyncResult BeginFetchArrivalsBoardArrived(int haulierId, int customerId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = haulierId;
                _args[1] = customerId;
                return base.BeginInvoke("FetchArrivalsBoardArrived", _args, callback, asyncState);
            }

            public string EndFetchArrivalsBoardArrived(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchArrivalsBoardArrived", _args, result)));
            }

            /// <summary>
            /// userId is an int here, while other operations in this class take it as a long. The
            /// boxed type must follow this operation's contract, not the other operations'.
            /// </summary>
            public System.IAsyncResult BeginFetchArrivalsBoardGridStates(int companyId, int userId, bool isArrival, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = isArrival;
                return base.BeginInvoke("FetchArrivalsBoardGridStates", _args, callback, asyncState);
            }

            public string EndFetchArrivalsBoardGridStates(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchArrivalsBoardGridStates", _args, result)));
            }

            /// <summary>
            /// companyId and targetcompanyId are both int and sit side by side, so their order is
            /// not checked by the compiler. Index 0 must stay companyId, to match the other
            /// operations in this class.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyAudits(int companyId, int targetcompanyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = targetcompanyId;
                return base.BeginInvoke("FetchCompanyAudits", _args, callback, asyncState);
            }

            public string EndFetchCompanyAudits(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyAudits", _args, result)));
            }

            /// <summary>
            /// The order is companyId, targetcompanyId, userId, all of type int. Any permutation
            /// compiles, so the indices must be kept in step with the contract by hand.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyAuditsByUser(int companyId, int targetcompanyId, int userId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = targetcompanyId;
                _args[2] = userId;
                return base.BeginInvoke("FetchCompanyAuditsByUser", _args, callback, asyncState);
            }

            public string EndFetchCompanyAuditsByUser(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchCompanyAuditsByUser", _args, result)));
            }

            /// <summary>
            /// This operation takes no arguments, but BeginInvoke still needs a zero-length array
            /// rather than null.
            /// </summary>
            public System.IAsyncResult BeginFetchEncryptionKey(System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[0];
                return base.BeginInvoke("FetchEncryptionKey", _args, callback, asyncState);
            }

            public string EndFetchEncryptionKey(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEncryptionKey", _args, result)));
            }

            /// <summary>
            /// The operation name string must be kept verbatim as the contract declares it, even
            /// though it differs from the name of the parameter type. Renaming either side alone
            /// breaks the lookup.
            /// </summary>
            public System.IAsyncResult BeginCancelCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("CancelCalririaOrderLine", _args, callback, asyncState);
            }

            public void EndCancelCalririaOrderLine(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("CancelCalririaOrderLine", _args, result);
            }

            public System.IAsyncResult BeginDepartCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DepartCalririaOrderLine", _args, callback, asyncState);
            }

            public void EndDepartCalririaOrderLine(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DepartCalririaOrderLine", _args, result);
            }

            /// <summary>
            /// This is the only one of the three order-line operations that returns a value, so its
            /// End method casts the result to string. The cancel and depart operations return
            /// nothing.
            /// </summary>
            public System.IAsyncResult BeginValidateCalririaOrderLine(int companyId, Pelratia.AdvancedServices.Jobs.ElvoniaOrderLine orderLine, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = orderLine;
                return base.BeginInvoke("ValidateCalririaOrderLine", _args, callback, asyncState);
            }

            public string EndValidateCalririaOrderLine(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("ValidateCalririaOrderLine", _args, result)));
            }

            /// <summary>
            /// employeeName, oldPassword and newPassword are all strings. Swapping indices 2 and 3
            /// would compile and would send the new password as the old one and the old as the new,
            /// so this order must match the contract exactly.
            /// </summary>
            public System.IAsyncResult BeginChangeEmployeePassword(int companyId, string employeeName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = employeeName;
                _args[2] = oldPassword;
                _args[3] = newPassword;
                return base.BeginInvoke("ChangeEmployeePassword", _args, callback, asyncState);
            }

            public void EndChangeEmployeePassword(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("ChangeEmployeePassword", _args, result);
            }

            /// <summary>
            /// This has the same signature as ValidateEmployeePassword. The operation name string
            /// is the only thing that decides which check runs on the service.
            /// </summary>
            public System.IAsyncResult BeginValidateUserPassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = password;
                return base.BeginInvoke("ValidateUserPassword", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the operation result to bool. A failed call throws from EndInvoke before the
            /// cast is reached.
            /// </summary>
            public bool EndValidateUserPassword(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ValidateUserPassword", _args, result)));
            }

            /// <summary>
            /// This differs from ValidateUserPassword only by the operation name, so the string
            /// must not be copied across when editing either method.
            /// </summary>
            public System.IAsyncResult BeginValidateEmployeePassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = password;
                return base.BeginInvoke("ValidateEmployeePassword", _args, callback, asyncState);
            }

            public bool EndValidateEmployeePassword(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ValidateEmployeePassword", _args, result)));
            }

            /// <summary>
            /// Unlike ChangeEmployeePassword, this operation takes a single password after the
            /// userId. The array therefore has 3 slots, not 4.
            /// </summary>
            public System.IAsyncResult BeginChangeUserPassword(int companyId, long userId, string password, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = password;
                return base.BeginInvoke("ChangeUserPassword", _args, callback, asyncState);
            }

            public void EndChangeUserPassword(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("ChangeUserPassword", _args, result);
            }

            /// <summary>
            /// The parameter name importDefintionId is kept as it stands here. The collection is
            /// passed as an object inside the argument array, so any element type change must be
            /// matched on the contract.
            /// </summary>
            public System.IAsyncResult BeginUploadCSVData(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, int importDefintionId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = data;
                _args[2] = importDefintionId;
                return base.BeginInvoke("UploadCSVData", _args, callback, asyncState);
            }

            public string EndUploadCSVData(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("UploadCSVData", _args, result)));
            }

            /// <summary>
            /// This takes the same collection type as UploadCSVData, but the third argument is a
            /// string sessionId rather than an int. The array layout is otherwise identical.
            /// </summary>
            public System.IAsyncResult BeginUploadTrafficAddresses(int companyId, System.Collections.ObjectModel.ObservableCollection<string> data, string sessionId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = data;
                _args[2] = sessionId;
                return base.BeginInvoke("UploadTrafficAddresses", _args, callback, asyncState);
            }

            public string EndUploadTrafficAddresses(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("UploadTrafficAddresses", _args, result)));
            }

            /// <summary>
            /// jobId is a string in this operation, not a numeric id. Callers must pass it in the
            /// form the contract expects.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStageDetail(int companyId, string jobId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                return base.BeginInvoke("FetchJobStageDetail", _args, callback, asyncState);
            }

            public string EndFetchJobStageDetail(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobStageDetail", _args, result)));
            }

            public System.IAsyncResult BeginSaveMessageIn(int companyId, Pelratia.AdvancedServices.Jobs.MessagesIn instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveMessageIn", _args, callback, asyncState);
            }

            public void EndSaveMessageIn(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveMessageIn", _args, result);
            }

            /// <summary>
            /// The whole collection is sent as one argument in a single call, unlike SaveMessageIn,
            /// which sends one item per call.
            /// </summary>
            public System.IAsyncResult BeginSaveMessageInCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.MessagesIn> messageInCollectionToSave, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = messageInCollectionToSave;
                return base.BeginInvoke("SaveMessageInCollection", _args, callback, asyncState);
            }

            public void EndSaveMessageInCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveMessageInCollection", _args, result);
            }

            public System.IAsyncResult BeginFetchMessagesIn(int companyId, string stageId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = stageId;
                return base.BeginInvoke("FetchMessagesIn", _args, callback, asyncState);
            }

            public string EndFetchMessagesIn(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMessagesIn", _args, result)));
            }

            /// <summary>
            /// loadDate is boxed as a DateTime. Its value, including its Kind, is passed through as
            /// given, with no conversion made here.
            /// </summary>
            public System.IAsyncResult BeginFetchMessagesInByLoad(int companyId, string loadId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = loadId;
                _args[2] = loadDate;
                return base.BeginInvoke("FetchMessagesInByLoad", _args, callback, asyncState);
            }

            public string EndFetchMessagesInByLoad(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchMessagesInByLoad", _args, result)));
            }

            /// <summary>
            /// This has the same argument shape as FetchJobStageDetail, companyId then a string
            /// jobId. Only the operation name differs.
            /// </summary>
            public System.IAsyncResult BeginFetchJobShortageCollection(int companyId, string jobId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobId;
                return base.BeginInvoke("FetchJobShortageCollection", _args, callback, asyncState);
            }

            public string EndFetchJobShortageCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobShortageCollection", _args, result)));
            }

            /// <summary>
            /// The whole shortage collection travels as one argument in a single call.
            /// </summary>
            public System.IAsyncResult BeginSaveJobShortageCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Jobs.JobShortage> jobShortageCollection, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = jobShortageCollection;
                return base.BeginInvoke("SaveJobShortageCollection", _args, callback, asyncState);
            }

            public void EndSaveJobShortageCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveJobShortageCollection", _args, result);
            }

            public System.IAsyncResult BeginSaveJobStageAmendment(int companyId, Pelratia.AdvancedServices.Jobs.JobStageAmendment instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveJobStageAmendment", _args, callback, asyncState);
            }

            public void EndSaveJobStageAmendment(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("SaveJobStageAmendment", _args, result);
            }

            public System.IAsyncResult BeginFetchEventNotificationCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchEventNotificationCollection", _args, callback, asyncState);
            }

            public string EndFetchEventNotificationCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEventNotificationCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchEventNotificationCollectionByNotificationType(int companyId, int notificationTypeId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = notificationTypeId;
                return base.BeginInvoke("FetchEventNotificationCollectionByNotificationType", _args, callback, asyncState);
            }

            public string EndFetchEventNotificationCollectionByNotificationType(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEventNotificationCollectionByNotificationType", _args, result)));
            }

            public System.IAsyncResult BeginFetchEventNotificationCollectionByEventType(int companyId, int eventTypeId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = eventTypeId;
                return base.BeginInvoke("FetchEventNotificationCollectionByEventType", _args, callback, asyncState);
            }

            public string EndFetchEventNotificationCollectionByEventType(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEventNotificationCollectionByEventType", _args, result)));
            }

            public System.IAsyncResult BeginFetchEventNotification(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchEventNotification", _args, callback, asyncState);
            }

            public string EndFetchEventNotification(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEventNotification", _args, result)));
            }

            /// <summary>
            /// Unlike the delete operation for the same type, saving returns a string. The End
            /// method therefore casts its result rather than discarding it.
            /// </summary>
            public System.IAsyncResult BeginSaveEventNotification(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveEventNotification", _args, callback, asyncState);
            }

            public string EndSaveEventNotification(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveEventNotification", _args, result)));
            }

            public System.IAsyncResult BeginDeleteEventNotification(int companyId, Pelratia.AdvancedServices.Messaging.EventNotification instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteEventNotification", _args, callback, asyncState);
            }

            public void EndDeleteEventNotification(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteEventNotification", _args, result);
            }

            public System.IAsyncResult BeginFetchEventNotificationTypeCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchEventNotificationTypeCollection", _args, callback, asyncState);
            }

            public string EndFetchEventNotificationTypeCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchEventNotificationTypeCollection", _args, result)));
            }

            public System.IAsyncResult BeginFetchJobStatusCollection(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("FetchJobStatusCollection", _args, callback, asyncState);
            }

            public string EndFetchJobStatusCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobStatusCollection", _args, result)));
            }

            /// <summary>
            /// statusCode and creatorId are both int and are adjacent. Their order, creatorId then
            /// statusCode, must follow the contract because the compiler cannot distinguish them.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStatus(int companyId, int creatorId, int statusCode, string statusExtra, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = creatorId;
                _args[2] = statusCode;
                _args[3] = statusExtra;
                return base.BeginInvoke("FetchJobStatus", _args, callback, asyncState);
            }

            public string EndFetchJobStatus(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobStatus", _args, result)));
            }

            public System.IAsyncResult BeginFetchJobStatuses(int companyId, int creatorId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                return base.BeginInvoke("FetchJobStatuses", _args, callback, asyncState);
            }

            public string EndFetchJobStatuses(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobStatuses", _args, result)));
            }

            /// <summary>
            /// This takes a long id, unlike FetchJobStatus, which identifies a status by creator,
            /// code and extra text.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStatusToEdit(int companyId, long id, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = id;
                return base.BeginInvoke("FetchJobStatusToEdit", _args, callback, asyncState);
            }

            public string EndFetchJobStatusToEdit(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchJobStatusToEdit", _args, result)));
            }

            public System.IAsyncResult BeginSaveJobStatus(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("SaveJobStatus", _args, callback, asyncState);
            }

            public string EndSaveJobStatus(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("SaveJobStatus", _args, result)));
            }

            public System.IAsyncResult BeginDeleteJobStatus(int companyId, Pelratia.AdvancedServices.Jobs.JobStatus instance, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = instance;
                return base.BeginInvoke("DeleteJobStatus", _args, callback, asyncState);
            }

            public void EndDeleteJobStatus(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobStatus", _args, result);
            }

            /// <summary>
            /// This takes only companyId and returns nothing. End must still be called to observe a
            /// failed push.
            /// </summary>
            public System.IAsyncResult BeginPushJobStatusCollectionToSubcontractors(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("PushJobStatusCollectionToSubcontractors", _args, callback, asyncState);
            }

            public void EndPushJobStatusCollectionToSubcontractors(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("PushJobStatusCollectionToSubcontractors", _args, result);
            }

            /// <summary>
            /// This has the same shape as PushJobStatusCollectionToSubcontractors; the operation
            /// name alone selects the drivers target.
            /// </summary>
            public System.IAsyncResult BeginPushJobStatusCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[1];
                _args[0] = companyId;
                return base.BeginInvoke("PushJobStatusCollectionToDrivers", _args, callback, asyncState);
            }

            public void EndPushJobStatusCollectionToDrivers(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                base.EndInvoke("PushJobStatusCollectionToDrivers", _args, result);
            }

            /// <summary>
            /// geofenceType is boxed as the contract's enum type. Passing its underlying integer
            /// instead would compile, because the slot is object, but would no longer match the
            /// declared parameter type.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAlertNotificationKeywordCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = geofenceType;
                return base.BeginInvoke("FetchGeofenceAlertNotificationKeywordCollection", _args, callback, asyncState);
            }

            public string EndFetchGeofenceAlertNotificationKeywordCollection(System.IAsyncResult result)
            {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("FetchGeofenceAlertNotificationKeywordCollection", _args, result)));
            }

            /// <summary>
            /// This has the same arguments as FetchGeofenceAlertNotificationKeywordCollection. Only
            /// the operation name selects which collection the service returns.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAlertNotificationCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState)
            {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = geofenceType;
                return base.BeginInvoke("FetchGeofenceAlertNotificationCollection", _args, callback, asyncState);
            }
        }
    }
}
