/*
 * Holds one company's licence record: user and vehicle limits, a GoVersion value, a long list of
 * feature flags and an expiry date, all exposed as properties that raise change notifications.
 * Only nine values reach the TMS_License table: Id, CompanyId, Active, MaxUsers, MaxVehicles, the
 * two timestamps, DocumentAttachmentsInSetups and CustomerWebAccess. Fetch, Save, LoadFromReader,
 * GenerateInsert, InsertSql and CreateTableCommand all use that same column set. The remaining
 * flags, GoVersion and ExpiryDate exist only in memory and carry whatever value the constructor or
 * a caller gave them. The static table, index and clear commands return SQL text for callers to
 * run.
 */
using System;
using System.Xml.Linq;
using System.Data;

using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic
{
    /// <summary>
    /// Id, CompanyId, Active, DateTimeCreated, DateTimeUpdated, Transaction, Save and
    /// LoadFromReader are not declared here, so they come from CompanyDataObject or its bases.
    /// </summary>
    public class License : CompanyDataObject
    {
        /// <summary>
        /// Persisted in the MaxUsers column; the constructor leaves it at 0.
        /// </summary>
        private int maxUsers;
        /// <summary>
        /// Persisted in the MaxVehicles column; the constructor leaves it at 0.
        /// </summary>
        private int maxVehicles;
        /// <summary>
        /// Persisted in a nullable BIT column, together with customerWebAccess.
        /// </summary>
        private bool documentAttachmentsInSetups;
        private bool customerWebAccess;
        /// <summary>
        /// In memory only; the constructor sets it to GoVersion.Go through the property.
        /// </summary>
        private GoVersion goVersion;
        /// <summary>
        /// From here down to automaticEmailingOfDocuments, the flags have no column in TMS_License
        /// and are not read by LoadFromReader, written by Save or emitted by GenerateInsert.
        /// </summary>
        private bool customLicence;
        private bool createJobs;
        private bool receivePartnerJobs;
        private bool sendPartnerJobs;
        private bool palletNetworkLinks;
        private bool locationDatabase;
        private bool goodsDatabase;
        private bool noJobPricing;
        private bool simpleRateCardPricing;
        private bool limitedPlanning;
        private bool loadMapRoutes;
        private bool mapBasedPlanning;
        private bool calendars;
        private bool financialIntegration;
        private bool wasteOperatorFeatures;
        private bool quotations;
        private bool trafficAreas;
        private bool repeatableStandardJobs;
        private bool customerSurcharges;
        private bool jobGeoFencing;
        private bool etaNotification;
        private bool bulkOrderJobs;
        private bool multiDayLoads;
        private bool runningDistanceGuide;
        private bool emptyRunningCalculations;
        private bool jobPlannerCalculatedColumnLibrary;
        private bool jobPlannerColumnFormatting;
        private bool jobPlannerLoadSplitting;
        private bool jobPlannerDetailedAlerts;
        private bool shiftPatterns;
        private bool configurableFieldNameAndLanguages;
        private bool userDefinableFields;
        private bool rateTableLibrary;
        private bool improvedSubcontractorCosts;
        private bool barcodes;
        private bool crossDockingIntegration;
        private bool importAndExportAPI;
        private bool arrivalsBoard;
        private bool thirdPartyJobAndLoadDataExchange;
        private bool thirdPartyDataExtraction;
        private bool plannedVsActualETAs;
        private bool eventAlertsAndNotifications;
        private bool vehicleCosting;
        private bool advancedReporting;
        private bool automaticEmailingOfDocuments;
        /// <summary>
        /// In memory only; the constructor sets a fixed far-off date, and loading from the table
        /// does not change it.
        /// </summary>
        private DateTime expiryDate;

        /// <summary>
        /// Lists the same nine columns in the same order as Save and GenerateInsert, ending with
        /// "VALUES " so that value tuples can be appended.
        /// </summary>
        public const string InsertSql = "INSERT INTO TMS_License (Id, CompanyId, Active, MaxUsers, MaxVehicles, DateTimeCreated, DateTimeUpdated, DocumentAttachmentsInSetups, CustomerWebAccess) VALUES ";

        /// <summary>
        /// Written to and read from the MaxUsers INT NOT NULL column.
        /// </summary>
        public int MaxUsers
        {
            get { return maxUsers; }
            set
            {
                // The field is updated only when OnPropertyChanging returns true, then validation
                // runs before PropertyChanged; the same order holds for every property below.
                if (OnPropertyChanging(maxUsers, value))
                {
                    maxUsers = value;
                    OnValidateProperty("MaxUsers");
                    OnPropertyChanged("MaxUsers");
                }
            }
        }

        /// <summary>
        /// Written to and read from the MaxVehicles INT NOT NULL column.
        /// </summary>
        public int MaxVehicles
        {
            get { return maxVehicles; }
            set
            {
                if (OnPropertyChanging(maxVehicles, value))
                {
                    maxVehicles = value;
                    OnValidateProperty("MaxVehicles");
                    OnPropertyChanged("MaxVehicles");
                }
            }
        }

        /// <summary>
        /// One of the two feature flags that is saved and loaded, in the nullable BIT column of the
        /// same name.
        /// </summary>
        public bool DocumentAttachmentsInSetups
        {
            get { return documentAttachmentsInSetups; }
            set
            {
                if (OnPropertyChanging(documentAttachmentsInSetups, value))
                {
                    documentAttachmentsInSetups = value;
                    OnValidateProperty("DocumentAttachmentsInSetups");
                    OnPropertyChanged("DocumentAttachmentsInSetups");
                }
            }
        }

        /// <summary>
        /// The other saved and loaded flag, also stored in a nullable BIT column.
        /// </summary>
        public bool CustomerWebAccess
        {
            get { return customerWebAccess; }
            set
            {
                if (OnPropertyChanging(customerWebAccess, value))
                {
                    customerWebAccess = value;
                    OnValidateProperty("CustomerWebAccess");
                    OnPropertyChanged("CustomerWebAccess");
                }
            }
        }

        /// <summary>
        /// Not stored in TMS_License, so after a load it keeps the value set by the constructor.
        /// </summary>
        public GoVersion GoVersion
        {
            get { return goVersion; }
            set
            {
                if (OnPropertyChanging(goVersion, value))
                {
                    goVersion = value;
                    OnValidateProperty("GoVersion");
                    OnPropertyChanged("GoVersion");
                }
            }
        }

        /// <summary>
        /// Set to false by the constructor through this setter, so the change notification runs
        /// during construction.
        /// </summary>
        public bool CustomLicence
        {
            get { return customLicence; }
            set
            {
                if (OnPropertyChanging(customLicence, value))
                {
                    customLicence = value;
                    OnValidateProperty("CustomLicence");
                    OnPropertyChanged("CustomLicence");
                }
            }
        }

        /// <summary>
        /// The constructor sets the field directly to true, so no change notification is raised for
        /// that initial value.
        /// </summary>
        public bool CreateJobs
        {
            get { return createJobs; }
            set
            {
                if (OnPropertyChanging(createJobs, value))
                {
                    createJobs = value;
                    OnValidateProperty("CreateJobs");
                    OnPropertyChanged("CreateJobs");
                }
            }
        }

        public bool ReceivePartnerJobs
        {
            get { return receivePartnerJobs; }
            set
            {
                if (OnPropertyChanging(receivePartnerJobs, value))
                {
                    receivePartnerJobs = value;
                    OnValidateProperty("ReceivePartnerJobs");
                    OnPropertyChanged("ReceivePartnerJobs");
                }
            }
        }

        public bool SendPartnerJobs
        {
            get { return sendPartnerJobs; }
            set
            {
                if (OnPropertyChanging(sendPartnerJobs, value))
                {
                    sendPartnerJobs = value;
                    OnValidateProperty("SendPartnerJobs");
                    OnPropertyChanged("SendPartnerJobs");
                }
            }
        }

        public bool PalletNetworkLinks
        {
            get { return palletNetworkLinks; }
            set
            {
                if (OnPropertyChanging(palletNetworkLinks, value))
                {
                    palletNetworkLinks = value;
                    OnValidateProperty("PalletNetworkLinks");
                    OnPropertyChanged("PalletNetworkLinks");
                }
            }
        }

        public bool LocationDatabase
        {
            get { return locationDatabase; }
            set
            {
                if (OnPropertyChanging(locationDatabase, value))
                {
                    locationDatabase = value;
                    OnValidateProperty("LocationDatabase");
                    OnPropertyChanged("LocationDatabase");
                }
            }
        }

        public bool GoodsDatabase
        {
            get { return goodsDatabase; }
            set
            {
                if (OnPropertyChanging(goodsDatabase, value))
                {
                    goodsDatabase = value;
                    OnValidateProperty("GoodsDatabase");
                    OnPropertyChanged("GoodsDatabase");
                }
            }
        }

        /// <summary>
        /// Starts false through the setter in the constructor.
        /// </summary>
        public bool NoJobPricing
        {
            get { return noJobPricing; }
            set
            {
                if (OnPropertyChanging(noJobPricing, value))
                {
                    noJobPricing = value;
                    OnValidateProperty("NoJobPricing");
                    OnPropertyChanged("NoJobPricing");
                }
            }
        }

        public bool SimpleRateCardPricing
        {
            get { return simpleRateCardPricing; }
            set
            {
                if (OnPropertyChanging(simpleRateCardPricing, value))
                {
                    simpleRateCardPricing = value;
                    OnValidateProperty("SimpleRateCardPricing");
                    OnPropertyChanged("SimpleRateCardPricing");
                }
            }
        }

        /// <summary>
        /// Starts false through the setter in the constructor, like NoJobPricing and
        /// SimpleRateCardPricing.
        /// </summary>
        public bool LimitedPlanning
        {
            get { return limitedPlanning; }
            set
            {
                if (OnPropertyChanging(limitedPlanning, value))
                {
                    limitedPlanning = value;
                    OnValidateProperty("LimitedPlanning");
                    OnPropertyChanged("LimitedPlanning");
                }
            }
        }

        public bool LoadMapRoutes
        {
            get { return loadMapRoutes; }
            set
            {
                if (OnPropertyChanging(loadMapRoutes, value))
                {
                    loadMapRoutes = value;
                    OnValidateProperty("LoadMapRoutes");
                    OnPropertyChanged("LoadMapRoutes");
                }
            }
        }

        public bool MapBasedPlanning
        {
            get { return mapBasedPlanning; }
            set
            {
                if (OnPropertyChanging(mapBasedPlanning, value))
                {
                    mapBasedPlanning = value;
                    OnValidateProperty("MapBasedPlanning");
                    OnPropertyChanged("MapBasedPlanning");
                }
            }
        }

        /// <summary>
        /// Starts true through the setter in the constructor.
        /// </summary>
        public bool Calendars
        {
            get { return calendars; }
            set
            {
                if (OnPropertyChanging(calendars, value))
                {
                    calendars = value;
                    OnValidateProperty("Calendars");
                    OnPropertyChanged("Calendars");
                }
            }
        }

        public bool FinancialIntegration
        {
            get { return financialIntegration; }
            set
            {
                if (OnPropertyChanging(financialIntegration, value))
                {
                    financialIntegration = value;
                    OnValidateProperty("FinancialIntegration");
                    OnPropertyChanged("FinancialIntegration");
                }
            }
        }

        public bool WasteOperatorFeatures
        {
            get { return wasteOperatorFeatures; }
            set
            {
                if (OnPropertyChanging(wasteOperatorFeatures, value))
                {
                    wasteOperatorFeatures = value;
                    OnValidateProperty("WasteOperatorFeatures");
                    OnPropertyChanged("WasteOperatorFeatures");
                }
            }
        }

        /// <summary>
        /// The constructor writes the field directly to true, as it does for the flags up to
        /// bulkOrderJobs.
        /// </summary>
        public bool Quotations
        {
            get { return quotations; }
            set
            {
                if (OnPropertyChanging(quotations, value))
                {
                    quotations = value;
                    OnValidateProperty("Quotations");
                    OnPropertyChanged("Quotations");
                }
            }
        }

        public bool TrafficAreas
        {
            get { return trafficAreas; }
            set
            {
                if (OnPropertyChanging(trafficAreas, value))
                {
                    trafficAreas = value;
                    OnValidateProperty("TrafficAreas");
                    OnPropertyChanged("TrafficAreas");
                }
            }
        }

        public bool RepeatableStandardJobs
        {
            get { return repeatableStandardJobs; }
            set
            {
                if (OnPropertyChanging(repeatableStandardJobs, value))
                {
                    repeatableStandardJobs = value;
                    OnValidateProperty("RepeatableStandardJobs");
                    OnPropertyChanged("RepeatableStandardJobs");
                }
            }
        }

        public bool CustomerSurcharges
        {
            get { return customerSurcharges; }
            set
            {
                if (OnPropertyChanging(customerSurcharges, value))
                {
                    customerSurcharges = value;
                    OnValidateProperty("CustomerSurcharges");
                    OnPropertyChanged("CustomerSurcharges");
                }
            }
        }

        public bool JobGeoFencing
        {
            get { return jobGeoFencing; }
            set
            {
                if (OnPropertyChanging(jobGeoFencing, value))
                {
                    jobGeoFencing = value;
                    OnValidateProperty("JobGeoFencing");
                    OnPropertyChanged("JobGeoFencing");
                }
            }
        }

        public bool EtaNotification
        {
            get { return etaNotification; }
            set
            {
                if (OnPropertyChanging(etaNotification, value))
                {
                    etaNotification = value;
                    OnValidateProperty("EtaNotification");
                    OnPropertyChanged("EtaNotification");
                }
            }
        }

        public bool BulkOrderJobs
        {
            get { return bulkOrderJobs; }
            set
            {
                if (OnPropertyChanging(bulkOrderJobs, value))
                {
                    bulkOrderJobs = value;
                    OnValidateProperty("BulkOrderJobs");
                    OnPropertyChanged("BulkOrderJobs");
                }
            }
        }

        /// <summary>
        /// The constructor sets neither this flag nor any flag after it, so every flag from here to
        /// AutomaticEmailingOfDocuments starts false.
        /// </summary>
        public bool MultiDayLoads
        {
            get { return multiDayLoads; }
            set
            {
                if (OnPropertyChanging(multiDayLoads, value))
                {
                    multiDayLoads = value;
                    OnValidateProperty("MultiDayLoads");
                    OnPropertyChanged("MultiDayLoads");
                }
            }
        }

        public bool RunningDistanceGuide
        {
            get { return runningDistanceGuide; }
            set
            {
                if (OnPropertyChanging(runningDistanceGuide, value))
                {
                    runningDistanceGuide = value;
                    OnValidateProperty("RunningDistanceGuide");
                    OnPropertyChanged("RunningDistanceGuide");
                }
            }
        }

        public bool EmptyRunningCalculations
        {
            get { return emptyRunningCalculations; }
            set
            {
                if (OnPropertyChanging(emptyRunningCalculations, value))
                {
                    emptyRunningCalculations = value;
                    OnValidateProperty("EmptyRunningCalculations");
                    OnPropertyChanged("EmptyRunningCalculations");
                }
            }
        }

        /// <summary>
        /// Like the neighbouring job planner flags, this starts false and is never persisted.
        /// </summary>
        public bool JobPlannerCalculatedColumnLibrary
        {
            get { return jobPlannerCalculatedColumnLibrary; }
            set
            {
                if (OnPropertyChanging(jobPlannerCalculatedColumnLibrary, value))
                {
                    jobPlannerCalculatedColumnLibrary = value;
                    OnValidateProperty("JobPlannerCalculatedColumnLibrary");
                    OnPropertyChanged("JobPlannerCalculatedColumnLibrary");
                }
            }
        }

        public bool JobPlannerColumnFormatting
        {
            get { return jobPlannerColumnFormatting; }
            set
            {
                if (OnPropertyChanging(jobPlannerColumnFormatting, value))
                {
                    jobPlannerColumnFormatting = value;
                    OnValidateProperty("JobPlannerColumnFormatting");
                    OnPropertyChanged("JobPlannerColumnFormatting");
                }
            }
        }

        public bool JobPlannerLoadSplitting
        {
            get { return jobPlannerLoadSplitting; }
            set
            {
                if (OnPropertyChanging(jobPlannerLoadSplitting, value))
                {
                    jobPlannerLoadSplitting = value;
                    OnValidateProperty("JobPlannerLoadSplitting");
                    OnPropertyChanged("JobPlannerLoadSplitting");
                }
            }
        }

        public bool JobPlannerDetailedAlerts
        {
            get { return jobPlannerDetailedAlerts; }
            set
            {
                if (OnPropertyChanging(jobPlannerDetailedAlerts, value))
                {
                    jobPlannerDetailedAlerts = value;
                    OnValidateProperty("JobPlannerDetailedAlerts");
                    OnPropertyChanged("JobPlannerDetailedAlerts");
                }
            }
        }

        public bool ShiftPatterns
        {
            get { return shiftPatterns; }
            set
            {
                if (OnPropertyChanging(shiftPatterns, value))
                {
                    shiftPatterns = value;
                    OnValidateProperty("ShiftPatterns");
                    OnPropertyChanged("ShiftPatterns");
                }
            }
        }

        public bool ConfigurableFieldNameAndLanguages
        {
            get { return configurableFieldNameAndLanguages; }
            set
            {
                if (OnPropertyChanging(configurableFieldNameAndLanguages, value))
                {
                    configurableFieldNameAndLanguages = value;
                    OnValidateProperty("ConfigurableFieldNameAndLanguages");
                    OnPropertyChanged("ConfigurableFieldNameAndLanguages");
                }
            }
        }

        public bool UserDefinableFields
        {
            get { return userDefinableFields; }
            set
            {
                if (OnPropertyChanging(userDefinableFields, value))
                {
                    userDefinableFields = value;
                    OnValidateProperty("UserDefinableFields");
                    OnPropertyChanged("UserDefinableFields");
                }
            }
        }

        public bool RateTableLibrary
        {
            get { return rateTableLibrary; }
            set
            {
                if (OnPropertyChanging(rateTableLibrary, value))
                {
                    rateTableLibrary = value;
                    OnValidateProperty("RateTableLibrary");
                    OnPropertyChanged("RateTableLibrary");
                }
            }
        }

        public bool ImprovedSubcontractorCosts
        {
            get { return improvedSubcontractorCosts; }
            set
            {
                if (OnPropertyChanging(improvedSubcontractorCosts, value))
                {
                    improvedSubcontractorCosts = value;
                    OnValidateProperty("ImprovedSubcontractorCosts");
                    OnPropertyChanged("ImprovedSubcontractorCosts");
                }
            }
        }

        public bool Barcodes
        {
            get { return barcodes; }
            set
            {
                if (OnPropertyChanging(barcodes, value))
                {
                    barcodes = value;
                    OnValidateProperty("Barcodes");
                    OnPropertyChanged("Barcodes");
                }
            }
        }

        public bool CrossDockingIntegration
        {
            get { return crossDockingIntegration; }
            set
            {
                if (OnPropertyChanging(crossDockingIntegration, value))
                {
                    crossDockingIntegration = value;
                    OnValidateProperty("CrossDockingIntegration");
                    OnPropertyChanged("CrossDockingIntegration");
                }
            }
        }

        /// <summary>
        /// Starts false; it is not stored and is not part of GenerateInsert.
        /// </summary>
        public bool ImportAndExportAPI
        {
            get { return importAndExportAPI; }
            set
            {
                if (OnPropertyChanging(importAndExportAPI, value))
                {
                    importAndExportAPI = value;
                    OnValidateProperty("ImportAndExportAPI");
                    OnPropertyChanged("ImportAndExportAPI");
                }
            }
        }

        public bool ArrivalsBoard
        {
            get { return arrivalsBoard; }
            set
            {
                if (OnPropertyChanging(arrivalsBoard, value))
                {
                    arrivalsBoard = value;
                    OnValidateProperty("ArrivalsBoard");
                    OnPropertyChanged("ArrivalsBoard");
                }
            }
        }

        public bool ThirdPartyJobAndLoadDataExchange
        {
            get { return thirdPartyJobAndLoadDataExchange; }
            set
            {
                if (OnPropertyChanging(thirdPartyJobAndLoadDataExchange, value))
                {
                    thirdPartyJobAndLoadDataExchange = value;
                    OnValidateProperty("ThirdPartyJobAndLoadDataExchange");
                    OnPropertyChanged("ThirdPartyJobAndLoadDataExchange");
                }
            }
        }

        public bool ThirdPartyDataExtraction
        {
            get { return thirdPartyDataExtraction; }
            set
            {
                if (OnPropertyChanging(thirdPartyDataExtraction, value))
                {
                    thirdPartyDataExtraction = value;
                    OnValidateProperty("ThirdPartyDataExtraction");
                    OnPropertyChanged("ThirdPartyDataExtraction");
                }
            }
        }

        public bool PlannedVsActualETAs
        {
            get { return plannedVsActualETAs; }
            set
            {
                if (OnPropertyChanging(plannedVsActualETAs, value))
                {
                    plannedVsActualETAs = value;
                    OnValidateProperty("PlannedVsActualETAs");
                    OnPropertyChanged("PlannedVsActualETAs");
                }
            }
        }

        public bool EventAlertsAndNotifications
        {
            get { return eventAlertsAndNotifications; }
            set
            {
                if (OnPropertyChanging(eventAlertsAndNotifications, value))
                {
                    eventAlertsAndNotifications = value;
                    OnValidateProperty("EventAlertsAndNotifications");
                    OnPropertyChanged("EventAlertsAndNotifications");
                }
            }
        }

        public bool VehicleCosting
        {
            get { return vehicleCosting; }
            set
            {
                if (OnPropertyChanging(vehicleCosting, value))
                {
                    vehicleCosting = value;
                    OnValidateProperty("VehicleCosting");
                    OnPropertyChanged("VehicleCosting");
                }
            }
        }

        public bool AdvancedReporting
        {
            get { return advancedReporting; }
            set
            {
                if (OnPropertyChanging(advancedReporting, value))
                {
                    advancedReporting = value;
                    OnValidateProperty("AdvancedReporting");
                    OnPropertyChanged("AdvancedReporting");
                }
            }
        }

        public bool AutomaticEmailingOfDocuments
        {
            get { return automaticEmailingOfDocuments; }
            set
            {
                if (OnPropertyChanging(automaticEmailingOfDocuments, value))
                {
                    automaticEmailingOfDocuments = value;
                    OnValidateProperty("AutomaticEmailingOfDocuments");
                    OnPropertyChanged("AutomaticEmailingOfDocuments");
                }
            }
        }

        /// <summary>
        /// The constructor sets the field directly, so no notification is raised for the default
        /// date.
        /// </summary>
        public DateTime ExpiryDate
        {
            get { return expiryDate; }
            set
            {
                if (OnPropertyChanging(expiryDate, value))
                {
                    expiryDate = value;
                    OnValidateProperty("ExpiryDate");
                    OnPropertyChanged("ExpiryDate");
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="License"/> class.
        /// </summary>
        public License()
        {
            // Active is inherited; a new licence starts inactive.
            this.Active = false;
            // These direct field writes raise no notifications, whereas the assignments written
            // through properties below go through OnPropertyChanging, validation and
            // PropertyChanged.
            this.documentAttachmentsInSetups = false;
            this.customerWebAccess = false;
            this.CustomLicence = false;
            // Assigned through the property, so the GoVersion setter's notification path runs
            // during construction.
            this.GoVersion = GoVersion.Go;
            this.createJobs = true;
            this.receivePartnerJobs = true;
            this.sendPartnerJobs = true;
            this.PalletNetworkLinks = true;
            this.LocationDatabase = true;
            this.GoodsDatabase = true;
            this.NoJobPricing = false;
            this.SimpleRateCardPricing = false;
            this.LimitedPlanning = false;
            this.LoadMapRoutes = true;
            this.MapBasedPlanning = true;
            this.FinancialIntegration = true;
            // Assigned through the property after the direct field write of false above, so a new
            // License ends with CustomerWebAccess true.
            this.CustomerWebAccess = true;
            this.Calendars = true;
            // Likewise overrides the earlier false, leaving DocumentAttachmentsInSetups true on a
            // new instance.
            this.DocumentAttachmentsInSetups = true;
            this.WasteOperatorFeatures = true;
            // From here on the constructor writes fields directly, so these defaults raise no
            // notifications.
            this.quotations = true;
            this.trafficAreas = true;
            this.repeatableStandardJobs = true;
            this.customerSurcharges = true;
            this.jobGeoFencing = true;
            this.etaNotification = true;
            this.bulkOrderJobs = true;
            // Set directly; ExpiryDate has no column, so this default survives Fetch.
            this.expiryDate = new DateTime(2050, 5, 1);
        }

        /// <summary>
        /// Convenience overload that passes a null transaction, which the two-argument Fetch treats
        /// as "no transaction".
        /// </summary>
        public static License Fetch(int companyId)
        {
            return Fetch(companyId, null);
        }

        /// <summary>
        /// Looks up the licence by company, with the company id sent as an INT parameter rather
        /// than spliced into the SQL text.
        /// </summary>
        public static License Fetch(int companyId, IDbTransaction transaction)
        {
            // The command is disposed when the using block ends, after the inherited
            // Fetch<License> has returned its result.
            using (var cmd = DatabaseCommand.Create())
            {
                cmd.CommandText = "SELECT * FROM TMS_License WHERE CompanyId = @CompanyId";
                DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = companyId;

                // A null transaction selects the plain Fetch<License> overload; otherwise the
                // query runs inside the caller's transaction.
                if (transaction == null)
                    return Fetch<License>(cmd);
                return Fetch<License>(cmd, transaction);
            }
        }

        /// <summary>
        /// Writes a new TMS_License row with this object's nine persisted values, inside the
        /// object's Transaction.
        /// </summary>
        public override void Save()
        {
            // Any exception from building or running the command is written to the log and not
            // rethrown, so the caller gets no sign of failure.
            try
            {
                using (var cmd = DatabaseCommand.Create())
                {
                    // Save issues only an INSERT, and the column order matches InsertSql,
                    // GenerateInsert and CreateTableCommand.
                    cmd.CommandText = "INSERT INTO TMS_License (Id, CompanyId, Active, MaxUsers, MaxVehicles, DateTimeCreated, DateTimeUpdated, DocumentAttachmentsInSetups, CustomerWebAccess) " +
                                          "VALUES (@Id, @CompanyId, @Active, @MaxUsers, @MaxVehicles, @DateTimeCreated, @DateTimeUpdated, @DocumentAttachmentsInSetups, @CustomerWebAccess);";

                    // Each parameter's SqlDbType matches the column type declared in
                    // CreateTableCommand, for example BIGINT for Id and BIT for the flags.
                    DatabaseCommand.Add(cmd.Parameters, "@Id", SqlDbType.BigInt).Value = Id;
                    DatabaseCommand.Add(cmd.Parameters, "@CompanyId", SqlDbType.Int).Value = CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@Active", SqlDbType.Bit).Value = Active;
                    DatabaseCommand.Add(cmd.Parameters, "@MaxUsers", SqlDbType.Int).Value = MaxUsers;
                    DatabaseCommand.Add(cmd.Parameters, "@MaxVehicles", SqlDbType.Int).Value = MaxVehicles;
                    // Both timestamps are sent as they are on the object; this method does not set
                    // them.
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeCreated", SqlDbType.DateTime).Value = DateTimeCreated;
                    DatabaseCommand.Add(cmd.Parameters, "@DateTimeUpdated", SqlDbType.DateTime).Value = DateTimeUpdated;
                    DatabaseCommand.Add(cmd.Parameters, "@DocumentAttachmentsInSetups", SqlDbType.Bit).Value = DocumentAttachmentsInSetups;
                    DatabaseCommand.Add(cmd.Parameters, "@CustomerWebAccess", SqlDbType.Bit).Value = CustomerWebAccess;

                    // Runs with the inherited Transaction, so the insert commits or rolls back
                    // with whatever work that transaction holds.
                    DatabaseCommand.ExecuteNonQuery(cmd, this.Transaction);
                }
            }
            catch (Exception ex)
            {
                // The exception goes to the application log and execution continues past Save.
                Core.Application.WriteLog(ex);
            }
        }

        /// <summary>
        /// Builds INSERT SQL text from an XElement that describes a licence, reading the same nine
        /// values by name in the order used by InsertSql.
        /// </summary>
        public static string GenerateInsert(XElement license)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // The statement starts with the Id value read as long, and each GenerateInsertMerge
            // call adds the next named value as the given type.
            sb.Append(SqlHelper.GenerateInsertStart<long>(license, "Id"));
            sb.Append(SqlHelper.GenerateInsertMerge<int>(license, "CompanyId"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(license, "Active"));
            sb.Append(SqlHelper.GenerateInsertMerge<int>(license, "MaxUsers"));
            sb.Append(SqlHelper.GenerateInsertMerge<int>(license, "MaxVehicles"));
            // Both timestamps are read as DateTime, matching the DATETIME columns.
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime>(license, "DateTimeCreated"));
            sb.Append(SqlHelper.GenerateInsertMerge<DateTime>(license, "DateTimeUpdated"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(license, "DocumentAttachmentsInSetups"));
            sb.Append(SqlHelper.GenerateInsertMerge<bool>(license, "CustomerWebAccess"));

            // Closes the statement that GenerateInsertStart opened; the result is returned as one
            // string.
            sb.Append(SqlHelper.GenerateInsertEnd());

            return sb.ToString();
        }

        #region DatabaseObject Members

        /// <summary>
        /// Fills only the nine persisted properties from the current reader row, through their
        /// setters, so notifications and validation fire during loading; other properties keep
        /// their existing values.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // Each column is fetched by name, so a renamed column in TMS_License must also be
            // renamed here, in Save and in GenerateInsert.
            Id = DataField.GetValue<long>(reader["Id"]);
            CompanyId = DataField.GetValue<int>(reader["CompanyId"]);
            Active = DataField.GetValue<bool>(reader["Active"]);
            MaxUsers = DataField.GetValue<int>(reader["MaxUsers"]);
            MaxVehicles = DataField.GetValue<int>(reader["MaxVehicles"]);
            DateTimeCreated = DataField.GetValue<DateTime>(reader["DateTimeCreated"]);
            DateTimeUpdated = DataField.GetValue<DateTime>(reader["DateTimeUpdated"]);
            // These two columns are declared nullable in CreateTableCommand, and the value still
            // passes through DataField.GetValue<bool>.
            DocumentAttachmentsInSetups = DataField.GetValue<bool>(reader["DocumentAttachmentsInSetups"]);
            CustomerWebAccess = DataField.GetValue<bool>(reader["CustomerWebAccess"]);
        }

        /// <summary>
        /// Returns DDL for the nine persisted columns; the first seven are NOT NULL and the two
        /// feature flags allow NULL.
        /// </summary>
        public static string CreateTableCommand()
        {
            return "CREATE TABLE TMS_License(" +
                "[Id] BIGINT NOT NULL, " +
                "[CompanyId] INT NOT NULL, " +
                "[Active] BIT NOT NULL, " +
                "[MaxUsers] INT NOT NULL, " +
                "[MaxVehicles] INT NOT NULL, " +
                "[DateTimeCreated] DATETIME NOT NULL, " +
                "[DateTimeUpdated] DATETIME NOT NULL, " +
                "[DocumentAttachmentsInSetups] BIT, " +
                "[CustomerWebAccess] BIT); ";
        }

        /// <summary>
        /// The index covers CompanyId, the single column that Fetch filters on.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            return "CREATE INDEX [IX_TMS_License_CompanyId_Code] ON [TMS_License] ([CompanyId] ASC);";
        }

        /// <summary>
        /// Deletes every row in TMS_License, for all companies, because the statement has no WHERE
        /// clause.
        /// </summary>
        public static string ClearTableCommand()
        {
            return "DELETE FROM TMS_License;";
        }

        #endregion
    }
}
