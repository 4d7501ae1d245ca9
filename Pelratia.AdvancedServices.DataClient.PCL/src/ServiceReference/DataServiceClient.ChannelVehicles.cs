/*
 * Sends each asynchronous IDataService call from the client channel to the service as a named
 * operation, using the WCF ChannelBase begin/end pattern. Every Begin method copies its
 * parameters, in declaration order, into an object array and hands that array to BeginInvoke with
 * the operation name, callback and state, then returns the IAsyncResult. The matching End method
 * passes that same IAsyncResult back to EndInvoke under the same operation name, with an empty
 * array. It then casts the returned object to string or bool, or discards it for void operations.
 * A caller must pair each Begin with the End of the same operation, and every operation string
 * must match the contract's operation name exactly.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            
            /// <summary>
            /// Arguments go into _args in the contract operation's parameter order because
            /// ChannelBase matches them by position, not by name. For example, companyid 7 and
            /// fleetid 42 become the array {7, 42L}. The array length must equal the operation's
            /// parameter count, and callback and asyncState are not part of it.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCollectionWithoutRestrictedAccess(int companyid, long fleetid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyid;
                _args[1] = fleetid;
                // The string names the contract operation, not this C# method. Renaming the method
                // leaves the request unchanged, while editing the string points the call at a
                // different operation or at none. The callback runs once the reply or a fault
                // arrives, and asyncState comes back through IAsyncResult.AsyncState so a caller
                // can tell concurrent requests apart.
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Expects the IAsyncResult returned by
            /// BeginFetchVehicleCollectionWithoutRestrictedAccess. Passing a result from another
            /// operation's Begin does not belong to this EndInvoke call.
            /// </summary>
            public string EndFetchVehicleCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                // The array is empty because the operation declares no out or ref parameters.
                // EndInvoke fills one slot per such parameter, so adding one to the contract means
                // sizing this array to match and reading the value back from it.
                object[] _args = new object[0];
                // Called before the call completes, EndInvoke waits for it. It rethrows any
                // communication error or service fault from the call, so the cast runs only on a
                // completed reply. A string cast lets a null reply through as null instead of
                // throwing.
                string _result = ((string)(base.EndInvoke("FetchVehicleCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds userId as a third argument to the shape used by the variant above. For
            /// companyid 3, fleetid 10 and userId 55 the request carries {3, 10L, 55L}. Moving
            /// userId ahead of fleetid would send each value into the other's parameter, because
            /// both are longs and nothing here checks them.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCollection(int companyid, long fleetid, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyid;
                _args[1] = fleetid;
                _args[2] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Like every string-returning End method here, hands back the reply as received.
                // Any parsing of its contents happens in callers, not in the channel.
                string _result = ((string)(base.EndInvoke("FetchVehicleCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The suffixed and unsuffixed variants differ only in the userId argument that the
            /// unsuffixed one adds. Each pair therefore targets two separate contract operations
            /// rather than one operation with an optional parameter.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleIndexCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleIndexCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleIndexCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleIndexCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Two-argument form: companyId is an int and userId a long, so for company 2 and user
            /// 9 the array is {2, 9L}.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleIndexCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleIndexCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleIndexCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleIndexCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole Vehicle instance travels as one argument, so it must be a type the
            /// contract's serializer can handle. The reply comes back through EndSaveVehicle as a
            /// string, not as an updated Vehicle object.
            /// </summary>
            public System.IAsyncResult BeginSaveVehicle(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vehicle;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehicle", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveVehicle", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteVehicle(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vehicle;
                System.IAsyncResult _result = base.BeginInvoke("DeleteVehicle", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing but still has to be called. EndInvoke completes the call and is
            /// where a failure of the delete surfaces, so a caller that skips it never learns
            /// whether the delete succeeded.
            /// </summary>
            public void EndDeleteVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                // The return value of EndInvoke is discarded because the operation is void.
                base.EndInvoke("DeleteVehicle", _args, result);
            }
            
            /// <summary>
            /// Looks up by a single long id, so the request array holds exactly one boxed value.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicle(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicle", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicle", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Registration goes first and companyId second, as the contract orders them.
            /// FetchMT2TrackerBoxByRegistration further down takes companyId first, so
            /// argument-building code cannot be shared between the two without reordering.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleByReg(string registration, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = registration;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleByReg", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleByReg(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleByReg", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes only companyId, like the other WithoutRestrictedAccess operations, so the
            /// array has a single slot.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleCollectionWithoutArchivedFleetWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Adds userId after companyId. For company 6 and user 21 the request carries {6, 21L}.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleCollectionWithoutArchivedFleet(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleCollectionWithoutArchivedFleet", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleCollectionWithoutArchivedFleet(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleCollectionWithoutArchivedFleet", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The tractor, trailer and PDA collection operations below repeat the same suffixed
            /// and unsuffixed pairing: companyId alone, or companyId followed by userId.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTractorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTractorCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleTractorCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTractorCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchVehicleTractorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTractorCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleTractorCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTractorCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The request is matched by this exact text, not by the C# identifier. The string must
            /// keep precisely the spelling the contract uses.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTrailorCollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTrailorCollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleTrailorCollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTrailorCollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchVehicleTrailorCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTrailorCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleTrailorCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTrailorCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The single companyId is boxed as an int in slot zero.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclePDACollectionWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclePDACollectionWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehiclePDACollectionWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclePDACollectionWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchVehiclePDACollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclePDACollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehiclePDACollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclePDACollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same one-argument shape as the collection operations above, though its reply is read
            /// through EndFetchVehicleWithPDAWithoutRestrictedAccess.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleWithPDAWithoutRestrictedAccess(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleWithPDAWithoutRestrictedAccess", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleWithPDAWithoutRestrictedAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleWithPDAWithoutRestrictedAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchVehicleWithPDA(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleWithPDA", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleWithPDA(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleWithPDA", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Only the userId form of this operation is present here, so callers always supply
            /// both companyId and userId.
            /// </summary>
            public System.IAsyncResult BeginFetchActiveVehicleCollection(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchActiveVehicleCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchActiveVehicleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchActiveVehicleCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the full Vehicle for the service to check, rather than just an IMEI string.
            /// Contrast IMEIExists, which sends only the string.
            /// </summary>
            public System.IAsyncResult BeginValidateVehicleIMEI(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vehicle;
                System.IAsyncResult _result = base.BeginInvoke("ValidateVehicleIMEI", _args, callback, asyncState);
                return _result;
            }
            
            public string EndValidateVehicleIMEI(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ValidateVehicleIMEI", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIMEIExists(string imei, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = imei;
                System.IAsyncResult _result = base.BeginInvoke("IMEIExists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed with a bool cast, which requires the returned object to be a
            /// boxed bool. Unlike the string casts elsewhere, a null reply would throw a
            /// NullReferenceException here instead of yielding a value.
            /// </summary>
            public bool EndIMEIExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IMEIExists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// unitBuildDetailsId is sent as a long in the only slot of the array.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitAuditCollection(long unitBuildDetailsId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitBuildDetailsId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitAuditCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitAuditCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitAuditCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Registration first, then companyid, in the same order as FetchVehicleByReg. The
            /// answer is read back as a bool rather than a string.
            /// </summary>
            public System.IAsyncResult BeginValidateRegistration(string registration, int companyid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = registration;
                _args[1] = companyid;
                System.IAsyncResult _result = base.BeginInvoke("ValidateRegistration", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The same unboxing rule as EndIMEIExists applies: the reply must be a boxed bool.
            /// </summary>
            public bool EndValidateRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateRegistration", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginIsVehicleTracked(string registration, int companyid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = registration;
                _args[1] = companyid;
                System.IAsyncResult _result = base.BeginInvoke("IsVehicleTracked", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like the other bool End methods, a failed call surfaces as an exception from
            /// EndInvoke, not as a false result. False therefore means the service answered false.
            /// </summary>
            public bool EndIsVehicleTracked(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("IsVehicleTracked", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The IMEI string is the only argument, so no companyId scopes the request.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclesForImei(string imei, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = imei;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclesForImei", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehiclesForImei(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclesForImei", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Unlike FetchVehicleByReg, the registration is the only argument, so the request
            /// carries no companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclesForRegistration(string reg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = reg;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclesForRegistration", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehiclesForRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclesForRegistration", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes a whole Vehicle as its single argument, like SaveVehicle and
            /// ValidateVehicleIMEI, and returns the service's string reply.
            /// </summary>
            public System.IAsyncResult BeginVehicleLicenceCheck(Pelratia.AdvancedServices.Vehicles.Vehicle vehicle, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vehicle;
                System.IAsyncResult _result = base.BeginInvoke("VehicleLicenceCheck", _args, callback, asyncState);
                return _result;
            }
            
            public string EndVehicleLicenceCheck(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("VehicleLicenceCheck", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId is an int and unitId a long. For company 5 and unit 300 the array is {5,
            /// 300L}.
            /// </summary>
            public System.IAsyncResult BeginFetchUnitDataRecived(int companyId, long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUnitDataRecived", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitDataRecived(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUnitDataRecived", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a UnitDataReceived object, the same type that the three Clear operations below
            /// take.
            /// </summary>
            public System.IAsyncResult BeginDeleteUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitDataReceived;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUnitDataReceived", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteUnitDataReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUnitDataReceived", _args, result);
            }
            
            /// <summary>
            /// The Clear operations below each send the same UnitDataReceived argument. The
            /// operation string is the only thing that decides which one the service runs.
            /// </summary>
            public System.IAsyncResult BeginClearCANUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitDataReceived;
                System.IAsyncResult _result = base.BeginInvoke("ClearCANUnitDataReceived", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void End method: calling it is the only way to see whether the clear failed, because
            /// the failure is rethrown from EndInvoke.
            /// </summary>
            public void EndClearCANUnitDataReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearCANUnitDataReceived", _args, result);
            }
            
            /// <summary>
            /// Same argument and shape as ClearCANUnitDataReceived; only the operation name
            /// differs.
            /// </summary>
            public System.IAsyncResult BeginClearJ1587UnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitDataReceived;
                System.IAsyncResult _result = base.BeginInvoke("ClearJ1587UnitDataReceived", _args, callback, asyncState);
                return _result;
            }
            
            public void EndClearJ1587UnitDataReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearJ1587UnitDataReceived", _args, result);
            }
            
            /// <summary>
            /// Same argument and shape as the other Clear operations, with its own operation name.
            /// </summary>
            public System.IAsyncResult BeginClearTachoUnitDataReceived(Pelratia.AdvancedServices.Vehicles.UnitDataReceived unitDataReceived, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitDataReceived;
                System.IAsyncResult _result = base.BeginInvoke("ClearTachoUnitDataReceived", _args, callback, asyncState);
                return _result;
            }
            
            public void EndClearTachoUnitDataReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ClearTachoUnitDataReceived", _args, result);
            }
            
            /// <summary>
            /// Takes a long unitId, the same kind of key as FetchUnitDataRecived's second argument.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleTrackingBoxSettings(long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleTrackingBoxSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleTrackingBoxSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleTrackingBoxSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Five arguments go in contract order: the whole unitIds collection as a single
            /// element, then the start and end of the date range, the target point and the buffer
            /// radius. For example, three unit ids, a one-day range and a radius of 500 still give
            /// an array of five entries, not one per unit id.
            /// </summary>
            public System.IAsyncResult BeginFetchVehiclesByLocationHistoryProximityDateRange(System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.DateTime startDate, System.DateTime endDate, Pelratia.Base.Spatial.GeoPoint target, double targetBufferRadius, System.AsyncCallback callback, object asyncState) {
                // The length of 5 covers only the service parameters. callback and asyncState are
                // handed to BeginInvoke separately and are never sent to the service.
                object[] _args = new object[5];
                _args[0] = unitIds;
                _args[1] = startDate;
                _args[2] = endDate;
                _args[3] = target;
                _args[4] = targetBufferRadius;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehiclesByLocationHistoryProximityDateRange", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Blocks until the reply arrives if called before completion, and rethrows any fault
            /// from the call.
            /// </summary>
            public string EndFetchVehiclesByLocationHistoryProximityDateRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehiclesByLocationHistoryProximityDateRange", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends a VehicleOffRoad object and reads the reply as a string, mirroring SaveVehicle
            /// for the Vehicle type.
            /// </summary>
            public System.IAsyncResult BeginSaveVehicleOffRoad(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vehicleOffRoad;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehicleOffRoad", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveVehicleOffRoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveVehicleOffRoad", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Pairs with the void EndDeleteVehicleOffRoad, so success is known only when that End
            /// call returns without throwing.
            /// </summary>
            public System.IAsyncResult BeginDeleteVehicleOffRoad(Pelratia.AdvancedServices.Vehicles.VehicleOffRoad vehicleOffRoad, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = vehicleOffRoad;
                System.IAsyncResult _result = base.BeginInvoke("DeleteVehicleOffRoad", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteVehicleOffRoad(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteVehicleOffRoad", _args, result);
            }
            
            /// <summary>
            /// Takes only companyId, with no userId variant present.
            /// </summary>
            public System.IAsyncResult BeginFetchAvailableTrackerBoxStock(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchAvailableTrackerBoxStock", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAvailableTrackerBoxStock(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAvailableTrackerBoxStock", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The argument type is DriverVehicleAudit, although the operation name refers to a
            /// vehicle audit. Callers must pass that type.
            /// </summary>
            public System.IAsyncResult BeginSaveVehicleAudit(Pelratia.AdvancedServices.Vehicles.DriverVehicleAudit audit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = audit;
                System.IAsyncResult _result = base.BeginInvoke("SaveVehicleAudit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveVehicleAudit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveVehicleAudit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Looks up by a long unitId, so the request array holds one boxed long.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleAudit(long unitId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = unitId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleAudit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchVehicleAudit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleAudit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// deviceSerial is sent as a string, not as a numeric id like unitId elsewhere.
            /// </summary>
            public System.IAsyncResult BeginFetchActiveSessionsForDevice(string deviceSerial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = deviceSerial;
                System.IAsyncResult _result = base.BeginInvoke("FetchActiveSessionsForDevice", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchActiveSessionsForDevice(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchActiveSessionsForDevice", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends only companyId. The matching End method returns nothing.
            /// </summary>
            public System.IAsyncResult BeginPushVehicleCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("PushVehicleCollectionToDrivers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completion of the push is observed only through the callback firing and this method
            /// returning without throwing.
            /// </summary>
            public void EndPushVehicleCollectionToDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PushVehicleCollectionToDrivers", _args, result);
            }
            
            /// <summary>
            /// companyId comes before registration here, the reverse of FetchVehicleByReg and
            /// ValidateRegistration. For company 4 and registration "X1" the array is {4, "X1"}.
            /// </summary>
            public System.IAsyncResult BeginFetchMT2TrackerBoxByRegistration(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = registration;
                System.IAsyncResult _result = base.BeginInvoke("FetchMT2TrackerBoxByRegistration", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMT2TrackerBoxByRegistration(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMT2TrackerBoxByRegistration", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Three arguments in contract order. For company 4, registration "X1" and recordNumber
            /// 1000 the array is {4, "X1", 1000L}, with recordNumber boxed as a long.
            /// </summary>
            public System.IAsyncResult BeginChangeMT2RecordNumber(int companyId, string registration, long recordNumber, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = registration;
                _args[2] = recordNumber;
                System.IAsyncResult _result = base.BeginInvoke("ChangeMT2RecordNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Void End method: a failed change is reported only by the exception EndInvoke
            /// rethrows.
            /// </summary>
            public void EndChangeMT2RecordNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeMT2RecordNumber", _args, result);
            }
            
            /// <summary>
            /// dataSuppressionCounter is an int, whereas recordNumber in ChangeMT2RecordNumber is a
            /// long. For company 4, registration "X1" and counter 3 the array is {4, "X1", 3}.
            /// </summary>
            public System.IAsyncResult BeginChangeMT2DataSuppressionCounter(int companyId, string registration, int dataSuppressionCounter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = registration;
                _args[2] = dataSuppressionCounter;
                System.IAsyncResult _result = base.BeginInvoke("ChangeMT2DataSuppressionCounter", _args, callback, asyncState);
                return _result;
            }
            
            public void EndChangeMT2DataSuppressionCounter(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("ChangeMT2DataSuppressionCounter", _args, result);
            }
            
            /// <summary>
            /// Same companyId-then-registration order as FetchMT2TrackerBoxByRegistration.
            /// </summary>
            public System.IAsyncResult BeginFetchMT2DataAnalysisForVehicle(int companyId, string registration, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = registration;
                System.IAsyncResult _result = base.BeginInvoke("FetchMT2DataAnalysisForVehicle", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the service's string reply unchanged. A null reply passes through the string
            /// cast as null.
            /// </summary>
            public string EndFetchMT2DataAnalysisForVehicle(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMT2DataAnalysisForVehicle", _args, result)));
                return _result;
            }
        }
    }
}
