#pragma warning disable 1591

namespace Pelratia.AdvancedServices.DataClient.ServiceReference {
    using System.Diagnostics;
    using System.ServiceModel;
    using Threading = System.Threading;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://dataservices.example/", ConfigurationName="ServiceReference.ISecureDataService")]
    public partial interface ISecureDataService {
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchUnitBandedFieldCurrentSetti" +
            "ngCollection", ReplyAction="http://dataservices.example/IDataService/FetchUnitBandedFieldCurrentSetti" +
            "ngCollectionResponse")]
        System.IAsyncResult BeginFetchUnitBandedFieldCurrentSettingCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchUnitBandedFieldCurrentSettingCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchDailyListScoreCardCollec" +
            "tion", ReplyAction="http://dataservices.example/IDataService/FetchDailyListScoreCardCollec" +
            "tionResponse")]
        System.IAsyncResult BeginFetchDailyListScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection, System.AsyncCallback callback, object asyncState);
        
        string EndFetchDailyListScoreCardCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchWeeklyListScoreCardColle" +
            "ction", ReplyAction="http://dataservices.example/IDataService/FetchWeeklyListScoreCardColle" +
            "ctionResponse")]
        System.IAsyncResult BeginFetchWeeklyListScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection, System.AsyncCallback callback, object asyncState);
        
        string EndFetchWeeklyListScoreCardCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchMonthlyListScoreCardColl" +
            "ection", ReplyAction="http://dataservices.example/IDataService/FetchMonthlyListScoreCardColl" +
            "ectionResponse")]
        System.IAsyncResult BeginFetchMonthlyListScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection, System.AsyncCallback callback, object asyncState);
        
        string EndFetchMonthlyListScoreCardCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPeformanceMatrixCollectio" +
            "n", ReplyAction="http://dataservices.example/IDataService/FetchPeformanceMatrixCollectio" +
            "nResponse")]
        System.IAsyncResult BeginFetchPeformanceMatrixCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPeformanceMatrixCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchPerformanceMatrix", ReplyAction="http://dataservices.example/IDataService/FetchPerformanceMatrixResponse")]
        System.IAsyncResult BeginFetchPerformanceMatrix(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchPerformanceMatrix(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePerformanceMatrix", ReplyAction="http://dataservices.example/IDataService/SavePerformanceMatrixResponse")]
        System.IAsyncResult BeginSavePerformanceMatrix(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance, System.AsyncCallback callback, object asyncState);
        
        string EndSavePerformanceMatrix(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SavePerformanceMatrixColumn", ReplyAction="http://dataservices.example/IDataService/SavePerformanceMatrixColumnRespo" +
            "nse")]
        System.IAsyncResult BeginSavePerformanceMatrixColumn(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance, System.AsyncCallback callback, object asyncState);
        
        void EndSavePerformanceMatrixColumn(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeletePerformanceMatrixColumn", ReplyAction="http://dataservices.example/IDataService/DeletePerformanceMatrixColumnR" +
            "esponse")]
        System.IAsyncResult BeginDeletePerformanceMatrixColumn(int companyId, Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance, System.AsyncCallback callback, object asyncState);
        
        bool EndDeletePerformanceMatrixColumn(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteLocations", ReplyAction="http://dataservices.example/IDataService/DeleteLocationsResponse")]
        System.IAsyncResult BeginDeleteLocations(int companyId, System.Collections.ObjectModel.ObservableCollection<Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocations(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SetLocationDeletionFlag", ReplyAction="http://dataservices.example/IDataService/SetLocationDeletionFlagRes" +
            "ponse")]
        System.IAsyncResult BeginSetLocationDeletionFlag(int companyId, Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState);
        
        void EndSetLocationDeletionFlag(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationIndexCollection", ReplyAction="http://dataservices.example/IDataService/FetchLocationIndexCollectionResp" +
            "onse")]
        System.IAsyncResult BeginFetchLocationIndexCollection(int companyId, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationIndexCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationIndexCollectionFo" +
            "rCompany", ReplyAction="http://dataservices.example/IDataService/FetchLocationIndexCollectionFo" +
            "rCompanyResponse")]
        System.IAsyncResult BeginFetchLocationIndexCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationIndexCollectionForCompany(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationWithBoundariesVie" +
            "wItemCollectionForCompany", ReplyAction="http://dataservices.example/IDataService/FetchLocationWithBoundariesVie" +
            "wItemCollectionForCompanyResponse")]
        System.IAsyncResult BeginFetchLocationWithBoundariesViewItemCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationWithBoundariesViewItemCollectionForCompany(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationGeofenceBoundary" +
            "", ReplyAction="http://dataservices.example/IDataService/FetchLocationGeofenceBoundary" +
            "Response")]
        System.IAsyncResult BeginFetchLocationGeofenceBoundary(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationGeofenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationGeofenceBoundari" +
            "es", ReplyAction="http://dataservices.example/IDataService/FetchLocationGeofenceBoundari" +
            "esResponse")]
        System.IAsyncResult BeginFetchLocationGeofenceBoundaries(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationGeofenceBoundaries(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationGeofenceBoundari" +
            "esByLocation", ReplyAction="http://dataservices.example/IDataService/FetchLocationGeofenceBoundari" +
            "esByLocationResponse")]
        System.IAsyncResult BeginFetchLocationGeofenceBoundariesByLocation(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationGeofenceBoundariesByLocation(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationGeofenceBoundari" +
            "esByLocationRange", ReplyAction="http://dataservices.example/IDataService/FetchLocationGeofenceBoundari" +
            "esByLocationRangeResponse")]
        System.IAsyncResult BeginFetchLocationGeofenceBoundariesByLocationRange(int companyId, System.Collections.ObjectModel.ObservableCollection<long> locationIds, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationGeofenceBoundariesByLocationRange(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationGeofenceBoundary", ReplyAction="http://dataservices.example/IDataService/SaveLocationGeofenceBoundaryR" +
            "esponse")]
        System.IAsyncResult BeginSaveLocationGeofenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationGeofenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteLocationGeofenceBoundar" +
            "y", ReplyAction="http://dataservices.example/IDataService/DeleteLocationGeofenceBoundar" +
            "yResponse")]
        System.IAsyncResult BeginDeleteLocationGeofenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteLocationGeofenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationFavouritesForCo" +
            "mpanyWithBoundariesWithinRadius", ReplyAction="http://dataservices.example/IDataService/FetchLocationFavouritesForCo" +
            "mpanyWithBoundariesWithinRadiusResponse")]
        System.IAsyncResult BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(int companyId, double latitude, double longitude, int radius, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceBreachNotificat" +
            "ion", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceBreachNotificat" +
            "ionResponse")]
        System.IAsyncResult BeginFetchGeofenceBreachNotification(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceBreachNotification(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceBreachNotificat" +
            "ions", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceBreachNotificat" +
            "ionsResponse")]
        System.IAsyncResult BeginFetchGeofenceBreachNotifications(int companyId, long locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceBreachNotifications(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchGeofenceBreachNotificat" +
            "ionsByEvent", ReplyAction="http://dataservices.example/IDataService/FetchGeofenceBreachNotificat" +
            "ionsByEventResponse")]
        System.IAsyncResult BeginFetchGeofenceBreachNotificationsByEvent(int companyId, long eventId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchGeofenceBreachNotificationsByEvent(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveGeofenceBreachNotification", ReplyAction="http://dataservices.example/IDataService/SaveGeofenceBreachNotificat" +
            "ionResponse")]
        System.IAsyncResult BeginSaveGeofenceBreachNotification(int companyId, Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveGeofenceBreachNotification(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteGeofenceBreachNotific" +
            "ation", ReplyAction="http://dataservices.example/IDataService/DeleteGeofenceBreachNotific" +
            "ationResponse")]
        System.IAsyncResult BeginDeleteGeofenceBreachNotification(int companyId, Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteGeofenceBreachNotification(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/GetCircularPolygon", ReplyAction="http://dataservices.example/IDataService/GetCircularPolygonResponse")]
        System.IAsyncResult BeginGetCircularPolygon(int companyId, int radius, Pelratia.Base.Spatial.GeoPoint centrePoint, System.AsyncCallback callback, object asyncState);
        
        string EndGetCircularPolygon(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/ActivateGeofencesManuallyFo" +
            "rStage", ReplyAction="http://dataservices.example/IDataService/ActivateGeofencesManuallyFo" +
            "rStageResponse")]
        System.IAsyncResult BeginActivateGeofencesManuallyForStage(int companyId, Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid, System.AsyncCallback callback, object asyncState);
        
        string EndActivateGeofencesManuallyForStage(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationAudit", ReplyAction="http://dataservices.example/IDataService/SaveLocationAuditRespons" +
            "e")]
        System.IAsyncResult BeginSaveLocationAudit(int companyId, Pelratia.AdvancedServices.Geofencing.LocationAudit audit, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationAudit(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationAuditCollection", ReplyAction="http://dataservices.example/IDataService/FetchLocationAuditCollectionRespo" +
            "nse")]
        System.IAsyncResult BeginFetchLocationAuditCollection(int companyId, double locationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationAuditCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationETAContact", ReplyAction="http://dataservices.example/IDataService/FetchLocationETAContactRes" +
            "ponse")]
        System.IAsyncResult BeginFetchLocationETAContact(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAContact(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationETAContacts", ReplyAction="http://dataservices.example/IDataService/FetchLocationETAContacts" +
            "Response")]
        System.IAsyncResult BeginFetchLocationETAContacts(int companyId, int customerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAContacts(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationETAContact", ReplyAction="http://dataservices.example/IDataService/SaveLocationETAContactR" +
            "esponse")]
        System.IAsyncResult BeginSaveLocationETAContact(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAContact instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationETAContact(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationETAMessage", ReplyAction="http://dataservices.example/IDataService/FetchLocationETAMessage" +
            "Response")]
        System.IAsyncResult BeginFetchLocationETAMessage(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAMessage(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationETAMessages", ReplyAction="http://dataservices.example/IDataService/FetchLocationETAMessages" +
            "Response")]
        System.IAsyncResult BeginFetchLocationETAMessages(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAMessages(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationETAMessagesByCus" +
            "tomerId", ReplyAction="http://dataservices.example/IDataService/FetchLocationETAMessagesByCus" +
            "tomerIdResponse")]
        System.IAsyncResult BeginFetchLocationETAMessagesByCustomerId(int companyId, int customerId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAMessagesByCustomerId(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationETAMessage", ReplyAction="http://dataservices.example/IDataService/SaveLocationETAMessageR" +
            "esponse")]
        System.IAsyncResult BeginSaveLocationETAMessage(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAMessage instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationETAMessage(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationETAWarning", ReplyAction="http://dataservices.example/IDataService/FetchLocationETAWarningR" +
            "esponse")]
        System.IAsyncResult BeginFetchLocationETAWarning(int companyId, long Id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAWarning(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchLocationETAWarnings", ReplyAction="http://dataservices.example/IDataService/FetchLocationETAWarnings" +
            "Response")]
        System.IAsyncResult BeginFetchLocationETAWarnings(int companyId, long LocationId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchLocationETAWarnings(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveLocationETAWarning", ReplyAction="http://dataservices.example/IDataService/SaveLocationETAWarning" +
            "Response")]
        System.IAsyncResult BeginSaveLocationETAWarning(int companyId, Pelratia.AdvancedServices.Geofencing.LocationETAWarning instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveLocationETAWarning(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobDefaultGeoFenceBoun" +
            "dary", ReplyAction="http://dataservices.example/IDataService/FetchJobDefaultGeoFenceBoun" +
            "daryResponse")]
        System.IAsyncResult BeginFetchJobDefaultGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobDefaultGeoFenceBounda" +
            "ry", ReplyAction="http://dataservices.example/IDataService/SaveJobDefaultGeoFenceBounda" +
            "ryResponse")]
        System.IAsyncResult BeginSaveJobDefaultGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobDefaultGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobDefaultGeoFenceBou" +
            "ndary", ReplyAction="http://dataservices.example/IDataService/DeleteJobDefaultGeoFenceBou" +
            "ndaryResponse")]
        System.IAsyncResult BeginDeleteJobDefaultGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobDefaultGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobDefaultGeofenceBoun" +
            "daryCollection", ReplyAction="http://dataservices.example/IDataService/FetchJobDefaultGeofenceBoun" +
            "daryCollectionResponse")]
        System.IAsyncResult BeginFetchJobDefaultGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultGeofenceBoundaryCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobDefaultGeofenceBoun" +
            "daryCollectionByUseLocationGeneralFence", ReplyAction="http://dataservices.example/IDataService/FetchJobDefaultGeofenceBoun" +
            "daryCollectionByUseLocationGeneralFenceResponse")]
        System.IAsyncResult BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobCustomerGeoFenceBou" +
            "ndary", ReplyAction="http://dataservices.example/IDataService/FetchJobCustomerGeoFenceBou" +
            "ndaryResponse")]
        System.IAsyncResult BeginFetchJobCustomerGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobCustomerGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobCustomerGeoFenceBoun" +
            "dary", ReplyAction="http://dataservices.example/IDataService/SaveJobCustomerGeoFenceBoun" +
            "daryResponse")]
        System.IAsyncResult BeginSaveJobCustomerGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobCustomerGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobCustomerGeoFenceBo" +
            "undary", ReplyAction="http://dataservices.example/IDataService/DeleteJobCustomerGeoFenceBo" +
            "undaryResponse")]
        System.IAsyncResult BeginDeleteJobCustomerGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobCustomerGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobCustomerGeofenceBou" +
            "ndaryCollection", ReplyAction="http://dataservices.example/IDataService/FetchJobCustomerGeofenceBou" +
            "ndaryCollectionResponse")]
        System.IAsyncResult BeginFetchJobCustomerGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobCustomerGeofenceBoundaryCollection(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStandardAddressGeoF" +
            "enceBoundary", ReplyAction="http://dataservices.example/IDataService/FetchJobStandardAddressGeoF" +
            "enceBoundaryResponse")]
        System.IAsyncResult BeginFetchJobStandardAddressGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStandardAddressGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/SaveJobStandardAddressGeoFen" +
            "ceBoundary", ReplyAction="http://dataservices.example/IDataService/SaveJobStandardAddressGeoFen" +
            "ceBoundaryResponse")]
        System.IAsyncResult BeginSaveJobStandardAddressGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance, System.AsyncCallback callback, object asyncState);
        
        string EndSaveJobStandardAddressGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/DeleteJobStandardAddressGeoF" +
            "enceBoundary", ReplyAction="http://dataservices.example/IDataService/DeleteJobStandardAddressGeoF" +
            "enceBoundaryResponse")]
        System.IAsyncResult BeginDeleteJobStandardAddressGeoFenceBoundary(int companyId, Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance, System.AsyncCallback callback, object asyncState);
        
        void EndDeleteJobStandardAddressGeoFenceBoundary(System.IAsyncResult result);
        
        [OperationContractAttribute(AsyncPattern=true, Action="http://dataservices.example/IDataService/FetchJobStandardAddressGeofe" +
            "nceBoundaryCollection", ReplyAction="http://dataservices.example/IDataService/FetchJobStandardAddressGeofe" +
            "nceBoundaryCollectionResponse")]
        System.IAsyncResult BeginFetchJobStandardAddressGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState);
        
        string EndFetchJobStandardAddressGeofenceBoundaryCollection(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ISecureDataServiceChannel : ISecureDataService, System.ServiceModel.IClientChannel {
    }
    
    public partial class SecureDataServiceClient : System.ServiceModel.ClientBase<ISecureDataService>, ISecureDataService {
        
        private partial class SecureDataServiceClientChannel : System.ServiceModel.ClientBase<ISecureDataService>.ChannelBase<ISecureDataService>, ISecureDataService {

            public System.IAsyncResult BeginFetchUnitBandedFieldCurrentSettingCollection(int companyId, System.Collections.ObjectModel.ObservableCollection<long> unitIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(unitIds));
                System.IAsyncResult _result = this.BeginInvoke("FetchUnitBandedFieldCurrentSettingCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchUnitBandedFieldCurrentSettingCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchUnitBandedFieldCurrentSettingCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchDailyListScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<System.DateTime> dateCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(userId));
                _args[2] = ((object)(unitIdCollection));
                _args[3] = ((object)(dateCollection));
                System.IAsyncResult _result = this.BeginInvoke("FetchDailyListScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchDailyListScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchDailyListScoreCardCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchWeeklyListScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingWeekCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(userId));
                _args[2] = ((object)(unitIdCollection));
                _args[3] = ((object)(trackingWeekCollection));
                System.IAsyncResult _result = this.BeginInvoke("FetchWeeklyListScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchWeeklyListScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchWeeklyListScoreCardCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchMonthlyListScoreCardCollection(int companyId, int userId, System.Collections.ObjectModel.ObservableCollection<long> unitIdCollection, System.Collections.ObjectModel.ObservableCollection<int> trackingMonthCollection, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(userId));
                _args[2] = ((object)(unitIdCollection));
                _args[3] = ((object)(trackingMonthCollection));
                System.IAsyncResult _result = this.BeginInvoke("FetchMonthlyListScoreCardCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchMonthlyListScoreCardCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchMonthlyListScoreCardCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPeformanceMatrixCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((object)(companyId));
                System.IAsyncResult _result = this.BeginInvoke("FetchPeformanceMatrixCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPeformanceMatrixCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchPeformanceMatrixCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchPerformanceMatrix(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(id));
                System.IAsyncResult _result = this.BeginInvoke("FetchPerformanceMatrix", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchPerformanceMatrix(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchPerformanceMatrix", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePerformanceMatrix(int companyId, global::Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrix instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SavePerformanceMatrix", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSavePerformanceMatrix(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SavePerformanceMatrix", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSavePerformanceMatrixColumn(int companyId, global::Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SavePerformanceMatrixColumn", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSavePerformanceMatrixColumn(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SavePerformanceMatrixColumn", _args, result);
            }
            
            public System.IAsyncResult BeginDeletePerformanceMatrixColumn(int companyId, global::Pelratia.AdvancedServices.Behaviour.Settings.MatrixColumn instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("DeletePerformanceMatrixColumn", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeletePerformanceMatrixColumn(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(this.EndInvoke("DeletePerformanceMatrixColumn", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteLocations(int companyId, System.Collections.ObjectModel.ObservableCollection<global::Pelratia.AdvancedServices.Geofencing.Location> locations, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(locations));
                System.IAsyncResult _result = this.BeginInvoke("DeleteLocations", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteLocations(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("DeleteLocations", _args, result);
            }
            
            public System.IAsyncResult BeginSetLocationDeletionFlag(int companyId, global::Pelratia.AdvancedServices.Geofencing.Location instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SetLocationDeletionFlag", _args, callback, asyncState);
                return _result;
            }
            
            public void EndSetLocationDeletionFlag(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("SetLocationDeletionFlag", _args, result);
            }
            
            public System.IAsyncResult BeginFetchLocationIndexCollection(int companyId, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(type));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationIndexCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationIndexCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationIndexCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationIndexCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(fetchOnlyFavorites));
                _args[2] = ((object)(excludeGlobalFences));
                _args[3] = ((object)(type));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationIndexCollectionForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationIndexCollectionForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationIndexCollectionForCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationWithBoundariesViewItemCollectionForCompany(int companyId, bool fetchOnlyFavorites, bool excludeGlobalFences, int type, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(fetchOnlyFavorites));
                _args[2] = ((object)(excludeGlobalFences));
                _args[3] = ((object)(type));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationWithBoundariesViewItemCollectionForCompany", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationWithBoundariesViewItemCollectionForCompany(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationWithBoundariesViewItemCollectionForCompany", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationGeofenceBoundary(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(Id));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationGeofenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationGeofenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationGeofenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationGeofenceBoundaries(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(locationId));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationGeofenceBoundaries", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationGeofenceBoundaries(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationGeofenceBoundaries", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationGeofenceBoundariesByLocation(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(locationId));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationGeofenceBoundariesByLocation", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationGeofenceBoundariesByLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationGeofenceBoundariesByLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationGeofenceBoundariesByLocationRange(int companyId, System.Collections.ObjectModel.ObservableCollection<long> locationIds, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(locationIds));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationGeofenceBoundariesByLocationRange", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationGeofenceBoundariesByLocationRange(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationGeofenceBoundariesByLocationRange", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveLocationGeofenceBoundary(int companyId, global::Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SaveLocationGeofenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationGeofenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveLocationGeofenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteLocationGeofenceBoundary(int companyId, global::Pelratia.AdvancedServices.Geofencing.LocationGeofenceBoundary instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("DeleteLocationGeofenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteLocationGeofenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("DeleteLocationGeofenceBoundary", _args, result);
            }
            
            public System.IAsyncResult BeginFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(int companyId, double latitude, double longitude, int radius, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(latitude));
                _args[2] = ((object)(longitude));
                _args[3] = ((object)(radius));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationFavouritesForCompanyWithBoundariesWithinRadius", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationFavouritesForCompanyWithBoundariesWithinRadius(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationFavouritesForCompanyWithBoundariesWithinRadius", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchGeofenceBreachNotification(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(Id));
                System.IAsyncResult _result = this.BeginInvoke("FetchGeofenceBreachNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceBreachNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchGeofenceBreachNotification", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchGeofenceBreachNotifications(int companyId, long locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(locationId));
                System.IAsyncResult _result = this.BeginInvoke("FetchGeofenceBreachNotifications", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceBreachNotifications(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchGeofenceBreachNotifications", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchGeofenceBreachNotificationsByEvent(int companyId, long eventId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(eventId));
                System.IAsyncResult _result = this.BeginInvoke("FetchGeofenceBreachNotificationsByEvent", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchGeofenceBreachNotificationsByEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchGeofenceBreachNotificationsByEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGeofenceBreachNotification(int companyId, global::Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SaveGeofenceBreachNotification", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveGeofenceBreachNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveGeofenceBreachNotification", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteGeofenceBreachNotification(int companyId, global::Pelratia.AdvancedServices.Geofencing.GeofenceBreachNotification instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("DeleteGeofenceBreachNotification", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteGeofenceBreachNotification(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("DeleteGeofenceBreachNotification", _args, result);
            }
            
            public System.IAsyncResult BeginGetCircularPolygon(int companyId, int radius, global::Pelratia.Base.Spatial.GeoPoint centrePoint, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(radius));
                _args[2] = ((object)(centrePoint));
                System.IAsyncResult _result = this.BeginInvoke("GetCircularPolygon", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCircularPolygon(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("GetCircularPolygon", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginActivateGeofencesManuallyForStage(int companyId, global::Pelratia.AdvancedServices.Jobs.JobSearchType jobSearchType, string direction, string stageGuid, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(jobSearchType));
                _args[2] = ((object)(direction));
                _args[3] = ((object)(stageGuid));
                System.IAsyncResult _result = this.BeginInvoke("ActivateGeofencesManuallyForStage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndActivateGeofencesManuallyForStage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("ActivateGeofencesManuallyForStage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveLocationAudit(int companyId, global::Pelratia.AdvancedServices.Geofencing.LocationAudit audit, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(audit));
                System.IAsyncResult _result = this.BeginInvoke("SaveLocationAudit", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationAudit(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveLocationAudit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationAuditCollection(int companyId, double locationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(locationId));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationAuditCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationAuditCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationAuditCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationETAContact(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(id));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationETAContact", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAContact(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationETAContact", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationETAContacts(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(customerId));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationETAContacts", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAContacts(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationETAContacts", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveLocationETAContact(int companyId, global::Pelratia.AdvancedServices.Geofencing.LocationETAContact instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SaveLocationETAContact", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationETAContact(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveLocationETAContact", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationETAMessage(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(id));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationETAMessage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationETAMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationETAMessages(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((object)(companyId));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationETAMessages", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationETAMessages", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationETAMessagesByCustomerId(int companyId, int customerId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(customerId));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationETAMessagesByCustomerId", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAMessagesByCustomerId(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationETAMessagesByCustomerId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveLocationETAMessage(int companyId, global::Pelratia.AdvancedServices.Geofencing.LocationETAMessage instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SaveLocationETAMessage", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationETAMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveLocationETAMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationETAWarning(int companyId, long Id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(Id));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationETAWarning", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAWarning(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationETAWarning", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchLocationETAWarnings(int companyId, long LocationId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(LocationId));
                System.IAsyncResult _result = this.BeginInvoke("FetchLocationETAWarnings", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchLocationETAWarnings(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchLocationETAWarnings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveLocationETAWarning(int companyId, global::Pelratia.AdvancedServices.Geofencing.LocationETAWarning instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SaveLocationETAWarning", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveLocationETAWarning(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveLocationETAWarning", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobDefaultGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(id));
                System.IAsyncResult _result = this.BeginInvoke("FetchJobDefaultGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchJobDefaultGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveJobDefaultGeoFenceBoundary(int companyId, global::Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SaveJobDefaultGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveJobDefaultGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteJobDefaultGeoFenceBoundary(int companyId, global::Pelratia.AdvancedServices.Geofencing.JobDefaultGeofenceRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("DeleteJobDefaultGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteJobDefaultGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("DeleteJobDefaultGeoFenceBoundary", _args, result);
            }
            
            public System.IAsyncResult BeginFetchJobDefaultGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((object)(companyId));
                System.IAsyncResult _result = this.BeginInvoke("FetchJobDefaultGeofenceBoundaryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobDefaultGeofenceBoundaryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchJobDefaultGeofenceBoundaryCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((object)(companyId));
                System.IAsyncResult _result = this.BeginInvoke("FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchJobDefaultGeofenceRuleCollectionByUseLocationGeneralFence", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobCustomerGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(id));
                System.IAsyncResult _result = this.BeginInvoke("FetchJobCustomerGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchJobCustomerGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveJobCustomerGeoFenceBoundary(int companyId, global::Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SaveJobCustomerGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveJobCustomerGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteJobCustomerGeoFenceBoundary(int companyId, global::Pelratia.AdvancedServices.Geofencing.JobDefaultCustomerGeofenceRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("DeleteJobCustomerGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteJobCustomerGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("DeleteJobCustomerGeoFenceBoundary", _args, result);
            }
            
            public System.IAsyncResult BeginFetchJobCustomerGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((object)(companyId));
                System.IAsyncResult _result = this.BeginInvoke("FetchJobCustomerGeofenceBoundaryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobCustomerGeofenceBoundaryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchJobCustomerGeofenceBoundaryCollection", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginFetchJobStandardAddressGeoFenceBoundary(int companyId, long id, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(id));
                System.IAsyncResult _result = this.BeginInvoke("FetchJobStandardAddressGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchJobStandardAddressGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveJobStandardAddressGeoFenceBoundary(int companyId, global::Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("SaveJobStandardAddressGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSaveJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("SaveJobStandardAddressGeoFenceBoundary", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteJobStandardAddressGeoFenceBoundary(int companyId, global::Pelratia.AdvancedServices.Geofencing.JobStandardAddressGeofenceRule instance, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = ((object)(companyId));
                _args[1] = ((object)(instance));
                System.IAsyncResult _result = this.BeginInvoke("DeleteJobStandardAddressGeoFenceBoundary", _args, callback, asyncState);
                return _result;
            }
            
            public void EndDeleteJobStandardAddressGeoFenceBoundary(System.IAsyncResult result) {
                object[] _args = new object[0];
                this.EndInvoke("DeleteJobStandardAddressGeoFenceBoundary", _args, result);
            }
            
            public System.IAsyncResult BeginFetchJobStandardAddressGeofenceBoundaryCollection(int companyId, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = ((object)(companyId));
                System.IAsyncResult _result = this.BeginInvoke("FetchJobStandardAddressGeofenceBoundaryCollection", _args, callback, asyncState);
                return _result;
            }
            
            public string EndFetchJobStandardAddressGeofenceBoundaryCollection(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(this.EndInvoke("FetchJobStandardAddressGeofenceBoundaryCollection", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
