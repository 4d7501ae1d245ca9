namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    using System;

    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// This channel implements IDataService with the Begin/End asynchronous pattern on top
            /// of ChannelBase. Each Begin method packs its parameters into an object array and
            /// starts the operation named by the string. The matching End method collects that
            /// operation's result. ChannelBase finds the operation by that string, so it must match
            /// the contract's operation name exactly. A mismatch still compiles and only fails when
            /// the call is made.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficPadDesignCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the operation's parameter count, and each slot must
                // follow the contract's parameter order. Here that is one slot for companyId.
                object[] ___args = new object[1];
                // companyId is boxed as an int. Collection fetches in this channel take an int
                // companyId, while single-item fetches take a long id. Keep each boxed type
                // matching the parameter it stands for.
                ___args[0] = companyId;
                // callback and asyncState are passed through untouched. The callback gets this
                // same IAsyncResult, which must then be handed to
                // EndFetchTrafficPadDesignCollection and not to another End method.
                System.IAsyncResult ___result = this.BeginInvoke("FetchTrafficPadDesignCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchTrafficPadDesignCollection(System.IAsyncResult result) {
                // The operation has no out or ref parameters, so EndInvoke gets an empty array to
                // fill. The array would have to grow if the contract ever added such parameters.
                object[] ___args = new object[0];
                // Faults and communication errors from the call are rethrown by EndInvoke, so
                // failures show up here rather than at Begin. A null reply passes the string cast
                // unchanged and reaches the caller as null.
                string _result = ((string)(base.EndInvoke("FetchTrafficPadDesignCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchTrafficPadDesign(long id, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                // id is a long boxed into the array, unlike the int companyId used by the
                // collection fetch above.
                ___args[0] = id;
                System.IAsyncResult ___result = this.BeginInvoke("FetchTrafficPadDesign", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchTrafficPadDesign(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficPadDesign", ___args, result)));
                return _result;
            }
            /// <summary>
            /// The whole TrafficPadDesign instance is the single argument. It is serialized into
            /// the request, and the reply comes back as a string.
            /// </summary>
            public System.IAsyncResult BeginSaveTrafficPadDesign(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveTrafficPadDesign", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveTrafficPadDesign(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTrafficPadDesign", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginDeleteTrafficPadDesign(Pelratia.AdvancedServices.Traffic.TrafficPadDesign instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("DeleteTrafficPadDesign", ___args, callback, asyncState);
                return ___result;
            }
            /// <summary>
            /// Delete returns nothing, but this End call is still needed. It is the only point
            /// where a failed delete is reported to the caller.
            /// </summary>
            public void EndDeleteTrafficPadDesign(System.IAsyncResult result) {
                object[] ___args = new object[0];
                base.EndInvoke("DeleteTrafficPadDesign", ___args, result);
            }
            /// <summary>
            /// Two parameters are sent, companyId in slot 0 and userId in slot 1. Both are numeric,
            /// so swapping them would still compile and be sent silently.
            /// </summary>
            public System.IAsyncResult BeginFetchTrafficPadDesignCollectionFillForUser(int companyId, long userId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[2];
                // companyId stays an int here while userId is a long. The boxed types must keep
                // following the signature.
                ___args[0] = companyId;
                ___args[1] = userId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchTrafficPadDesignCollectionFillForUser", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchTrafficPadDesignCollectionFillForUser(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTrafficPadDesignCollectionFillForUser", ___args, result)));
                return _result;
            }
            /// <summary>
            /// UpliftOptions is sent as the single argument. Only a Save operation for it appears
            /// in this channel.
            /// </summary>
            public System.IAsyncResult BeginSaveUplift(Pelratia.AdvancedServices.Traffic.UpliftOptions instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveUplift", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveUplift(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveUplift", ___args, result)));
                return _result;
            }
            /// <summary>
            /// Only the rate group id travels. The reply is a string the caller has to interpret.
            /// </summary>
            public System.IAsyncResult BeginFetchRateGroup(long rateGroupId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = rateGroupId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchRateGroup", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchRateGroup(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRateGroup", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchRateGroupCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchRateGroupCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchRateGroupCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRateGroupCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveRateGroup(Pelratia.AdvancedServices.Traffic.RateGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveRateGroup", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveRateGroup(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRateGroup", ___args, result)));
                return _result;
            }
            /// <summary>
            /// This delete has a void End, unlike DeleteRateSchedule below, which returns bool.
            /// </summary>
            public System.IAsyncResult BeginDeleteRateGroup(Pelratia.AdvancedServices.Traffic.RateGroup instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("DeleteRateGroup", ___args, callback, asyncState);
                return ___result;
            }
            public void EndDeleteRateGroup(System.IAsyncResult result) {
                object[] ___args = new object[0];
                base.EndInvoke("DeleteRateGroup", ___args, result);
            }
            /// <summary>
            /// The parameter name rateGroupsId is only a local name. What reaches the service is
            /// the boxed long in slot 0.
            /// </summary>
            public System.IAsyncResult BeginFetchRateGroupZones(long rateGroupsId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = rateGroupsId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchRateGroupZones", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchRateGroupZones(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRateGroupZones", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveRateGroupZone(Pelratia.AdvancedServices.Traffic.RateGroupZone instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveRateGroupZone", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveRateGroupZone(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRateGroupZone", ___args, result)));
                return _result;
            }
            /// <summary>
            /// This fetch is keyed by a zone id, so the chain runs from rate group to zones to
            /// postcodes through separate calls.
            /// </summary>
            public System.IAsyncResult BeginFetchRateGroupZonePostcode(long rateGroupZonesId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = rateGroupZonesId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchRateGroupZonePostcode", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchRateGroupZonePostcode(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRateGroupZonePostcode", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveRateGroupZonePostcode(Pelratia.AdvancedServices.Traffic.RateGroupZonePostcode instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveRateGroupZonePostcode", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveRateGroupZonePostcode(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRateGroupZonePostcode", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchCustomerRateScheduleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCustomerRateScheduleCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCustomerRateScheduleCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerRateScheduleCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchCustomerRateSchedule(long id, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = id;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCustomerRateSchedule", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCustomerRateSchedule(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerRateSchedule", ___args, result)));
                return _result;
            }
            /// <summary>
            /// code goes in slot 0 and companyId in slot 1. A null code is stored as a null element
            /// and is still sent.
            /// </summary>
            public System.IAsyncResult BeginValidateCustomerRateScheduleCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[2];
                ___args[0] = code;
                ___args[1] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("ValidateCustomerRateScheduleCodeUnique", ___args, callback, asyncState);
                return ___result;
            }
            /// <summary>
            /// EndInvoke returns the boolean boxed as an object. The unboxing cast throws
            /// NullReferenceException if the reply is null, and InvalidCastException if it is any
            /// type other than bool.
            /// </summary>
            public bool EndValidateCustomerRateScheduleCodeUnique(System.IAsyncResult result) {
                object[] ___args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateCustomerRateScheduleCodeUnique", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveCustomerRateSchedule(Pelratia.AdvancedServices.Traffic.CustomerRateSchedule instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveCustomerRateSchedule", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveCustomerRateSchedule(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomerRateSchedule", ___args, result)));
                return _result;
            }
            /// <summary>
            /// The operation string is "DeleteRateSchedule", not a name built from
            /// CustomerRateSchedule. It has to follow the contract's operation name, not the entity
            /// type name.
            /// </summary>
            public System.IAsyncResult BeginDeleteRateSchedule(Pelratia.AdvancedServices.Traffic.CustomerRateSchedule instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("DeleteRateSchedule", ___args, callback, asyncState);
                return ___result;
            }
            /// <summary>
            /// Unlike the other Delete operations in this channel, this one returns a bool. The
            /// same unboxing rule applies: a null reply throws instead of giving false.
            /// </summary>
            public bool EndDeleteRateSchedule(System.IAsyncResult result) {
                object[] ___args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteRateSchedule", ___args, result)));
                return _result;
            }
            /// <summary>
            /// This and the rate table fetch below are both keyed by customerRateScheduleId, which
            /// is a long. The schedule collection itself is keyed by an int companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerRateScheduleLimitCollection(long customerRateScheduleId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = customerRateScheduleId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCustomerRateScheduleLimitCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCustomerRateScheduleLimitCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerRateScheduleLimitCollection", ___args, result)));
                return _result;
            }
            /// <summary>
            /// This fetches a single limit by its own id, not by the schedule id used by the
            /// collection fetch above.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerRateScheduleLimit(long id, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = id;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCustomerRateScheduleLimit", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCustomerRateScheduleLimit(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerRateScheduleLimit", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveCustomerRateScheduleLimit(Pelratia.AdvancedServices.Traffic.CustomerRateScheduleLimit instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveCustomerRateScheduleLimit", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveCustomerRateScheduleLimit(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomerRateScheduleLimit", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchCustomerRateTableCollection(long customerRateScheduleId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = customerRateScheduleId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCustomerRateTableCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCustomerRateTableCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerRateTableCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveCustomerRateTable(Pelratia.AdvancedServices.Traffic.CustomerRateTable instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveCustomerRateTable", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveCustomerRateTable(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomerRateTable", ___args, result)));
                return _result;
            }
            /// <summary>
            /// The operation name uses the plural "Tables" form. Keep it exactly as the contract
            /// spells it.
            /// </summary>
            public System.IAsyncResult BeginFetchCustomerRateTablesExtraCharges(long customerRateTableId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = customerRateTableId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCustomerRateTablesExtraCharges", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCustomerRateTablesExtraCharges(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerRateTablesExtraCharges", ___args, result)));
                return _result;
            }
            /// <summary>
            /// The singular Save takes one CustomerRateTablesExtraCharge. The fetch above returns
            /// every charge for one rate table as a single string.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomerRateTablesExtraCharge(Pelratia.AdvancedServices.Traffic.CustomerRateTablesExtraCharge instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveCustomerRateTablesExtraCharge", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveCustomerRateTablesExtraCharge(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomerRateTablesExtraCharge", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchJob(long jobId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = jobId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchJob", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchJob(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJob", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveJob(Pelratia.AdvancedServices.Traffic.Job instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveJob", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveJob(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJob", ___args, result)));
                return _result;
            }
            /// <summary>
            /// Cancel sends the whole Job instance rather than just an id, and returns a string
            /// reply.
            /// </summary>
            public System.IAsyncResult BeginCancelJob(Pelratia.AdvancedServices.Traffic.Job instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("CancelJob", ___args, callback, asyncState);
                return ___result;
            }
            public string EndCancelJob(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("CancelJob", ___args, result)));
                return _result;
            }
            /// <summary>
            /// The order is companyId, planningType, loadDate. FetchPlannedResource below puts
            /// loadDate before planningType, so neither array should be copied to build the other.
            /// </summary>
            public System.IAsyncResult BeginFetchPlannedResourceCollection(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[3];
                ___args[0] = companyId;
                // planningType is an enum value boxed into the array, so the enum type itself is
                // what gets serialized.
                ___args[1] = planningType;
                // loadDate is a DateTime boxed by value, so later changes to the caller's variable
                // do not affect the request.
                ___args[2] = loadDate;
                System.IAsyncResult ___result = this.BeginInvoke("FetchPlannedResourceCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchPlannedResourceCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPlannedResourceCollection", ___args, result)));
                return _result;
            }
            /// <summary>
            /// There are four slots: companyId, planningType, resourceId, loadDate. resourceId and
            /// loadDate have different types, so a swap would fail at serialization rather than
            /// silently sending wrong data.
            /// </summary>
            public System.IAsyncResult BeginFetchLoadCollection(int companyId, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long resourceId, System.DateTime loadDate, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[4];
                ___args[0] = companyId;
                ___args[1] = planningType;
                ___args[2] = resourceId;
                ___args[3] = loadDate;
                System.IAsyncResult ___result = this.BeginInvoke("FetchLoadCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchLoadCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLoadCollection", ___args, result)));
                return _result;
            }
            /// <summary>
            /// Only a company and a single date are sent. Any day range is decided on the service
            /// side, not here.
            /// </summary>
            public System.IAsyncResult BeginFetchDeliveryDiaryCountsForDay(int companyId, System.DateTime date, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[2];
                ___args[0] = companyId;
                ___args[1] = date;
                System.IAsyncResult ___result = this.BeginInvoke("FetchDeliveryDiaryCountsForDay", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchDeliveryDiaryCountsForDay(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDeliveryDiaryCountsForDay", ___args, result)));
                return _result;
            }
            /// <summary>
            /// The order is companyId, loadDate, planningType, planningTypeId, which differs from
            /// FetchPlannedResourceCollection. Each array follows its own method signature.
            /// </summary>
            public System.IAsyncResult BeginFetchPlannedResource(int companyId, System.DateTime loadDate, Pelratia.AdvancedServices.Traffic.PlanningBy planningType, long planningTypeId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[4];
                ___args[0] = companyId;
                ___args[1] = loadDate;
                ___args[2] = planningType;
                // planningTypeId is a long in the last slot, after the enum it qualifies.
                ___args[3] = planningTypeId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchPlannedResource", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchPlannedResource(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPlannedResource", ___args, result)));
                return _result;
            }
            /// <summary>
            /// The string is sent exactly as given. The client does no compression or XML handling
            /// here, so the caller must supply the content already prepared.
            /// </summary>
            public System.IAsyncResult BeginSaveStageProofDocumentCollection(string stageProofDocumentCollectionAsCompressedXml, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = stageProofDocumentCollectionAsCompressedXml;
                System.IAsyncResult ___result = this.BeginInvoke("SaveStageProofDocumentCollection", ___args, callback, asyncState);
                return ___result;
            }
            /// <summary>
            /// Void End, but it must still be called to observe faults from the save.
            /// </summary>
            public void EndSaveStageProofDocumentCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                base.EndInvoke("SaveStageProofDocumentCollection", ___args, result);
            }
            /// <summary>
            /// MyBusiness comes from the TradeLedger namespace while most types here come from
            /// Traffic. Both go through this same channel and contract.
            /// </summary>
            public System.IAsyncResult BeginFetchMyBusiness(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchMyBusiness", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchMyBusiness(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchMyBusiness", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveMyBusiness(Pelratia.AdvancedServices.TradeLedger.MyBusiness instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveMyBusiness", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveMyBusiness(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveMyBusiness", ___args, result)));
                return _result;
            }
            /// <summary>
            /// License is fetched by companyId alone, while Save and Delete take the whole License
            /// instance.
            /// </summary>
            public System.IAsyncResult BeginFetchLicense(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchLicense", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchLicense(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLicense", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveLicense(Pelratia.AdvancedServices.Traffic.License instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveLicense", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveLicense(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLicense", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginDeleteLicense(Pelratia.AdvancedServices.Traffic.License instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("DeleteLicense", ___args, callback, asyncState);
                return ___result;
            }
            public void EndDeleteLicense(System.IAsyncResult result) {
                object[] ___args = new object[0];
                base.EndInvoke("DeleteLicense", ___args, result);
            }
            /// <summary>
            /// The VAT code, country, currency, accounting period and invoice frequency groups all
            /// follow the same collection, single, validate, save, delete shape. Changes to one
            /// group's operation names do not carry over to the others.
            /// </summary>
            public System.IAsyncResult BeginFetchVATCodeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchVATCodeCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchVATCodeCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVATCodeCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchVATCode(long id, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = id;
                System.IAsyncResult ___result = this.BeginInvoke("FetchVATCode", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchVATCode(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchVATCode", ___args, result)));
                return _result;
            }
            /// <summary>
            /// The operation name repeats "Code" as "ValidateVATCodeCodeUnique". It must be kept
            /// character for character.
            /// </summary>
            public System.IAsyncResult BeginValidateVATCodeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[2];
                ___args[0] = code;
                ___args[1] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("ValidateVATCodeCodeUnique", ___args, callback, asyncState);
                return ___result;
            }
            /// <summary>
            /// Unboxing to bool throws on a null reply, as in the other Validate operations.
            /// </summary>
            public bool EndValidateVATCodeCodeUnique(System.IAsyncResult result) {
                object[] ___args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateVATCodeCodeUnique", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveVATCode(Pelratia.AdvancedServices.TradeLedger.VATCode instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveVATCode", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveVATCode(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveVATCode", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginDeleteVATCode(Pelratia.AdvancedServices.TradeLedger.VATCode instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("DeleteVATCode", ___args, callback, asyncState);
                return ___result;
            }
            public void EndDeleteVATCode(System.IAsyncResult result) {
                object[] ___args = new object[0];
                base.EndInvoke("DeleteVATCode", ___args, result);
            }
            public System.IAsyncResult BeginFetchCountryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCountryCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCountryCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCountryCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchCountry(long id, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = id;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCountry", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCountry(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCountry", ___args, result)));
                return _result;
            }
            /// <summary>
            /// Same two-slot layout as the other code checks: code first, then companyId.
            /// </summary>
            public System.IAsyncResult BeginValidateCountryCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[2];
                ___args[0] = code;
                ___args[1] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("ValidateCountryCodeUnique", ___args, callback, asyncState);
                return ___result;
            }
            public bool EndValidateCountryCodeUnique(System.IAsyncResult result) {
                object[] ___args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateCountryCodeUnique", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveCountry(Pelratia.AdvancedServices.TradeLedger.Country instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveCountry", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveCountry(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCountry", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginDeleteCountry(Pelratia.AdvancedServices.TradeLedger.Country instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("DeleteCountry", ___args, callback, asyncState);
                return ___result;
            }
            public void EndDeleteCountry(System.IAsyncResult result) {
                object[] ___args = new object[0];
                base.EndInvoke("DeleteCountry", ___args, result);
            }
            public System.IAsyncResult BeginFetchCurrencyCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCurrencyCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCurrencyCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCurrencyCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchCurrency(long id, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = id;
                System.IAsyncResult ___result = this.BeginInvoke("FetchCurrency", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchCurrency(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCurrency", ___args, result)));
                return _result;
            }
            /// <summary>
            /// Uniqueness of the currency code is checked per companyId, which is sent alongside
            /// the code.
            /// </summary>
            public System.IAsyncResult BeginValidateCurrencyCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[2];
                ___args[0] = code;
                ___args[1] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("ValidateCurrencyCodeUnique", ___args, callback, asyncState);
                return ___result;
            }
            public bool EndValidateCurrencyCodeUnique(System.IAsyncResult result) {
                object[] ___args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateCurrencyCodeUnique", ___args, result)));
                return _result;
            }
            /// <summary>
            /// Only companyId is sent, so no currency id or code goes with this check. Whatever it
            /// compares against has to be already stored on the service side.
            /// </summary>
            public System.IAsyncResult BeginValidateOnlyOneBaseCurrency(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("ValidateOnlyOneBaseCurrency", ___args, callback, asyncState);
                return ___result;
            }
            /// <summary>
            /// A null reply throws during unboxing rather than being read as false.
            /// </summary>
            public bool EndValidateOnlyOneBaseCurrency(System.IAsyncResult result) {
                object[] ___args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateOnlyOneBaseCurrency", ___args, result)));
                return _result;
            }
            /// <summary>
            /// Currency Save and Delete take the whole Currency instance. Save returns a string,
            /// and Delete returns nothing.
            /// </summary>
            public System.IAsyncResult BeginSaveCurrency(Pelratia.AdvancedServices.TradeLedger.Currency instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveCurrency", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveCurrency(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCurrency", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginDeleteCurrency(Pelratia.AdvancedServices.TradeLedger.Currency instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("DeleteCurrency", ___args, callback, asyncState);
                return ___result;
            }
            public void EndDeleteCurrency(System.IAsyncResult result) {
                object[] ___args = new object[0];
                base.EndInvoke("DeleteCurrency", ___args, result);
            }
            /// <summary>
            /// Accounting periods have no code-uniqueness check. Their uniqueness check uses ledger
            /// and year instead, further below.
            /// </summary>
            public System.IAsyncResult BeginFetchAccountingPeriodCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchAccountingPeriodCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchAccountingPeriodCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAccountingPeriodCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchAccountingPeriod(long id, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = id;
                System.IAsyncResult ___result = this.BeginInvoke("FetchAccountingPeriod", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchAccountingPeriod(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAccountingPeriod", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginSaveAccountingPeriod(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("SaveAccountingPeriod", ___args, callback, asyncState);
                return ___result;
            }
            public string EndSaveAccountingPeriod(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveAccountingPeriod", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginDeleteAccountingPeriod(Pelratia.AdvancedServices.TradeLedger.AccountingPeriod instance, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = instance;
                System.IAsyncResult ___result = this.BeginInvoke("DeleteAccountingPeriod", ___args, callback, asyncState);
                return ___result;
            }
            public void EndDeleteAccountingPeriod(System.IAsyncResult result) {
                object[] ___args = new object[0];
                base.EndInvoke("DeleteAccountingPeriod", ___args, result);
            }
            /// <summary>
            /// Three int slots in the order companyId, ledger, year. Since all are int, swapping
            /// ledger and year compiles and is sent without any error, so keep the order aligned
            /// with the contract.
            /// </summary>
            public System.IAsyncResult BeginValidateAccountingPeriodUnique(int companyId, int ledger, int year, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[3];
                ___args[0] = companyId;
                ___args[1] = ledger;
                ___args[2] = year;
                System.IAsyncResult ___result = this.BeginInvoke("ValidateAccountingPeriodUnique", ___args, callback, asyncState);
                return ___result;
            }
            /// <summary>
            /// The reply is unboxed to bool. A null or non-bool reply throws here instead of
            /// returning a value.
            /// </summary>
            public bool EndValidateAccountingPeriodUnique(System.IAsyncResult result) {
                object[] ___args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateAccountingPeriodUnique", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchInvoiceFrequencyCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("FetchInvoiceFrequencyCollection", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchInvoiceFrequencyCollection(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchInvoiceFrequencyCollection", ___args, result)));
                return _result;
            }
            public System.IAsyncResult BeginFetchInvoiceFrequency(long id, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[1];
                ___args[0] = id;
                System.IAsyncResult ___result = this.BeginInvoke("FetchInvoiceFrequency", ___args, callback, asyncState);
                return ___result;
            }
            public string EndFetchInvoiceFrequency(System.IAsyncResult result) {
                object[] ___args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchInvoiceFrequency", ___args, result)));
                return _result;
            }
            /// <summary>
            /// This is the last code check and follows the same layout: code string in slot 0, int
            /// companyId in slot 1.
            /// </summary>
            public System.IAsyncResult BeginValidateInvoiceFrequencyCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] ___args = new object[2];
                ___args[0] = code;
                ___args[1] = companyId;
                System.IAsyncResult ___result = this.BeginInvoke("ValidateInvoiceFrequencyCodeUnique", ___args, callback, asyncState);
                return ___result;
            }
            /// <summary>
            /// Like every End method here, this must receive the IAsyncResult from
            /// BeginValidateInvoiceFrequencyCodeUnique. Passing one from another Begin call pairs
            /// it with the wrong operation.
            /// </summary>
            public bool EndValidateInvoiceFrequencyCodeUnique(System.IAsyncResult result) {
                object[] ___args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateInvoiceFrequencyCodeUnique", ___args, result)));
                return _result;
            }
        }
    }
}
