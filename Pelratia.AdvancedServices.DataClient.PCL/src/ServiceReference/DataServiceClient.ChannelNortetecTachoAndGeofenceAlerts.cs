/*
 * Forwards calls from the client channel to the remote IDataService operations as asynchronous
 * Begin/End pairs. These cover traffic location, manifests settings, mobile devices, distribution
 * hubs, bulk job settings, tacho data, schedules and thresholds, page hints, job statuses,
 * geofence alerts and depots, and RSS feeds. Each Begin method packs its arguments into an object
 * array in parameter order and passes it, with an operation name string, to the base channel's
 * BeginInvoke, then returns the IAsyncResult that tracks the call. The matching End method hands
 * that IAsyncResult and the same name to EndInvoke and either casts the reply to the declared
 * return type or discards it. The shown members keep no fields, so the IAsyncResult is the only
 * link between a Begin call and its End call.
 */
namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;


    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            
            /// <summary>
            /// Starts FetchTrafficLocationByPostcode without blocking the caller. The callback and
            /// asyncState parameters are not sent to the service; they go to BeginInvoke
            /// separately, so only companyId and postcode count toward the argument array.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficLocationByPostcode(int companyId, string postcode, System.AsyncCallback callback, object asyncState) {
                // The array length must match the operation's parameter count, here two. The base
                // channel maps slots to parameters by position, so companyId has to stay in slot 0
                // and postcode in slot 1.
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = postcode;
                // The operation is found by this name string at run time, so a misspelling
                // compiles but fails only when the call is made. The callback runs when the call
                // completes, and asyncState comes back through the returned IAsyncResult's
                // AsyncState property.
                System.IAsyncResult _result = base.BeginInvoke("FetchTrafficLocationByPostcode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the call started by BeginFetchTrafficLocationByPostcode. It must receive
            /// the IAsyncResult returned by that method. Any fault or communication error from the
            /// operation is raised here, not in the Begin method.
            /// </summary>
            public string EndFetchTrafficLocationByPostcode(System.IAsyncResult result) {
                // EndInvoke fills this array with out or ref values. The operation has none, so
                // the array has zero slots.
                object[] _args = new object[0];
                // A null reply casts to null. A reply of any type other than string throws
                // InvalidCastException.
                string _result = ((string)(base.EndInvoke("FetchTrafficLocationByPostcode", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchManifestsSettingsArchive with companyId as the only value sent, so a
            /// one-slot array is enough.
            /// </summary>
            public System.IAsyncResult BeginFetchManifestsSettingsArchive(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchManifestsSettingsArchive", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the archive reply as a string. Its content is whatever the service sends,
            /// and this method does not interpret it.
            /// </summary>
            public string EndFetchManifestsSettingsArchive(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchManifestsSettingsArchive", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the ManifestsSettingsArchive object as the single argument in slot 0. The
            /// save's reply is declared as a string rather than as the saved object.
            /// </summary>
            public System.IAsyncResult BeginSaveManifestsSettingsArchive(Pelratia.AdvancedServices.Settings.ManifestsSettingsArchive manifestsSettingsArchive, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = manifestsSettingsArchive;
                System.IAsyncResult _result = base.BeginInvoke("SaveManifestsSettingsArchive", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the save and returns its string reply. A failed save shows up as an
            /// exception from EndInvoke here, not as a special return value.
            /// </summary>
            public string EndSaveManifestsSettingsArchive(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveManifestsSettingsArchive", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The settings wrapper goes in slot 0 and companyId in slot 1, in the same order as
            /// this method's parameters. Because the two types differ, swapping the slots would
            /// send a wrongly typed value in each position.
            /// </summary>
            public System.IAsyncResult BeginApplyManifestsSettingsToCompany(Pelratia.AdvancedServices.Settings.ManifestsSettingsWrapper settings, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = settings;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ApplyManifestsSettingsToCompany", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool. A reply of another type throws InvalidCastException,
            /// and a null reply throws NullReferenceException, so this method never quietly returns
            /// false for a missing reply.
            /// </summary>
            public bool EndApplyManifestsSettingsToCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ApplyManifestsSettingsToCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts FetchCurrentManifestsSettings. Only the array position of companyid decides
            /// which operation parameter receives it, not the C# parameter name.
            /// </summary>
            public System.IAsyncResult BeginFetchCurrentManifestsSettings(int companyid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyid;
                System.IAsyncResult _result = base.BeginInvoke("FetchCurrentManifestsSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the current settings reply as a string, cast from the object EndInvoke gives
            /// back.
            /// </summary>
            public string EndFetchCurrentManifestsSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCurrentManifestsSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the device collection fetch for one company. companyId is boxed into slot 0
            /// as an Int32.
            /// </summary>
            public System.IAsyncResult BeginFetchMobileDeviceDetailsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchMobileDeviceDetailsCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The collection arrives as a single string rather than a typed list. Callers receive
            /// it exactly as the service returns it, or null if the reply is null.
            /// </summary>
            public string EndFetchMobileDeviceDetailsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMobileDeviceDetailsCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Asks for one device: companyId in slot 0 and serial in slot 1. Both are needed in
            /// that order because the operation takes them positionally.
            /// </summary>
            public System.IAsyncResult BeginFetchMobileDeviceDetails(int companyId, string serial, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = serial;
                System.IAsyncResult _result = base.BeginInvoke("FetchMobileDeviceDetails", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the single-device fetch. If result came from a different Begin method,
            /// EndInvoke is called with a name that does not match that call.
            /// </summary>
            public string EndFetchMobileDeviceDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMobileDeviceDetails", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// id is declared long, so it is boxed as an Int64. An int argument passed by a caller
            /// is widened to long before it reaches the array, so the slot never holds an Int32.
            /// </summary>
            public System.IAsyncResult BeginFetchNortetecDistributionHub(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchNortetecDistributionHub", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the hub reply as a string, cast from EndInvoke's object result.
            /// </summary>
            public string EndFetchNortetecDistributionHub(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNortetecDistributionHub", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the whole NortetecDistributionHub as the one argument. Whatever the hub holds
            /// when the channel serializes it is what the service receives.
            /// </summary>
            public System.IAsyncResult BeginSaveNortetecDistributionHub(NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = hub;
                System.IAsyncResult _result = base.BeginInvoke("SaveNortetecDistributionHub", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the hub save and returns the service's string reply.
            /// </summary>
            public string EndSaveNortetecDistributionHub(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveNortetecDistributionHub", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletion takes the full hub object rather than an id, so callers need a hub
            /// instance, not just its key, to delete it.
            /// </summary>
            public System.IAsyncResult BeginDeleteNortetecDistributionHub(NortetecDistributionHub hub, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = hub;
                System.IAsyncResult _result = base.BeginInvoke("DeleteNortetecDistributionHub", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing; EndInvoke's reply is discarded. Calling this is still the only way
            /// to observe that the delete finished, because any error from the operation is raised
            /// here.
            /// </summary>
            public void EndDeleteNortetecDistributionHub(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteNortetecDistributionHub", _args, result);
            }
            
            /// <summary>
            /// Takes no arguments besides callback and state, so an empty array is sent. Unlike the
            /// other collection fetches here, it is not scoped by a companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchNortetecDistributionHubCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchNortetecDistributionHubCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the hub collection as a string, which is null if the reply is null.
            /// </summary>
            public string EndFetchNortetecDistributionHubCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNortetecDistributionHubCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the bulk job setting fetch for one company, with companyId alone in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchNortetecBulkJobSetting(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNortetecBulkJobSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the bulk job setting fetch and returns its string reply.
            /// </summary>
            public string EndFetchNortetecBulkJobSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNortetecBulkJobSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the NortetecBulkJobSetting object in slot 0 for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveNortetecBulkJobSetting(NortetecBulkJobSetting setting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = setting;
                System.IAsyncResult _result = base.BeginInvoke("SaveNortetecBulkJobSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the bulk job setting save. Errors from the save are thrown here, not when
            /// the Begin method is called.
            /// </summary>
            public string EndSaveNortetecBulkJobSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveNortetecBulkJobSetting", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Like the hub delete, this sends the whole setting object, not an identifier.
            /// </summary>
            public System.IAsyncResult BeginDeleteNortetecBulkJobSetting(NortetecBulkJobSetting setting, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = setting;
                System.IAsyncResult _result = base.BeginInvoke("DeleteNortetecBulkJobSetting", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is discarded, but this call must still be made to finish the operation and
            /// to surface any fault it raised.
            /// </summary>
            public void EndDeleteNortetecBulkJobSetting(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteNortetecBulkJobSetting", _args, result);
            }
            
            /// <summary>
            /// Starts the company-scoped bulk job setting collection fetch with a one-slot array.
            /// </summary>
            public System.IAsyncResult BeginFetchNortetecBulkJobSettingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchNortetecBulkJobSettingCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the setting collection exactly as the service sends it, cast to string.
            /// </summary>
            public string EndFetchNortetecBulkJobSettingCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNortetecBulkJobSettingCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ValidateBulkJobSettingForCustomer. The lower-case companyid spelling has no
            /// effect on the call, because only slot 0's position matters.
            /// </summary>
            public System.IAsyncResult BeginValidateBulkJobSettingForCustomer(int companyid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyid;
                System.IAsyncResult _result = base.BeginInvoke("ValidateBulkJobSettingForCustomer", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the reply to bool. A null reply throws NullReferenceException rather than
            /// reading as false.
            /// </summary>
            public bool EndValidateBulkJobSettingForCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateBulkJobSettingForCustomer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// companyId goes in slot 0 and the DataAvailableForDownloadParameters object in slot
            /// 1, so the two values reach the operation as separate arguments.
            /// </summary>
            public System.IAsyncResult BeginFetchTachoDataAvailableForDownload(int companyId, Pelratia.AdvancedServices.Tacho.DataAvailableForDownloadParameters parameters, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = parameters;
                System.IAsyncResult _result = base.BeginInvoke("FetchTachoDataAvailableForDownload", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the available-download reply as a string.
            /// </summary>
            public string EndFetchTachoDataAvailableForDownload(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTachoDataAvailableForDownload", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole ObservableCollection of long ids travels as one argument in slot 1. The
            /// operation receives every id in a single call rather than one call per id.
            /// </summary>
            public System.IAsyncResult BeginDownloadTachoDataFiles(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = idCollection;
                System.IAsyncResult _result = base.BeginInvoke("DownloadTachoDataFiles", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike most End methods here, the reply is cast to byte[]. A null reply gives null
            /// rather than an empty array, and a reply of any other type throws
            /// InvalidCastException.
            /// </summary>
            public byte[] EndDownloadTachoDataFiles(System.IAsyncResult result) {
                object[] _args = new object[0];
                byte[] _result = ((byte[])(base.EndInvoke("DownloadTachoDataFiles", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts the vehicle schedule collection fetch. It differs from the driver variant
            /// below only in the operation name string.
            /// </summary>
            public System.IAsyncResult BeginFetchVehicleDownloadScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchVehicleDownloadScheduleCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the vehicle schedule collection as a string.
            /// </summary>
            public string EndFetchVehicleDownloadScheduleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVehicleDownloadScheduleCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same single companyId argument as the vehicle variant, but the operation name
            /// selects driver schedules.
            /// </summary>
            public System.IAsyncResult BeginFetchDriverDownloadScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDriverDownloadScheduleCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the driver schedule collection as a string.
            /// </summary>
            public string EndFetchDriverDownloadScheduleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDriverDownloadScheduleCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one schedule by its long id in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchDownloadSchedule(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDownloadSchedule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDownloadSchedule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDownloadSchedule", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the DownloadSchedule object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveDownloadSchedule(Pelratia.AdvancedServices.Tacho.DownloadSchedule downloadSchedule, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = downloadSchedule;
                System.IAsyncResult _result = base.BeginInvoke("SaveDownloadSchedule", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the schedule save and returns the service's string reply.
            /// </summary>
            public string EndSaveDownloadSchedule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDownloadSchedule", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Builds a seven-slot array. For example, a call with companyId 5, ids {10, 11}, trep2
            /// true, trep3 false, trep4 false, trep5 true and numberOfDays 7 fills slots 0 to 6 as
            /// 5, {10, 11}, true, false, false, true, 7.
            /// </summary>
            public System.IAsyncResult BeginScheduleVehicleTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, bool trep2, bool trep3, bool trep4, bool trep5, int numberOfDays, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = companyId;
                _args[1] = idCollection;
                // The four flags share the bool type, so swapping any two of these assignments
                // would compile and run but deliver each flag to the wrong operation parameter.
                _args[2] = trep2;
                _args[3] = trep3;
                _args[4] = trep4;
                _args[5] = trep5;
                // numberOfDays is last, at index 6, after the flags at indices 2 to 5. Moving it
                // would shift every later position.
                _args[6] = numberOfDays;
                System.IAsyncResult _result = base.BeginInvoke("ScheduleVehicleTachoDataRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the scheduling result to bool. The unboxing throws if the reply is null or
            /// not a bool.
            /// </summary>
            public bool EndScheduleVehicleTachoDataRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ScheduleVehicleTachoDataRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The driver request sends only companyId and the id collection. It has none of the
            /// flag or day-count slots that the vehicle request has.
            /// </summary>
            public System.IAsyncResult BeginScheduleDriverTachoDataRequest(int companyId, System.Collections.ObjectModel.ObservableCollection<long> idCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = idCollection;
                System.IAsyncResult _result = base.BeginInvoke("ScheduleDriverTachoDataRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the driver scheduling request and returns its bool reply.
            /// </summary>
            public bool EndScheduleDriverTachoDataRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ScheduleDriverTachoDataRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Four slots in order: companyId, assetId as a long, then assetType and status as int.
            /// assetType and status are both int, so exchanging them would not be caught by the
            /// compiler.
            /// </summary>
            public System.IAsyncResult BeginFetchRequestCommandCollectionForAsset(int companyId, long assetId, int assetType, int status, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = companyId;
                _args[1] = assetId;
                _args[2] = assetType;
                _args[3] = status;
                System.IAsyncResult _result = base.BeginInvoke("FetchRequestCommandCollectionForAsset", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the request command collection for the asset as a string.
            /// </summary>
            public string EndFetchRequestCommandCollectionForAsset(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRequestCommandCollectionForAsset", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one tacho threshold by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchTachoThreshold(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTachoThreshold", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTachoThreshold(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTachoThreshold", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the Threshold object for saving in slot 0.
            /// </summary>
            public System.IAsyncResult BeginSaveTachoThreshold(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = threshold;
                System.IAsyncResult _result = base.BeginInvoke("SaveTachoThreshold", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveTachoThreshold(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTachoThreshold", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The existence check sends the whole Threshold object, not an id, and receives a
            /// bool.
            /// </summary>
            public System.IAsyncResult BeginCheckIfTachoThresholdExists(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = threshold;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfTachoThresholdExists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the existence result. A null reply throws NullReferenceException instead of
            /// reading as false.
            /// </summary>
            public bool EndCheckIfTachoThresholdExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckIfTachoThresholdExists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by passing the full Threshold object.
            /// </summary>
            public System.IAsyncResult BeginDeleteTachoThreshold(Pelratia.AdvancedServices.Tacho.Threshold threshold, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = threshold;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTachoThreshold", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Discards the reply. The call is still needed to complete the delete and to raise any
            /// fault.
            /// </summary>
            public void EndDeleteTachoThreshold(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTachoThreshold", _args, result);
            }
            
            /// <summary>
            /// Starts the company-scoped threshold collection fetch.
            /// </summary>
            public System.IAsyncResult BeginFetchTachoThresholdCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTachoThresholdCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTachoThresholdCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTachoThresholdCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches all page hints for a company, with companyId in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchApplicationPageHintCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchApplicationPageHintCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchApplicationPageHintCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchApplicationPageHintCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Narrows the hint fetch by platform, passed as an int in slot 1 after companyId in
            /// slot 0. Both slots are int, so their order is not checked by the compiler.
            /// </summary>
            public System.IAsyncResult BeginFetchApplicationPageHintByApplicationCollection(int companyId, int platform, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = platform;
                System.IAsyncResult _result = base.BeginInvoke("FetchApplicationPageHintByApplicationCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchApplicationPageHintByApplicationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchApplicationPageHintByApplicationCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one page hint by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchApplicationPageHint(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchApplicationPageHint", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchApplicationPageHint(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchApplicationPageHint", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the ApplicationPageHint object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveApplicationPageHint(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = applicationPageHint;
                System.IAsyncResult _result = base.BeginInvoke("SaveApplicationPageHint", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveApplicationPageHint(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveApplicationPageHint", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Checks for an existing hint by sending the hint object itself; the reply is a bool.
            /// </summary>
            public System.IAsyncResult BeginCheckIfApplicationPageHintExists(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = applicationPageHint;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfApplicationPageHintExists", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unboxes the existence result to bool.
            /// </summary>
            public bool EndCheckIfApplicationPageHintExists(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckIfApplicationPageHintExists", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by passing the full ApplicationPageHint object.
            /// </summary>
            public System.IAsyncResult BeginDeleteApplicationPageHint(Pelratia.AdvancedServices.Core.UI.ApplicationPageHint applicationPageHint, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = applicationPageHint;
                System.IAsyncResult _result = base.BeginInvoke("DeleteApplicationPageHint", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes the hint delete. Nothing is returned, but faults surface here.
            /// </summary>
            public void EndDeleteApplicationPageHint(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteApplicationPageHint", _args, result);
            }
            
            /// <summary>
            /// Fetches a job status by long id through the FetchJobStatusToEdit operation.
            /// </summary>
            public System.IAsyncResult BeginFetchJobStatusToEdit(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobStatusToEdit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStatusToEdit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobStatusToEdit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the JobStatus object for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveJobStatus(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobStatus;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobStatus", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a job status by sending the whole object.
            /// </summary>
            public System.IAsyncResult BeginDeleteJobStatus(Pelratia.AdvancedServices.Jobs.JobStatus jobStatus, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = jobStatus;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobStatus", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteJobStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobStatus", _args, result);
            }
            
            /// <summary>
            /// Pushes the company's job status collection to subcontractors. Only companyId is
            /// sent, so the service decides which statuses are sent.
            /// </summary>
            public System.IAsyncResult BeginPushJobStatusCollectionToSubcontractors(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("PushJobStatusCollectionToSubcontractors", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing. Calling it completes the push and rethrows any error from the
            /// operation.
            /// </summary>
            public void EndPushJobStatusCollectionToSubcontractors(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PushJobStatusCollectionToSubcontractors", _args, result);
            }
            
            /// <summary>
            /// Same argument shape as the subcontractor push, but the operation name targets
            /// drivers.
            /// </summary>
            public System.IAsyncResult BeginPushJobStatusCollectionToDrivers(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("PushJobStatusCollectionToDrivers", _args, callback, asyncState);
                return _result;
            }
            
            public void EndPushJobStatusCollectionToDrivers(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("PushJobStatusCollectionToDrivers", _args, result);
            }
            
            /// <summary>
            /// geofenceType is an enum and is boxed as that enum type, not as its underlying
            /// integer. Slot 1 therefore carries a GeofenceType value.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAlertNotificationKeywordCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = geofenceType;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceAlertNotificationKeywordCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceAlertNotificationKeywordCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceAlertNotificationKeywordCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes the same companyId and geofenceType pair as the keyword fetch but calls a
            /// different operation.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAlertNotificationCollection(int companyId, Pelratia.AdvancedServices.Core.GeofenceType geofenceType, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = geofenceType;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceAlertNotificationCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceAlertNotificationCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceAlertNotificationCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one geofence alert notification by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceAlertNotification(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceAlertNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceAlertNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceAlertNotification", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the AlertNotification object to be saved.
            /// </summary>
            public System.IAsyncResult BeginSaveGeofenceAlertNotification(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = alertNotification;
                System.IAsyncResult _result = base.BeginInvoke("SaveGeofenceAlertNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveGeofenceAlertNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveGeofenceAlertNotification", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by passing the full AlertNotification object.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceAlertNotification(Pelratia.AdvancedServices.Geofencing.AlertNotification alertNotification, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = alertNotification;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceAlertNotification", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Discards the reply while still completing the call and surfacing faults.
            /// </summary>
            public void EndDeleteGeofenceAlertNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceAlertNotification", _args, result);
            }
            
            /// <summary>
            /// Fetches the company's error notification depots, with companyId in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceErrorNotificationDepots(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceErrorNotificationDepots", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceErrorNotificationDepots(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceErrorNotificationDepots", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches one error notification depot by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchGeofenceErrorNotificationDepot(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGeofenceErrorNotificationDepot", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceErrorNotificationDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGeofenceErrorNotificationDepot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Sends the ErrorNotificationDepot object for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveGeofenceErrorNotificationDepot(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = errorNotificationDepot;
                System.IAsyncResult _result = base.BeginInvoke("SaveGeofenceErrorNotificationDepot", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveGeofenceErrorNotificationDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveGeofenceErrorNotificationDepot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by passing the whole depot object, not its id.
            /// </summary>
            public System.IAsyncResult BeginDeleteGeofenceErrorNotificationDepot(Pelratia.AdvancedServices.Geofencing.ErrorNotificationDepot errorNotificationDepot, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = errorNotificationDepot;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGeofenceErrorNotificationDepot", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes the depot delete. EndInvoke's reply is not used.
            /// </summary>
            public void EndDeleteGeofenceErrorNotificationDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGeofenceErrorNotificationDepot", _args, result);
            }

            /// <summary>
            /// Sends the RSSFeed object in slot 0 for saving.
            /// </summary>
            public System.IAsyncResult BeginSaveRSSFeed(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = rssfeed;
                System.IAsyncResult _result = base.BeginInvoke("SaveRSSFeed", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveRSSFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRSSFeed", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes a feed by passing the RSSFeed object.
            /// </summary>
            public System.IAsyncResult BeginDeleteRSSFeed(Pelratia.AdvancedServices.Settings.RSSFeed rssfeed, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = rssfeed;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRSSFeed", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, but must be called to complete the delete and observe any fault.
            /// </summary>
            public void EndDeleteRSSFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRSSFeed", _args, result);
            }
            
            /// <summary>
            /// Fetches one feed by its long id.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeed(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeed", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRSSFeed(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRSSFeed", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Fetches all feeds for a company. This is the plural FetchRSSFeeds operation,
            /// distinct from FetchRSSFeed above by one letter in the name string.
            /// </summary>
            public System.IAsyncResult BeginFetchRSSFeeds(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRSSFeeds", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the feed collection as a string, which is null if the reply is null.
            /// </summary>
            public string EndFetchRSSFeeds(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRSSFeeds", _args, result)));
                return _result;
            }
        }
    }
}
