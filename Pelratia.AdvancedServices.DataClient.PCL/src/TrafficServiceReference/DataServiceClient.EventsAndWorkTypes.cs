/*
 * Calls a remote data service asynchronously in two styles: through the IDataService Begin/End
 * pairs, which forward straight to the channel, or through public ...Async methods that report
 * through ...Completed events. For the event style, an Async method packs its arguments into an
 * object array and hands ClientBase.InvokeAsync three cached delegates. InvokeAsync calls the
 * OnBegin adapter, which unpacks the array by position and calls Begin, then the OnEnd adapter,
 * which calls End and wraps the return value in a one-element array, and finally posts the
 * On...Completed adapter, which raises the event. Argument arrays must agree on both sides in
 * position and boxed type. The adapters share per-operation delegate fields, the event fields and
 * the base channel, while CookieContainer reaches the channel's cookie manager.
 */
namespace Pelratia.AdvancedServices.DataClient.TrafficServiceReference {
    using System;
    using System.Net;
    using System.ServiceModel;
    
    
    public partial class DataServiceClient : System.ServiceModel.ClientBase<IDataService>, IDataService {
        
        /// <summary>
        /// Each operation is exposed three ways: an explicit Begin/End pair on IDataService,
        /// private OnBegin, OnEnd and On...Completed adapters, and a public ...Async method that
        /// raises a ...Completed event.
        /// </summary>
        public DataServiceClient() {
        }
        
        /// <summary>
        /// The binding given here decides whether CookieContainer works. Without a cookie manager
        /// on the channel, the getter returns null and the setter throws.
        /// </summary>
        public DataServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Neither accessor keeps the cookie manager in a field. Each get or set asks InnerChannel
        /// for it again, so the property always reflects whatever manager the current inner channel
        /// offers at that moment.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                // Reading InnerChannel creates the channel if none exists yet. GetProperty returns
                // null when the binding offers no cookie manager, so this getter then reports null
                // instead of throwing, and callers must check for null before adding cookies.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    // The container object itself is returned, not a copy of its cookies, because
                    // CookieContainer is a reference type. Cookies added through the returned
                    // reference therefore go into the same container the manager holds.
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            // The setter repeats the same lookup as the getter instead of relying on an earlier
            // read, so it does not matter whether the getter was called first.
            set {
                // Unlike the getter, a missing cookie manager is an error here.
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    // This replaces the whole container, so cookies held in the previous one, such
                    // as a session cookie, are not sent on later calls. Assign the container
                    // before the first call so that call already carries its cookies.
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    // Setting this on a binding without cookie support fails here instead of
                    // leaving every later call without cookies.
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        /// <summary>
        /// A ...Completed event reports the outcome of the matching ...Async call through its event
        /// args, failures and cancellation included. It tells calls apart only through the
        /// userState passed in.
        /// </summary>
        public event System.EventHandler<FetchWorkTypeCollectionCompletedEventArgs> FetchWorkTypeCollectionCompleted;
        
        /// <summary>
        /// These events are multicast fields. Every handler attached to one of them runs for every
        /// completion of the matching Async call made on this client, whichever part of the program
        /// started that call.
        /// </summary>
        public event System.EventHandler<FetchWorkTypeCompletedEventArgs> FetchWorkTypeCompleted;
        
        public event System.EventHandler<ValidateWorkTypeCodeUniqueCompletedEventArgs> ValidateWorkTypeCodeUniqueCompleted;
        
        public event System.EventHandler<SaveWorkTypeCompletedEventArgs> SaveWorkTypeCompleted;
        
        /// <summary>
        /// Delete events use the plain AsyncCompletedEventArgs rather than an operation-specific
        /// type. A handler therefore sees only Error, Cancelled and UserState, with no result value
        /// to read.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteWorkTypeCompleted;
        
        public event System.EventHandler<FetchRevenueHeadingCollectionCompletedEventArgs> FetchRevenueHeadingCollectionCompleted;
        
        public event System.EventHandler<FetchRevenueHeadingCompletedEventArgs> FetchRevenueHeadingCompleted;
        
        public event System.EventHandler<ValidateRevenueHeadingUniqueCompletedEventArgs> ValidateRevenueHeadingUniqueCompleted;
        
        public event System.EventHandler<SaveRevenueHeadingCompletedEventArgs> SaveRevenueHeadingCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRevenueHeadingCompleted;
        
        public event System.EventHandler<FetchRevenueAnalysisCollectionCompletedEventArgs> FetchRevenueAnalysisCollectionCompleted;
        
        public event System.EventHandler<FetchRevenueAnalysisCompletedEventArgs> FetchRevenueAnalysisCompleted;
        
        public event System.EventHandler<ValidateRevenueAnalysisCodeUniqueCompletedEventArgs> ValidateRevenueAnalysisCodeUniqueCompleted;
        
        public event System.EventHandler<SaveRevenueAnalysisCompletedEventArgs> SaveRevenueAnalysisCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRevenueAnalysisCompleted;
        
        public event System.EventHandler<FetchHazardousGoodsCollectionCompletedEventArgs> FetchHazardousGoodsCollectionCompleted;
        
        public event System.EventHandler<FetchHazardousGoodsCompletedEventArgs> FetchHazardousGoodsCompleted;
        
        public event System.EventHandler<SaveHazardousGoodsCompletedEventArgs> SaveHazardousGoodsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteHazardousGoodsCompleted;
        
        public event System.EventHandler<FetchVehicleCategoryCollectionCompletedEventArgs> FetchVehicleCategoryCollectionCompleted;
        
        public event System.EventHandler<FetchVehicleCategoryCompletedEventArgs> FetchVehicleCategoryCompleted;
        
        public event System.EventHandler<ValidateVehicleCategoryCodeUniqueCompletedEventArgs> ValidateVehicleCategoryCodeUniqueCompleted;
        
        public event System.EventHandler<SaveVehicleCategoryCompletedEventArgs> SaveVehicleCategoryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteVehicleCategoryCompleted;
        
        public event System.EventHandler<FetchCalendarEventCollectionCompletedEventArgs> FetchCalendarEventCollectionCompleted;
        
        public event System.EventHandler<FetchCalendarEventCompletedEventArgs> FetchCalendarEventCompleted;
        
        public event System.EventHandler<SaveCalendarEventCompletedEventArgs> SaveCalendarEventCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCalendarEventCompleted;
        
        public event System.EventHandler<FetchCalendarCompletedEventArgs> FetchCalendarCompleted;
        
        public event System.EventHandler<SaveCalendarCompletedEventArgs> SaveCalendarCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCalendarCompleted;
        
        public event System.EventHandler<FetchCustomerSurchargeCollectionCompletedEventArgs> FetchCustomerSurchargeCollectionCompleted;
        
        public event System.EventHandler<FetchCustomerSurchargeCompletedEventArgs> FetchCustomerSurchargeCompleted;
        
        public event System.EventHandler<ValidateCustomerSurchargeCodeUniqueCompletedEventArgs> ValidateCustomerSurchargeCodeUniqueCompleted;
        
        public event System.EventHandler<SaveCustomerSurchargeCompletedEventArgs> SaveCustomerSurchargeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCustomerSurchargeCompleted;
        
        public event System.EventHandler<FetchPalletNetworkCollectionCompletedEventArgs> FetchPalletNetworkCollectionCompleted;
        
        public event System.EventHandler<FetchPalletNetworkCompletedEventArgs> FetchPalletNetworkCompleted;
        
        public event System.EventHandler<ValidatePalletNetworkCodeUniqueCompletedEventArgs> ValidatePalletNetworkCodeUniqueCompleted;
        
        public event System.EventHandler<SavePalletNetworkCompletedEventArgs> SavePalletNetworkCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeletePalletNetworkCompleted;
        
        public event System.EventHandler<FetchTrafficPadDesignCollectionCompletedEventArgs> FetchTrafficPadDesignCollectionCompleted;
        
        public event System.EventHandler<FetchTrafficPadDesignCompletedEventArgs> FetchTrafficPadDesignCompleted;
        
        public event System.EventHandler<SaveTrafficPadDesignCompletedEventArgs> SaveTrafficPadDesignCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTrafficPadDesignCompleted;
        
        public event System.EventHandler<FetchTrafficPadDesignCollectionFillForUserCompletedEventArgs> FetchTrafficPadDesignCollectionFillForUserCompleted;
        
        public event System.EventHandler<SaveUpliftCompletedEventArgs> SaveUpliftCompleted;
        
        public event System.EventHandler<FetchRateGroupCompletedEventArgs> FetchRateGroupCompleted;
        
        public event System.EventHandler<FetchRateGroupCollectionCompletedEventArgs> FetchRateGroupCollectionCompleted;
        
        public event System.EventHandler<SaveRateGroupCompletedEventArgs> SaveRateGroupCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteRateGroupCompleted;
        
        public event System.EventHandler<FetchRateGroupZonesCompletedEventArgs> FetchRateGroupZonesCompleted;
        
        public event System.EventHandler<SaveRateGroupZoneCompletedEventArgs> SaveRateGroupZoneCompleted;
        
        public event System.EventHandler<FetchRateGroupZonePostcodeCompletedEventArgs> FetchRateGroupZonePostcodeCompleted;
        
        public event System.EventHandler<SaveRateGroupZonePostcodeCompletedEventArgs> SaveRateGroupZonePostcodeCompleted;
        
        public event System.EventHandler<FetchCustomerRateScheduleCollectionCompletedEventArgs> FetchCustomerRateScheduleCollectionCompleted;
        
        public event System.EventHandler<FetchCustomerRateScheduleCompletedEventArgs> FetchCustomerRateScheduleCompleted;
        
        public event System.EventHandler<ValidateCustomerRateScheduleCodeUniqueCompletedEventArgs> ValidateCustomerRateScheduleCodeUniqueCompleted;
        
        public event System.EventHandler<SaveCustomerRateScheduleCompletedEventArgs> SaveCustomerRateScheduleCompleted;
        
        /// <summary>
        /// Unlike the other Delete events in this list, this one declares its own args type instead
        /// of the plain AsyncCompletedEventArgs, so handlers subscribe with that type.
        /// </summary>
        public event System.EventHandler<DeleteRateScheduleCompletedEventArgs> DeleteRateScheduleCompleted;
        
        public event System.EventHandler<FetchCustomerRateScheduleLimitCollectionCompletedEventArgs> FetchCustomerRateScheduleLimitCollectionCompleted;
        
        public event System.EventHandler<FetchCustomerRateScheduleLimitCompletedEventArgs> FetchCustomerRateScheduleLimitCompleted;
        
        public event System.EventHandler<SaveCustomerRateScheduleLimitCompletedEventArgs> SaveCustomerRateScheduleLimitCompleted;
        
        public event System.EventHandler<FetchCustomerRateTableCollectionCompletedEventArgs> FetchCustomerRateTableCollectionCompleted;
        
        public event System.EventHandler<SaveCustomerRateTableCompletedEventArgs> SaveCustomerRateTableCompleted;
        
        public event System.EventHandler<FetchCustomerRateTablesExtraChargesCompletedEventArgs> FetchCustomerRateTablesExtraChargesCompleted;
        
        public event System.EventHandler<SaveCustomerRateTablesExtraChargeCompletedEventArgs> SaveCustomerRateTablesExtraChargeCompleted;
        
        public event System.EventHandler<FetchJobCompletedEventArgs> FetchJobCompleted;
        
        public event System.EventHandler<SaveJobCompletedEventArgs> SaveJobCompleted;
        
        public event System.EventHandler<CancelJobCompletedEventArgs> CancelJobCompleted;
        
        public event System.EventHandler<FetchPlannedResourceCollectionCompletedEventArgs> FetchPlannedResourceCollectionCompleted;
        
        public event System.EventHandler<FetchLoadCollectionCompletedEventArgs> FetchLoadCollectionCompleted;
        
        public event System.EventHandler<FetchDeliveryDiaryCountsForDayCompletedEventArgs> FetchDeliveryDiaryCountsForDayCompleted;
        
        public event System.EventHandler<FetchPlannedResourceCompletedEventArgs> FetchPlannedResourceCompleted;
        
        /// <summary>
        /// This Save event uses the plain AsyncCompletedEventArgs, unlike the other Save events
        /// here, so its handlers receive no result value.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> SaveStageProofDocumentCollectionCompleted;
        
        public event System.EventHandler<FetchMyBusinessCompletedEventArgs> FetchMyBusinessCompleted;
        
        public event System.EventHandler<SaveMyBusinessCompletedEventArgs> SaveMyBusinessCompleted;
        
        public event System.EventHandler<FetchLicenseCompletedEventArgs> FetchLicenseCompleted;
        
        public event System.EventHandler<SaveLicenseCompletedEventArgs> SaveLicenseCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLicenseCompleted;
        
        public event System.EventHandler<FetchVATCodeCollectionCompletedEventArgs> FetchVATCodeCollectionCompleted;
        
        public event System.EventHandler<FetchVATCodeCompletedEventArgs> FetchVATCodeCompleted;
        
        public event System.EventHandler<ValidateVATCodeCodeUniqueCompletedEventArgs> ValidateVATCodeCodeUniqueCompleted;
        
        public event System.EventHandler<SaveVATCodeCompletedEventArgs> SaveVATCodeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteVATCodeCompleted;
        
        public event System.EventHandler<FetchCountryCollectionCompletedEventArgs> FetchCountryCollectionCompleted;
        
        public event System.EventHandler<FetchCountryCompletedEventArgs> FetchCountryCompleted;
        
        public event System.EventHandler<ValidateCountryCodeUniqueCompletedEventArgs> ValidateCountryCodeUniqueCompleted;
        
        public event System.EventHandler<SaveCountryCompletedEventArgs> SaveCountryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCountryCompleted;
        
        public event System.EventHandler<FetchCurrencyCollectionCompletedEventArgs> FetchCurrencyCollectionCompleted;
        
        public event System.EventHandler<FetchCurrencyCompletedEventArgs> FetchCurrencyCompleted;
        
        public event System.EventHandler<ValidateCurrencyCodeUniqueCompletedEventArgs> ValidateCurrencyCodeUniqueCompleted;
        
        public event System.EventHandler<ValidateOnlyOneBaseCurrencyCompletedEventArgs> ValidateOnlyOneBaseCurrencyCompleted;
        
        public event System.EventHandler<SaveCurrencyCompletedEventArgs> SaveCurrencyCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCurrencyCompleted;
        
        public event System.EventHandler<FetchAccountingPeriodCollectionCompletedEventArgs> FetchAccountingPeriodCollectionCompleted;
        
        public event System.EventHandler<FetchAccountingPeriodCompletedEventArgs> FetchAccountingPeriodCompleted;
        
        public event System.EventHandler<SaveAccountingPeriodCompletedEventArgs> SaveAccountingPeriodCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteAccountingPeriodCompleted;
        
        public event System.EventHandler<ValidateAccountingPeriodUniqueCompletedEventArgs> ValidateAccountingPeriodUniqueCompleted;
        
        public event System.EventHandler<FetchInvoiceFrequencyCollectionCompletedEventArgs> FetchInvoiceFrequencyCollectionCompleted;
        
        public event System.EventHandler<FetchInvoiceFrequencyCompletedEventArgs> FetchInvoiceFrequencyCompleted;
        
        public event System.EventHandler<ValidateInvoiceFrequencyCodeUniqueCompletedEventArgs> ValidateInvoiceFrequencyCodeUniqueCompleted;
        
        public event System.EventHandler<SaveInvoiceFrequencyCompletedEventArgs> SaveInvoiceFrequencyCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteInvoiceFrequencyCompleted;
        
        public event System.EventHandler<FetchDocumentDesignCollectionCompletedEventArgs> FetchDocumentDesignCollectionCompleted;
        
        public event System.EventHandler<FetchDocumentSettingsCollectionCompletedEventArgs> FetchDocumentSettingsCollectionCompleted;
        
        public event System.EventHandler<FetchDocumentSettingsCompletedEventArgs> FetchDocumentSettingsCompleted;
        
        public event System.EventHandler<ValidateDocumentSettingTypeUniqueCompletedEventArgs> ValidateDocumentSettingTypeUniqueCompleted;
        
        public event System.EventHandler<SaveDocumentSettingsCompletedEventArgs> SaveDocumentSettingsCompleted;
        
        public event System.EventHandler<FetchTermsAndConditionsCollectionCompletedEventArgs> FetchTermsAndConditionsCollectionCompleted;
        
        public event System.EventHandler<FetchTermsAndConditionsCompletedEventArgs> FetchTermsAndConditionsCompleted;
        
        public event System.EventHandler<ValidateTermsAndConditionsCodeUniqueCompletedEventArgs> ValidateTermsAndConditionsCodeUniqueCompleted;
        
        public event System.EventHandler<SaveTermsAndConditionsCompletedEventArgs> SaveTermsAndConditionsCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteTermsAndConditionsCompleted;
        
        public event System.EventHandler<FetchCustomerCollectionCompletedEventArgs> FetchCustomerCollectionCompleted;
        
        public event System.EventHandler<FetchCustomerCompletedEventArgs> FetchCustomerCompleted;
        
        public event System.EventHandler<ValidateCustomerCodeUniqueCompletedEventArgs> ValidateCustomerCodeUniqueCompleted;
        
        public event System.EventHandler<SaveCustomerCompletedEventArgs> SaveCustomerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteCustomerCompleted;
        
        public event System.EventHandler<FetchSupplierCollectionCompletedEventArgs> FetchSupplierCollectionCompleted;
        
        public event System.EventHandler<FetchSupplierCompletedEventArgs> FetchSupplierCompleted;
        
        public event System.EventHandler<ValidateSupplierCodeUniqueCompletedEventArgs> ValidateSupplierCodeUniqueCompleted;
        
        public event System.EventHandler<SaveSupplierCompletedEventArgs> SaveSupplierCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteSupplierCompleted;
        
        public event System.EventHandler<FetchSubcontractorCollectionCompletedEventArgs> FetchSubcontractorCollectionCompleted;
        
        public event System.EventHandler<FetchChargeUnitDescriptionCollectionCompletedEventArgs> FetchChargeUnitDescriptionCollectionCompleted;
        
        public event System.EventHandler<FetchChargeUnitDescriptionCompletedEventArgs> FetchChargeUnitDescriptionCompleted;
        
        public event System.EventHandler<SaveChargeUnitCompletedEventArgs> SaveChargeUnitCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteChargeUnitCompleted;
        
        public event System.EventHandler<FetchConformanceCodeCollectionCompletedEventArgs> FetchConformanceCodeCollectionCompleted;
        
        public event System.EventHandler<FetchConformanceCodeCompletedEventArgs> FetchConformanceCodeCompleted;
        
        public event System.EventHandler<ValidateConformanceCodeUniqueCompletedEventArgs> ValidateConformanceCodeUniqueCompleted;
        
        public event System.EventHandler<SaveConformanceCodeCompletedEventArgs> SaveConformanceCodeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteConformanceCodeCompleted;
        
        public event System.EventHandler<FetchDeliveryTypeCollectionCompletedEventArgs> FetchDeliveryTypeCollectionCompleted;
        
        public event System.EventHandler<FetchDeliveryTypeCompletedEventArgs> FetchDeliveryTypeCompleted;
        
        public event System.EventHandler<ValidateDeliveryTypeCodeUniqueCompletedEventArgs> ValidateDeliveryTypeCodeUniqueCompleted;
        
        public event System.EventHandler<SaveDeliveryTypeCompletedEventArgs> SaveDeliveryTypeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDeliveryTypeCompleted;
        
        public event System.EventHandler<FetchDepotCollectionCompletedEventArgs> FetchDepotCollectionCompleted;
        
        public event System.EventHandler<FetchDepotCompletedEventArgs> FetchDepotCompleted;
        
        public event System.EventHandler<ValidateDepotCodeUniqueCompletedEventArgs> ValidateDepotCodeUniqueCompleted;
        
        public event System.EventHandler<SaveDepotCompletedEventArgs> SaveDepotCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteDepotCompleted;
        
        public event System.EventHandler<FetchGoodsDescriptionCollectionCompletedEventArgs> FetchGoodsDescriptionCollectionCompleted;
        
        public event System.EventHandler<FetchGoodsDescriptionCompletedEventArgs> FetchGoodsDescriptionCompleted;
        
        public event System.EventHandler<SaveGoodsDescriptionCompletedEventArgs> SaveGoodsDescriptionCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteGoodsDescriptionCompleted;
        
        public event System.EventHandler<FetchJobTypeCollectionCompletedEventArgs> FetchJobTypeCollectionCompleted;
        
        public event System.EventHandler<FetchJobTypeCompletedEventArgs> FetchJobTypeCompleted;
        
        public event System.EventHandler<ValidateJobTypeCodeUniqueCompletedEventArgs> ValidateJobTypeCodeUniqueCompleted;
        
        public event System.EventHandler<SaveJobTypeCompletedEventArgs> SaveJobTypeCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteJobTypeCompleted;
        
        public event System.EventHandler<FetchLoadCategoryCollectionCompletedEventArgs> FetchLoadCategoryCollectionCompleted;
        
        public event System.EventHandler<FetchLoadCategoryCompletedEventArgs> FetchLoadCategoryCompleted;
        
        public event System.EventHandler<ValidateLoadCategoryeCodeUniqueCompletedEventArgs> ValidateLoadCategoryeCodeUniqueCompleted;
        
        public event System.EventHandler<SaveLoadCategoryCompletedEventArgs> SaveLoadCategoryCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> DeleteLoadCategoryCompleted;
        
        /// <summary>
        /// These two events also use the plain AsyncCompletedEventArgs, so a handler can inspect
        /// only Error, Cancelled and UserState.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// This is an explicit interface implementation marked EditorBrowsable Advanced. The
        /// event-based FetchWorkTypeCollectionAsync is what editors offer, while the Begin/End pair
        /// stays reachable through an IDataService reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWorkTypeCollection(int companyId, System.AsyncCallback callback, object asyncState) {
            // This forwards straight to the channel proxy; callback and asyncState are passed on
            // as given.
            return base.Channel.BeginFetchWorkTypeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The End half must receive the IAsyncResult produced by the matching Begin call above. It
        /// returns the string result that OnEndFetchWorkTypeCollection later wraps for the
        /// completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWorkTypeCollection(System.IAsyncResult result) {
            // Whatever the channel's End call throws is not caught here. It propagates to the
            // caller, and on the event path to InvokeAsync, which hands it to the completed
            // handler as Error.
            return base.Channel.EndFetchWorkTypeCollection(result);
        }
        
        /// <summary>
        /// The signature matches BeginOperationDelegate. inValues is the array built in
        /// FetchWorkTypeCollectionAsync, while callback and asyncState come from InvokeAsync itself
        /// rather than from the code that called the Async method.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWorkTypeCollection(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing must name the exact boxed type. This cast works only because
            // FetchWorkTypeCollectionAsync packs an int, and a boxed long such as 5L reaching here
            // would throw InvalidCastException at run time, not at compile time.
            int companyId = ((int)(inValues[0]));
            // The cast to IDataService is needed because an explicitly implemented member cannot
            // be called on this directly.
            return ((IDataService)(this)).BeginFetchWorkTypeCollection(companyId, callback, asyncState);
        }
        
        /// <summary>
        /// The signature matches EndOperationDelegate, which InvokeAsync calls once the channel
        /// signals completion. result is the IAsyncResult that OnBeginFetchWorkTypeCollection
        /// returned.
        /// </summary>
        private object[] OnEndFetchWorkTypeCollection(System.IAsyncResult result) {
            // The call goes through the interface, as in the Begin adapter, because
            // EndFetchWorkTypeCollection is implemented explicitly. No try/catch surrounds it, so
            // a failure leaves this method as an exception instead of an array.
            string retVal = ((IDataService)(this)).EndFetchWorkTypeCollection(result);
            // The result is wrapped in a one-element array because EndOperationDelegate returns
            // object[]. The completed event args are built from this array as e.Results.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The signature matches SendOrPostCallback, so state arrives typed as object and has to be
        /// cast before its fields can be read.
        /// </summary>
        private void OnFetchWorkTypeCollectionCompleted(object state) {
            // With no handler attached, the result and any error are dropped without notice.
            // Attach the handler before calling FetchWorkTypeCollectionAsync.
            if ((this.FetchWorkTypeCollectionCompleted != null)) {
                // InvokeAsync passes its InvokeAsyncCompletedEventArgs as state. Results holds the
                // array returned by OnEndFetchWorkTypeCollection.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Error and Cancelled are copied through, so a failed call still raises this
                // event, and handlers should inspect Error before using the result.
                this.FetchWorkTypeCollectionCompleted(this, new FetchWorkTypeCollectionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// For example, FetchWorkTypeCollectionAsync(7) is the same as
        /// FetchWorkTypeCollectionAsync(7, null). Every completion it produces reports UserState as
        /// null.
        /// </summary>
        public void FetchWorkTypeCollectionAsync(int companyId) {
            // This passes a null user state, so overlapping calls made through this overload
            // cannot be told apart by UserState in the handler.
            this.FetchWorkTypeCollectionAsync(companyId, null);
        }
        
        /// <summary>
        /// userState comes back unchanged as UserState in the completed event args. That lets a
        /// handler tell apart several calls still in flight on one client.
        /// </summary>
        public void FetchWorkTypeCollectionAsync(int companyId, object userState) {
            // The three delegates are made on the first call and kept in fields, so later calls
            // reuse them instead of allocating new ones each time.
            if ((this.onBeginFetchWorkTypeCollectionDelegate == null)) {
                // BeginOperationDelegate wraps OnBeginFetchWorkTypeCollection. Each null check
                // runs on every call, but only the first call on this client finds the field
                // empty.
                this.onBeginFetchWorkTypeCollectionDelegate = new BeginOperationDelegate(this.OnBeginFetchWorkTypeCollection);
            }
            if ((this.onEndFetchWorkTypeCollectionDelegate == null)) {
                this.onEndFetchWorkTypeCollectionDelegate = new EndOperationDelegate(this.OnEndFetchWorkTypeCollection);
            }
            // SendOrPostCallback is the shape InvokeAsync needs for the completion step, because
            // that step is posted through a synchronization context rather than called directly.
            if ((this.onFetchWorkTypeCollectionCompletedDelegate == null)) {
                this.onFetchWorkTypeCollectionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWorkTypeCollectionCompleted);
            }
            // InvokeAsync runs the begin and end steps without blocking the caller. It posts the
            // completed callback through the synchronization context captured at this point, so a
            // call made on the UI thread has its Completed handlers run on the UI thread. Without
            // a context the callback runs on a thread-pool thread.
            base.InvokeAsync(this.onBeginFetchWorkTypeCollectionDelegate, new object[] {
                        companyId}, this.onEndFetchWorkTypeCollectionDelegate, this.onFetchWorkTypeCollectionCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the collection call, which takes an int companyId, this Begin takes a long id.
        /// The adapter and the Async method below must keep that long type on both sides.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginFetchWorkType(long id, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginFetchWorkType(id, callback, asyncState);
        }
        
        /// <summary>
        /// The result comes back as a string, just as it does for the collection fetch. The
        /// completed event args carry that string through Results[0].
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndFetchWorkType(System.IAsyncResult result) {
            return base.Channel.EndFetchWorkType(result);
        }
        
        /// <summary>
        /// Worked example: FetchWorkTypeAsync(42L) packs {42L}. The cast here reads inValues[0]
        /// back as the long 42 and passes it to BeginFetchWorkType.
        /// </summary>
        private System.IAsyncResult OnBeginFetchWorkType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The array must hold a boxed long, which FetchWorkTypeAsync guarantees because its
            // parameter is long. Changing that parameter's type without changing this cast makes
            // the unbox throw InvalidCastException.
            long id = ((long)(inValues[0]));
            return ((IDataService)(this)).BeginFetchWorkType(id, callback, asyncState);
        }
        
        private object[] OnEndFetchWorkType(System.IAsyncResult result) {
            // Interface dispatch is needed here as well because EndFetchWorkType is an explicit
            // interface member. The returned string becomes Results[0] for
            // FetchWorkTypeCompletedEventArgs.
            string retVal = ((IDataService)(this)).EndFetchWorkType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This follows the same steps as OnFetchWorkTypeCollectionCompleted: check for handlers,
        /// cast state, then build typed args from Results, Error, Cancelled and UserState.
        /// </summary>
        private void OnFetchWorkTypeCompleted(object state) {
            if ((this.FetchWorkTypeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // e.Results is handed to the args constructor unchanged. It is the one-element
                // array returned by OnEndFetchWorkType.
                this.FetchWorkTypeCompleted(this, new FetchWorkTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void FetchWorkTypeAsync(long id) {
            // This passes a null user state, as the collection overload does.
            this.FetchWorkTypeAsync(id, null);
        }
        
        /// <summary>
        /// userState goes to InvokeAsync untouched and returns as UserState in
        /// FetchWorkTypeCompletedEventArgs. Passing a distinct object for each id, for example the
        /// id itself, lets one handler match results to requests.
        /// </summary>
        public void FetchWorkTypeAsync(long id, object userState) {
            // These delegate fields belong to the FetchWorkType operation alone. They are separate
            // from the collection fields, so each operation caches its own three delegates.
            if ((this.onBeginFetchWorkTypeDelegate == null)) {
                this.onBeginFetchWorkTypeDelegate = new BeginOperationDelegate(this.OnBeginFetchWorkType);
            }
            if ((this.onEndFetchWorkTypeDelegate == null)) {
                this.onEndFetchWorkTypeDelegate = new EndOperationDelegate(this.OnEndFetchWorkType);
            }
            if ((this.onFetchWorkTypeCompletedDelegate == null)) {
                this.onFetchWorkTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnFetchWorkTypeCompleted);
            }
            // id is boxed as a long here, and OnBeginFetchWorkType unboxes it with a long cast.
            base.InvokeAsync(this.onBeginFetchWorkTypeDelegate, new object[] {
                        id}, this.onEndFetchWorkTypeDelegate, this.onFetchWorkTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This Begin takes two inputs, a code string and an int companyId, and forwards both to
        /// the channel in that same order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginValidateWorkTypeCodeUnique(string code, int companyId, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateWorkTypeCodeUnique(code, companyId, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IDataService.EndValidateWorkTypeCodeUnique(System.IAsyncResult result) {
            // The End result is a bool, which OnEndValidateWorkTypeCodeUnique boxes into the
            // results array.
            return base.Channel.EndValidateWorkTypeCodeUnique(result);
        }
        
        private System.IAsyncResult OnBeginValidateWorkTypeCodeUnique(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Positions follow the array built in ValidateWorkTypeCodeUniqueAsync: code at index
            // 0, companyId at index 1. Swapping them on either side makes the casts throw. A null
            // code passes the string cast without error.
            string code = ((string)(inValues[0]));
            // Worked example: ValidateWorkTypeCodeUniqueAsync("AB", 12) packs {"AB", 12}. Index 0
            // yields code "AB" and index 1 unboxes the int 12.
            int companyId = ((int)(inValues[1]));
            return ((IDataService)(this)).BeginValidateWorkTypeCodeUnique(code, companyId, callback, asyncState);
        }
        
        /// <summary>
        /// Continuing the example, if End returns true, this method returns {true}, with a boxed
        /// bool at index 0 of Results.
        /// </summary>
        private object[] OnEndValidateWorkTypeCodeUnique(System.IAsyncResult result) {
            // The bool is boxed into the array, and the completed event args read it back from
            // Results.
            bool retVal = ((IDataService)(this)).EndValidateWorkTypeCodeUnique(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// This follows the same pattern as the other completed adapters. Without an attached
        /// handler, the boolean answer is discarded.
        /// </summary>
        private void OnValidateWorkTypeCodeUniqueCompleted(object state) {
            if ((this.ValidateWorkTypeCodeUniqueCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateWorkTypeCodeUniqueCompleted(this, new ValidateWorkTypeCodeUniqueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This passes null as userState, as the other short overloads do. Concurrent checks of
        /// different codes made this way cannot be matched to their answers through UserState.
        /// </summary>
        public void ValidateWorkTypeCodeUniqueAsync(string code, int companyId) {
            this.ValidateWorkTypeCodeUniqueAsync(code, companyId, null);
        }
        
        /// <summary>
        /// The code may be null, because the string cast in OnBeginValidateWorkTypeCodeUnique
        /// accepts a null entry. The companyId is boxed as an int and must stay int for the unbox
        /// to succeed.
        /// </summary>
        public void ValidateWorkTypeCodeUniqueAsync(string code, int companyId, object userState) {
            // This operation keeps its own three cached delegates, filled lazily on first use
            // exactly as for the fetch operations.
            if ((this.onBeginValidateWorkTypeCodeUniqueDelegate == null)) {
                this.onBeginValidateWorkTypeCodeUniqueDelegate = new BeginOperationDelegate(this.OnBeginValidateWorkTypeCodeUnique);
            }
            if ((this.onEndValidateWorkTypeCodeUniqueDelegate == null)) {
                this.onEndValidateWorkTypeCodeUniqueDelegate = new EndOperationDelegate(this.OnEndValidateWorkTypeCodeUnique);
            }
            if ((this.onValidateWorkTypeCodeUniqueCompletedDelegate == null)) {
                this.onValidateWorkTypeCodeUniqueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateWorkTypeCodeUniqueCompleted);
            }
            // code and companyId are packed in this order, and OnBeginValidateWorkTypeCodeUnique
            // reads them back by index, so both sides must change together.
            base.InvokeAsync(this.onBeginValidateWorkTypeCodeUniqueDelegate, new object[] {
                        code,
                        companyId}, this.onEndValidateWorkTypeCodeUniqueDelegate, this.onValidateWorkTypeCodeUniqueCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The WorkType object is passed to the channel as given. The adapter below casts it back
        /// from object[] before calling this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IDataService.BeginSaveWorkType(Pelratia.AdvancedServices.Traffic.WorkType instance, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveWorkType(instance, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string IDataService.EndSaveWorkType(System.IAsyncResult result) {
            // The save returns a string rather than the saved object. OnEndSaveWorkType wraps that
            // string as Results[0].
            return base.Channel.EndSaveWorkType(result);
        }
        
        private System.IAsyncResult OnBeginSaveWorkType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null entry casts to a null WorkType without error. The cast throws only for a
            // non-null object of another type.
            Pelratia.AdvancedServices.Traffic.WorkType instance = ((Pelratia.AdvancedServices.Traffic.WorkType)(inValues[0]));
            // As with the other adapters, the call goes through IDataService because
            // BeginSaveWorkType is implemented explicitly on this class.
            return ((IDataService)(this)).BeginSaveWorkType(instance, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is boxed into a one-element array, the shape EndOperationDelegate
        /// requires.
        /// </summary>
        private object[] OnEndSaveWorkType(System.IAsyncResult result) {
            // Any exception from EndSaveWorkType propagates out of this method uncaught. On the
            // InvokeAsync path it reaches the completed args as Error and no results array is
            // produced.
            string retVal = ((IDataService)(this)).EndSaveWorkType(result);
            // The array has exactly one element. The event args for this operation read the
            // returned string from index 0.
            return new object[] {
                    retVal};
        }
    }
}
