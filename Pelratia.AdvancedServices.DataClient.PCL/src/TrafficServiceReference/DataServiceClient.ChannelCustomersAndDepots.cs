#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        private partial class DataServiceClientChannel : System.ServiceModel.ClientBase<IDataService>.ChannelBase<IDataService>, IDataService {
            
            /// <summary>
            /// Every Begin method in this channel follows the same pattern. It packs its arguments
            /// into a fresh object array and passes that array, with the operation name, to
            /// ChannelBase.BeginInvoke. A new array per call keeps concurrent calls from sharing
            /// argument storage. The matching End method must then be called with the IAsyncResult
            /// returned here to get the reply or any fault.
            /// </summary>
            public System.IAsyncResult BeginSaveInvoiceFrequency(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance, System.AsyncCallback callback, object asyncState) {
                // The array length must equal the number of input parameters of the contract
                // operation. A wrong length or order sends the wrong message body instead of
                // failing at compile time.
                object[] _args = new object[1];
                _args[0] = instance;
                // The callback and asyncState pass through unchanged. asyncState comes back as
                // result.AsyncState, and the callback may run on a thread other than the caller's.
                System.IAsyncResult _result = base.BeginInvoke("SaveInvoiceFrequency", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Save replies with a string, not the saved object. The instance passed to Begin is
            /// only serialized and sent, so any values the service assigns come back only through
            /// this string.
            /// </summary>
            public string EndSaveInvoiceFrequency(System.IAsyncResult result) {
                // The array is empty because this operation has no out or ref parameters;
                // EndInvoke writes out values into this array. Adding an out parameter to the
                // contract needs a matching slot here.
                object[] _args = new object[0];
                // This is a reference cast, so a null reply comes through as null rather than
                // throwing. Callers of every string-returning End method must allow for a null
                // string.
                string _result = ((string)(base.EndInvoke("SaveInvoiceFrequency", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Delete sends the whole instance rather than an id, so the full object is serialized
            /// for the call.
            /// </summary>
            public System.IAsyncResult BeginDeleteInvoiceFrequency(Pelratia.AdvancedServices.TradeLedger.InvoiceFrequency instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteInvoiceFrequency", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// End must still be called although nothing is returned. A service fault is raised
            /// only at this point, so skipping it hides a failed delete.
            /// </summary>
            public void EndDeleteInvoiceFrequency(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteInvoiceFrequency", _args, result);
            }
            
            public System.IAsyncResult BeginFetchDocumentDesignCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The int is boxed into the object array. Collection fetches take an int
                // companyId, while single-item fetches take a long id.
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDocumentDesignCollection", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The whole collection arrives as one string, not as typed objects. Turning it into
            /// entities is left to the caller.
            /// </summary>
            public string EndFetchDocumentDesignCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDocumentDesignCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDocumentSettingsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDocumentSettingsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDocumentSettingsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDocumentSettingsCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDocumentSettings(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                // The id is a long, so callers must not narrow it to int. Values above 2147483647
                // would not survive that narrowing.
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDocumentSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDocumentSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDocumentSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The two int arguments, type and companyId, cannot be told apart by type. Swapping
            /// their slots still compiles and sends each value in the other's place without any
            /// error.
            /// </summary>
            public System.IAsyncResult BeginValidateDocumentSettingTypeUnique(int type, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // Slot 0 is type and slot 1 is companyId, matching the parameter order of the
                // contract operation. Arguments are bound by position, not by name.
                _args[0] = type;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateDocumentSettingTypeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateDocumentSettingTypeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns object, so this cast unboxes. A reply that is not a boxed bool
                // throws InvalidCastException here, and a null reply throws
                // NullReferenceException. Either exception is raised to the caller of this End
                // method.
                bool _result = ((bool)(base.EndInvoke("ValidateDocumentSettingTypeUnique", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDocumentSettings(Pelratia.AdvancedServices.Traffic.DocumentSettings instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDocumentSettings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDocumentSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDocumentSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchTermsAndConditionsCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchTermsAndConditionsCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTermsAndConditionsCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTermsAndConditionsCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchTermsAndConditions(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchTermsAndConditions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchTermsAndConditions", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Here the arguments are a string code and an int companyId, in that order. Because
            /// the types differ, a swap would fail when the message is built rather than send wrong
            /// values silently.
            /// </summary>
            public System.IAsyncResult BeginValidateTermsAndConditionsCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // Slot 0 must be the code and slot 1 the companyId, matching the contract
                // parameter order.
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateTermsAndConditionsCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The reply is unboxed to bool just as in the other Validate operations, so the same
            /// exceptions apply if the reply is not a boxed bool.
            /// </summary>
            public bool EndValidateTermsAndConditionsCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateTermsAndConditionsCodeUnique", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveTermsAndConditions(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveTermsAndConditions", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveTermsAndConditions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteTermsAndConditions(Pelratia.AdvancedServices.TradeLedger.TermsAndConditions instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteTermsAndConditions", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Call this End even for a void reply, so that a service fault from the delete is
            /// observed.
            /// </summary>
            public void EndDeleteTermsAndConditions(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteTermsAndConditions", _args, result);
            }
            
            public System.IAsyncResult BeginFetchCustomerCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomerCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomerCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomerCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchCustomer(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchCustomer", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchCustomer", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The code is sent unchanged; any trimming or case handling happens on the service
            /// side or not at all, as far as this call is concerned.
            /// </summary>
            public System.IAsyncResult BeginValidateCustomerCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateCustomerCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateCustomerCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateCustomerCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The customer type lives in the SalesLedger namespace, while the supplier below lives
            /// in PurchaseLedger. Each operation's argument type must match the contract exactly
            /// for serialization.
            /// </summary>
            public System.IAsyncResult BeginSaveCustomer(Pelratia.AdvancedServices.SalesLedger.Customer instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveCustomer", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveCustomer", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteCustomer(Pelratia.AdvancedServices.SalesLedger.Customer instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteCustomer", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// As with the other deletes, faults surface only here, so callers must reach this End.
            /// </summary>
            public void EndDeleteCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteCustomer", _args, result);
            }
            
            public System.IAsyncResult BeginFetchSupplierCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSupplierCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSupplierCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSupplierCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchSupplier(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchSupplier", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSupplier(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSupplier", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateSupplierCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateSupplierCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateSupplierCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateSupplierCodeUnique", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveSupplier(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveSupplier", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveSupplier(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveSupplier", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteSupplier(Pelratia.AdvancedServices.PurchaseLedger.Supplier instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteSupplier", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteSupplier(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteSupplier", _args, result);
            }
            
            /// <summary>
            /// Only a collection fetch is exposed for subcontractors in this channel; it follows
            /// the same companyId pattern as the other collection fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchSubcontractorCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchSubcontractorCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchSubcontractorCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchSubcontractorCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation name FetchChargeUnitDescriptionCollection differs from the Save and
            /// Delete names for the same type. Each string must match its own contract operation.
            /// </summary>
            public System.IAsyncResult BeginFetchChargeUnitDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchChargeUnitDescriptionCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchChargeUnitDescriptionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchChargeUnitDescriptionCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchChargeUnitDescription(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchChargeUnitDescription", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchChargeUnitDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchChargeUnitDescription", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The operation is named SaveChargeUnit even though the argument type is
            /// ChargeUnitDescription. The string follows the contract operation name, not the type
            /// name, so it cannot be derived from the type.
            /// </summary>
            public System.IAsyncResult BeginSaveChargeUnit(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveChargeUnit", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The name passed to EndInvoke must be the same as the one BeginSaveChargeUnit used.
            /// </summary>
            public string EndSaveChargeUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveChargeUnit", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// As with SaveChargeUnit, the operation name DeleteChargeUnit differs from the
            /// argument type's name, and the string must match the contract operation name.
            /// </summary>
            public System.IAsyncResult BeginDeleteChargeUnit(Pelratia.AdvancedServices.Traffic.ChargeUnitDescription instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteChargeUnit", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteChargeUnit(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteChargeUnit", _args, result);
            }
            
            public System.IAsyncResult BeginFetchConformanceCodeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceCodeCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceCodeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceCodeCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchConformanceCode(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchConformanceCode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchConformanceCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchConformanceCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateConformanceCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateConformanceCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateConformanceCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateConformanceCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The conformance code instance is serialized whole. The separate
            /// ValidateConformanceCodeUnique call is a separate round trip, so nothing here ties
            /// the check to this save.
            /// </summary>
            public System.IAsyncResult BeginSaveConformanceCode(Pelratia.AdvancedServices.Traffic.ConformanceCode instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveConformanceCode", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveConformanceCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveConformanceCode", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteConformanceCode(Pelratia.AdvancedServices.Traffic.ConformanceCode instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteConformanceCode", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteConformanceCode(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteConformanceCode", _args, result);
            }
            
            public System.IAsyncResult BeginFetchDeliveryTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDeliveryTypeCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDeliveryTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDeliveryTypeCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDeliveryType(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDeliveryType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDeliveryType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDeliveryType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Code is slot 0 and companyId is slot 1, as in the other Validate operations.
            /// </summary>
            public System.IAsyncResult BeginValidateDeliveryTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateDeliveryTypeCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateDeliveryTypeCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateDeliveryTypeCodeUnique", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveDeliveryType(Pelratia.AdvancedServices.Traffic.DeliveryType instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDeliveryType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDeliveryType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDeliveryType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDeliveryType(Pelratia.AdvancedServices.Traffic.DeliveryType instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDeliveryType", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteDeliveryType(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDeliveryType", _args, result);
            }
            
            public System.IAsyncResult BeginFetchDepotCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchDepotCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDepotCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDepotCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// A long id again, matching the other single-item fetches.
            /// </summary>
            public System.IAsyncResult BeginFetchDepot(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchDepot", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchDepot", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateDepotCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateDepotCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateDepotCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateDepotCodeUnique", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Depot save sends the whole instance and replies with a string, like the other saves.
            /// </summary>
            public System.IAsyncResult BeginSaveDepot(Pelratia.AdvancedServices.Traffic.Depot instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveDepot", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveDepot", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteDepot(Pelratia.AdvancedServices.Traffic.Depot instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteDepot", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteDepot(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteDepot", _args, result);
            }
            
            public System.IAsyncResult BeginFetchGoodsDescriptionCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchGoodsDescriptionCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGoodsDescriptionCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGoodsDescriptionCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchGoodsDescription(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchGoodsDescription", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGoodsDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchGoodsDescription", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The LoadCategory Save and Delete methods sit before its Fetch methods. Calls
            /// dispatch by operation name, so their order in the file has no effect.
            /// </summary>
            public System.IAsyncResult BeginSaveLoadCategory(Pelratia.AdvancedServices.Traffic.LoadCategory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveLoadCategory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLoadCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveLoadCategory", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteLoadCategory(Pelratia.AdvancedServices.Traffic.LoadCategory instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteLoadCategory", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Faults from the delete are raised only by this End call.
            /// </summary>
            public void EndDeleteLoadCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteLoadCategory", _args, result);
            }
            
            /// <summary>
            /// Save for GoodsDescription follows the same pattern: one argument slot and a string
            /// reply.
            /// </summary>
            public System.IAsyncResult BeginSaveGoodsDescription(Pelratia.AdvancedServices.Traffic.GoodsDescription instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveGoodsDescription", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveGoodsDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveGoodsDescription", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The whole GoodsDescription instance is sent, not an id.
            /// </summary>
            public System.IAsyncResult BeginDeleteGoodsDescription(Pelratia.AdvancedServices.Traffic.GoodsDescription instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteGoodsDescription", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteGoodsDescription(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteGoodsDescription", _args, result);
            }
            
            public System.IAsyncResult BeginFetchJobTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobTypeCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobTypeCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobTypeCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobType(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchJobType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchJobType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Slot order is code and then companyId, which must match the contract.
            /// </summary>
            public System.IAsyncResult BeginValidateJobTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateJobTypeCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The cast unboxes; a reply that is not a bool throws here.
            /// </summary>
            public bool EndValidateJobTypeCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateJobTypeCodeUnique", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveJobType(Pelratia.AdvancedServices.Traffic.JobType instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("SaveJobType", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobType(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SaveJobType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteJobType(Pelratia.AdvancedServices.Traffic.JobType instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = instance;
                System.IAsyncResult _result = base.BeginInvoke("DeleteJobType", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteJobType(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("DeleteJobType", _args, result);
            }
            
            /// <summary>
            /// The int companyId is boxed into the single argument slot.
            /// </summary>
            public System.IAsyncResult BeginFetchLoadCategoryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("FetchLoadCategoryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLoadCategoryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLoadCategoryCollection", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// The long id is boxed into the single argument slot, and its full 64-bit range is
            /// preserved.
            /// </summary>
            public System.IAsyncResult BeginFetchLoadCategory(long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id;
                System.IAsyncResult _result = base.BeginInvoke("FetchLoadCategory", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLoadCategory(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("FetchLoadCategory", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// This string must keep exactly the spelling of the contract operation it names. The
            /// compiler does not check it, so changing it here alone, or in the contract alone,
            /// still builds but the call fails at run time when the channel looks the operation up
            /// by name.
            /// </summary>
            public System.IAsyncResult BeginValidateLoadCategoryeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                // Code goes first and companyId second, the same order as the sibling Validate
                // operations.
                _args[0] = code;
                _args[1] = companyId;
                System.IAsyncResult _result = base.BeginInvoke("ValidateLoadCategoryeCodeUnique", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The End side must pass the same operation name as the Begin side above. A mismatch
            /// pairs the reply with the wrong operation and fails only when the call completes.
            /// </summary>
            public bool EndValidateLoadCategoryeCodeUnique(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateLoadCategoryeCodeUnique", _args, result)));
                return _result;
            }
            
        }
    }
}
