namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            /// <summary>
            /// Completes a call that BeginFetchCompanyIndexCollectionByOwner started. The
            /// IAsyncResult must be the one that Begin returned. The operation name passed to
            /// EndInvoke must be the same string that Begin used, or the base channel cannot pair
            /// the reply with its request.
            /// </summary>
            public string EndFetchCompanyIndexCollectionByOwner(System.IAsyncResult result) {
                // EndInvoke fills this array with the operation's out or ref values, so it stays
                // zero-length while the operation declares none. If the contract gains an out
                // parameter, this array has to grow to match.
                object[] _args = new object[0];
                // EndInvoke also rethrows any service fault or communication failure, so errors
                // surface here and not in Begin. The cast assumes the contract returns string; if
                // the return type changes, this line fails with InvalidCastException.
                string _result = ((string)(base.EndInvoke("FetchCompanyIndexCollectionByOwner", _args, result)));
                return _result;
            }

            /// <summary>
            /// Starts the call without blocking. The callback runs once the reply arrives, and
            /// asyncState comes back unchanged on the IAsyncResult so the callback can recover its
            /// context.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyIndexCollectionForHauliers(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                // Holds one slot per contract parameter; the length must equal the operation's
                // parameter count.
                object[] _args = new object[2];
                // The base channel maps slots to contract parameters by position, so companyId
                // must stay first and creatorId second. Both are int, so swapping them still
                // compiles but sends each value as the other parameter.
                _args[0] = companyId;
                _args[1] = creatorId;
                // This string is the contract operation name and is not checked at compile time.
                // Renaming the interface member without updating it breaks the call only at run
                // time.
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyIndexCollectionForHauliers", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Pairs with BeginFetchCompanyIndexCollectionForHauliers. Call it exactly once for
            /// each Begin, passing that Begin's IAsyncResult.
            /// </summary>
            public string EndFetchCompanyIndexCollectionForHauliers(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyIndexCollectionForHauliers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no inputs, so a zero-length array matches the operation's empty parameter
            /// list.
            /// </summary>
            public System.IAsyncResult BeginFetchTimeZoneNameCollection(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchTimeZoneNameCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTimeZoneNameCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimeZoneNameCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// userId is a long here, while FetchDashboardItemCollection and
            /// FetchPOD_FilterScreenAdditionalFiltersForUser take it as int. Each method keeps the
            /// type its IDataService member declares.
            /// </summary>
            public System.IAsyncResult BeginFetchTimeZoneNameForUser(long userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimeZoneNameForUser", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTimeZoneNameForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTimeZoneNameForUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The order is timeZoneId, then the date, following the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchTimezoneOffset(long timeZoneId, System.DateTime uTCDateTime, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = timeZoneId;
                // The DateTime goes out as given. Nothing here converts it to UTC or checks its
                // Kind, so the caller must supply the value in the form the service expects.
                _args[1] = uTCDateTime;
                System.IAsyncResult _result = base.BeginInvoke("FetchTimezoneOffset", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Unlike the other fetches in this class, this result is a double and not a string.
            /// </summary>
            public double EndFetchTimezoneOffset(System.IAsyncResult result) {
                object[] _args = new object[0];
                // Unboxing requires the boxed reply to be exactly a double. If the contract's
                // return type changed to float or decimal, this cast would throw
                // InvalidCastException instead of converting.
                double _result = ((double)(base.EndInvoke("FetchTimezoneOffset", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchUserDefinedField(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserDefinedField", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Like every fetch here, the End half must use the same operation name string as its
            /// Begin half.
            /// </summary>
            public string EndFetchUserDefinedField(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserDefinedField", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The entity is placed in the array as the only argument; a null userDefinedField also
            /// goes in as is.
            /// </summary>
            public System.IAsyncResult BeginSaveUserDefinedField(Pelratia.AdvancedServices.Core.UI.UserDefinedField userDefinedField, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userDefinedField;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserDefinedField", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Nothing is returned, yet EndInvoke still has to be called. It completes the call and
            /// is where a fault from the save is raised, so skipping End leaves a failed save
            /// unobserved.
            /// </summary>
            public void EndSaveUserDefinedField(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUserDefinedField", _args, result);
            }
            
            /// <summary>
            /// The order is companyId, then pageName. A null pageName goes into its slot unchanged.
            /// </summary>
            public System.IAsyncResult BeginFetchUserDefinedFields(int companyId, string pageName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = pageName;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserDefinedFields", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchUserDefinedFields(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserDefinedFields", _args, result)));
                return _result;
            }

            
            /// <summary>
            /// The order is companyId, then settingName, matching the contract.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanySettingValue(int companyId, string settingName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = settingName;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanySettingValue", _args, callback, asyncState);
                return _result;
            }

            
            public string EndFetchCompanySettingValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanySettingValue", _args, result)));
                return _result;
            }

            
            /// <summary>
            /// Takes the single companyId, so the array has exactly one slot.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanySettingCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanySettingCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanySettingCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanySettingCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Both parameters are int, so only the slot order tells the service which is the
            /// company and which is the creator.
            /// </summary>
            public System.IAsyncResult BeginFetchInterfaceSettings(int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchInterfaceSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchInterfaceSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchInterfaceSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// menuTitle comes first, ahead of three int parameters. companyId, creatorId and
            /// localeId can be swapped without a compile error, so slots 1 to 3 must keep this
            /// order.
            /// </summary>
            public System.IAsyncResult BeginFetchTitleMenuCollection(string menuTitle, int companyId, int creatorId, int localeId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = menuTitle;
                _args[1] = companyId;
                _args[2] = creatorId;
                _args[3] = localeId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTitleMenuCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTitleMenuCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTitleMenuCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchUrlParameters(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchUrlParameters", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUrlParameters(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUrlParameters", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// userId, companyId and creatorId are all int, so the position in the array is the
            /// only thing that tells them apart.
            /// </summary>
            public System.IAsyncResult BeginFetchDashboardItemCollection(int userId, int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = userId;
                _args[1] = companyId;
                _args[2] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDashboardItemCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDashboardItemCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDashboardItemCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Takes no inputs; each call produces its own result.
            /// </summary>
            public System.IAsyncResult BeginFetchNextSubcontractorVatNumber(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchNextSubcontractorVatNumber", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchNextSubcontractorVatNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchNextSubcontractorVatNumber", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// formName comes first here, while FetchReportCriteriaDefinitions puts its formName
            /// last. Each array follows its own operation's parameter order.
            /// </summary>
            public System.IAsyncResult BeginFetchDynamicFormContent(string formName, int companyId, int creatorId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = formName;
                _args[1] = companyId;
                _args[2] = creatorId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDynamicFormContent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDynamicFormContent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDynamicFormContent", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The platform enum is boxed into the array and sent as the enum type that the
            /// contract declares.
            /// </summary>
            public System.IAsyncResult BeginFetchDynamicFormDefinitionCollectionForPlatform(int companyId, Pelratia.AdvancedServices.Settings.ApplicationInterface platform, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                // The enum travels by its declared type, so the service has to recognise the value
                // being sent.
                _args[1] = platform;
                System.IAsyncResult _result = base.BeginInvoke("FetchDynamicFormDefinitionCollectionForPlatform", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDynamicFormDefinitionCollectionForPlatform(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDynamicFormDefinitionCollectionForPlatform", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDynamicFormDefinitionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDynamicFormDefinitionCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDynamicFormDefinitionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDynamicFormDefinitionCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDynamicFormDefinition(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDynamicFormDefinition", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDynamicFormDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDynamicFormDefinition", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This save returns a string from its End half, while the matching delete returns
            /// nothing. Each End method must mirror its own interface member's return type.
            /// </summary>
            public System.IAsyncResult BeginSaveDynamicFormDefinition(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDynamicFormDefinition", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast to string follows the contract's return type for this save.
            /// </summary>
            public string EndSaveDynamicFormDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDynamicFormDefinition", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDynamicFormDefinition(Pelratia.AdvancedServices.Core.UI.DynamicFormDefinition instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDynamicFormDefinition", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Call this even though nothing is returned; it is the only place a failed delete
            /// becomes visible.
            /// </summary>
            public void EndDeleteDynamicFormDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDynamicFormDefinition", _args, result);
            }
            
            public System.IAsyncResult BeginFetchJobSelectionRuleCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobSelectionRuleCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobSelectionRuleCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobSelectionRuleCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobSelectionRule(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobSelectionRule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobSelectionRule", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Same shape as the dynamic form save: the entity goes in as the only argument and a
            /// string comes back.
            /// </summary>
            public System.IAsyncResult BeginSaveJobSelectionRule(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobSelectionRule", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobSelectionRule", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteJobSelectionRule(Pelratia.AdvancedServices.Drivers.JobSelectionRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobSelectionRule", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete and rethrows any fault from it.
            /// </summary>
            public void EndDeleteJobSelectionRule(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobSelectionRule", _args, result);
            }
            
            public System.IAsyncResult BeginFetchAllowableProgressCodeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchAllowableProgressCodeCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAllowableProgressCodeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAllowableProgressCodeCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchAllowableProgressCode(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchAllowableProgressCode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchAllowableProgressCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchAllowableProgressCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveAllowableProgressCode(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveAllowableProgressCode", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// This save returns a string, unlike SaveCompanyJobShare, whose End half returns
            /// nothing.
            /// </summary>
            public string EndSaveAllowableProgressCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveAllowableProgressCode", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginDeleteAllowableProgressCode(Pelratia.AdvancedServices.Drivers.AllowableProgressCode instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteAllowableProgressCode", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteAllowableProgressCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteAllowableProgressCode", _args, result);
            }
            
            /// <summary>
            /// The id is a long here, while the collection fetch below takes an int companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchCompanyJobShare(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyJobShare", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanyJobShare(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyJobShare", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveCompanyJobShare(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyJobShare;
                System.IAsyncResult _result = base.BeginInvoke("SaveCompanyJobShare", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, but still has to be called to complete the save and observe faults.
            /// </summary>
            public void EndSaveCompanyJobShare(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCompanyJobShare", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteCompanyJobShare(Pelratia.AdvancedServices.Settings.CompanyJobShare companyJobShare, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyJobShare;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCompanyJobShare", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteCompanyJobShare(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCompanyJobShare", _args, result);
            }
            
            public System.IAsyncResult BeginFetchCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCompanyJobShares", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCompanyJobShares(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCompanyJobShares", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Deletes by company id and not by passing an instance. It shares the int companyId
            /// parameter shape with FetchCompanyJobShares, so the operation name string is the only
            /// thing separating the two calls.
            /// </summary>
            public System.IAsyncResult BeginDeleteCompanyJobShares(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCompanyJobShares", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the delete; any failure from it is raised here.
            /// </summary>
            public void EndDeleteCompanyJobShares(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCompanyJobShares", _args, result);
            }
            
            /// <summary>
            /// The header entity is saved on its own and has no return value.
            /// </summary>
            public System.IAsyncResult BeginSaveCompanyJobShareHeader(Pelratia.AdvancedServices.Settings.CompanyJobShareHeader companyJobShareHeader, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyJobShareHeader;
                System.IAsyncResult _result = base.BeginInvoke("SaveCompanyJobShareHeader", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSaveCompanyJobShareHeader(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveCompanyJobShareHeader", _args, result);
            }

            /// <summary>
            /// The order is companyId, userId, then formName. The two int parameters come first and
            /// must not be swapped.
            /// </summary>
            public System.IAsyncResult BeginFetchReportCriteriaDefinitions(int companyId, int userId, string formName, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = companyId;
                _args[1] = userId;
                _args[2] = formName;
                System.IAsyncResult _result = base.BeginInvoke("FetchReportCriteriaDefinitions", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchReportCriteriaDefinitions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchReportCriteriaDefinitions", _args, result)));
                return _result;
            }

            /// <summary>
            /// The definition goes in as the only argument. The End half returns a string,
            /// following this operation's contract.
            /// </summary>
            public System.IAsyncResult BeginSaveReportCriteriaDefinition(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = reportCriteriaDefinition;
                System.IAsyncResult _result = base.BeginInvoke("SaveReportCriteriaDefinition", _args, callback, asyncState);
                return _result;
            }

            public string EndSaveReportCriteriaDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveReportCriteriaDefinition", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginDeleteReportCriteriaDefinition(Pelratia.AdvancedServices.Reports.ReportCriteriaDefinition reportCriteriaDefinition, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = reportCriteriaDefinition;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReportCriteriaDefinition", _args, callback, asyncState);
                return _result;
            }

            public void EndDeleteReportCriteriaDefinition(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteReportCriteriaDefinition", _args, result);
            }

            /// <summary>
            /// The id is a long, while the company-scoped user fetches below take an int companyId.
            /// </summary>
            public System.IAsyncResult BeginFetchUser(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchUser", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUser", _args, result)));
                return _result;
            }

            /// <summary>
            /// The order is username, then companyid. The parameter names reach only the local
            /// array, so only their position counts.
            /// </summary>
            public System.IAsyncResult BeginFetchUserByUserName(string username, int companyid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = username;
                _args[1] = companyid;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserByUserName", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchUserByUserName(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserByUserName", _args, result)));
                return _result;
            }

            /// <summary>
            /// Takes no inputs and returns users without a company filter, unlike
            /// FetchUsersForCompany and FetchUsersByOwner.
            /// </summary>
            public System.IAsyncResult BeginFetchUsers(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchUsers", _args, callback, asyncState);
                return _result;
            }

            public string EndFetchUsers(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsers", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Shares its int companyId signature with FetchUsersByOwner. Only the operation name
            /// string makes the two calls different, so the two strings must not be swapped.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUsersForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersForCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The parameter is named companyId even though the operation name says "ByOwner". It
            /// is passed as given.
            /// </summary>
            public System.IAsyncResult BeginFetchUsersByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUsersByOwner", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUsersByOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUsersByOwner", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveUser(Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("SaveUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes the save and rethrows any fault; nothing is returned.
            /// </summary>
            public void EndSaveUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUser", _args, result);
            }
            
            /// <summary>
            /// The order is user, accessGroupIds, then podFilterSQL, matching the contract. The
            /// collection and the string go into the array as given, whether empty or null.
            /// </summary>
            public System.IAsyncResult BeginSaveUserWithAccessRestrictions(Pelratia.AdvancedServices.Settings.User user, System.Collections.ObjectModel.ObservableCollection<long> accessGroupIds, string podFilterSQL, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = user;
                _args[1] = accessGroupIds;
                _args[2] = podFilterSQL;
                System.IAsyncResult _result = base.BeginInvoke("SaveUserWithAccessRestrictions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns nothing, but this is where a failure of the combined save shows up.
            /// </summary>
            public void EndSaveUserWithAccessRestrictions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SaveUserWithAccessRestrictions", _args, result);
            }
            
            public System.IAsyncResult BeginDeleteUser(Pelratia.AdvancedServices.Settings.User user, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = user;
                System.IAsyncResult _result = base.BeginInvoke("DeleteUser", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteUser", _args, result);
            }
            
            /// <summary>
            /// Takes no inputs and returns all user indexes, unlike the ForCompany and ByOwner
            /// variants below.
            /// </summary>
            public System.IAsyncResult BeginFetchUserIndexes(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("FetchUserIndexes", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUserIndexes(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserIndexes", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Shares its int companyId signature with FetchUserIndexesByOwner; the operation name
            /// string is what tells the two apart.
            /// </summary>
            public System.IAsyncResult BeginFetchUserIndexesForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserIndexesForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUserIndexesForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserIndexesForCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchUserIndexesByOwner(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchUserIndexesByOwner", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUserIndexesByOwner(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchUserIndexesByOwner", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The userId is an int here, as this operation declares it.
            /// </summary>
            public System.IAsyncResult BeginFetchPOD_FilterScreenAdditionalFiltersForUser(int userId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = userId;
                System.IAsyncResult _result = base.BeginInvoke("FetchPOD_FilterScreenAdditionalFiltersForUser", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPOD_FilterScreenAdditionalFiltersForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchPOD_FilterScreenAdditionalFiltersForUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The filter entity is the only argument; saves and deletes of it share this one-slot
            /// shape.
            /// </summary>
            public System.IAsyncResult BeginSavePOD_FilterScreenAdditionalFilters(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filter;
                System.IAsyncResult _result = base.BeginInvoke("SavePOD_FilterScreenAdditionalFilters", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSavePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("SavePOD_FilterScreenAdditionalFilters", _args, result);
            }
            
            /// <summary>
            /// Same argument shape as the save above, so the operation name string is the only
            /// thing that picks delete over save.
            /// </summary>
            public System.IAsyncResult BeginDeletePOD_FilterScreenAdditionalFilters(Pelratia.AdvancedServices.POD.POD_FilterScreenAdditionalFilters filter, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = filter;
                System.IAsyncResult _result = base.BeginInvoke("DeletePOD_FilterScreenAdditionalFilters", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeletePOD_FilterScreenAdditionalFilters(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeletePOD_FilterScreenAdditionalFilters", _args, result);
            }
            
            public System.IAsyncResult BeginFetchRestrictedAccessGroupsForCompany(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchRestrictedAccessGroupsForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRestrictedAccessGroupsForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRestrictedAccessGroupsForCompany", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The order is companyId, then the type enum. The enum is boxed and sent as the
            /// declared RestrictedAccessGroupType.
            /// </summary>
            public System.IAsyncResult BeginFetchRestrictedAccessGroupsForCompanyByType(int companyId, Pelratia.AdvancedServices.Settings.RestrictedAccessGroupType type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = companyId;
                _args[1] = type;
                System.IAsyncResult _result = base.BeginInvoke("FetchRestrictedAccessGroupsForCompanyByType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRestrictedAccessGroupsForCompanyByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRestrictedAccessGroupsForCompanyByType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The id is a long, as for the other single-entity fetches in this class.
            /// </summary>
            public System.IAsyncResult BeginFetchRestrictedAccessGroup(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchRestrictedAccessGroup", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchRestrictedAccessGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchRestrictedAccessGroup", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveRestrictedAccessGroup(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = group;
                System.IAsyncResult _result = base.BeginInvoke("SaveRestrictedAccessGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The save returns a string, following this operation's contract.
            /// </summary>
            public string EndSaveRestrictedAccessGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveRestrictedAccessGroup", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation name must match IDataService's name character for character, exactly
            /// as spelled here. Changing it on only one side makes the call fail at run time.
            /// </summary>
            public System.IAsyncResult BeginDeleteRetrictedAccessGroup(Pelratia.AdvancedServices.Settings.RestrictedAccessGroup group, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = group;
                System.IAsyncResult _result = base.BeginInvoke("DeleteRetrictedAccessGroup", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The End half must use the same spelling as its Begin half, or EndInvoke cannot match
            /// the reply to its request.
            /// </summary>
            public void EndDeleteRetrictedAccessGroup(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteRetrictedAccessGroup", _args, result);
            }
        }
    }
}
