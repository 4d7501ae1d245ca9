/*
 * Holds one client company's registration: contact and address details, licence counts, a software
 * version with a large block of feature flags, document number counters, expiry and live dates,
 * and a list of audit entries. Most members are backed properties whose setters pass through the
 * DataObject hooks for change, validation and notification, while the address, billing and a few
 * identity fields are plain auto-properties. Four preset methods overwrite the version and the
 * whole flag block in one call, and the constructor applies the Gold preset so every new instance
 * starts from it. UpdateMobileSettings derives ManifestApp from the two manifest counts. The
 * static UpdateAuditTrailCollection compares a changed instance against its earlier copy and
 * appends one entry per audited difference to the changed instance's list.
 */
using System;
using System.Collections.Generic;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.Common;
using System.Resources;
using Pelratia.AdvancedServices.TradeLedger;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.TradeLedger
{
    /// <summary>
    /// Registration record for one client company, holding contact details, licence counts, tier
    /// flags and document counters. Backed properties go through OnPropertyChanging, so a setter
    /// that assigns an equal value is expected to do nothing further.
    /// </summary>
    public class Registration : DataObject
    {
        /// <summary>
        /// Every audit entry created by UpdateAuditTrailCollection copies this value into CompanyId
        /// at the moment of the call. Entries made while it still holds its initial 0 therefore
        /// carry 0, so the company id should be assigned before auditing.
        /// </summary>
        private int theNewCompanyId = 0; 
        public int TheNewCompanyId
        {
            get { return theNewCompanyId; }
            // The same pattern is used throughout: store the value, validate it, then notify.
            // Validation runs before listeners see the new value.
            set { if (OnPropertyChanging(theNewCompanyId, value)) { theNewCompanyId = value; OnValidateProperty("TheNewCompanyId"); OnPropertyChanged("TheNewCompanyId"); } }
        }

        /// <summary>
        /// Stored and notified like the other backed fields, but no method in this class reads it
        /// and the audit does not compare it.
        /// </summary>
        private int theCreatedById = 0;
        public int TheCreatedById
        {
            get { return theCreatedById; }
            set { if (OnPropertyChanging(theCreatedById, value)) { theCreatedById = value; OnValidateProperty("TheCreatedById"); OnPropertyChanged("TheCreatedById"); } }
        }

        /// <summary>
        /// The string passed to OnValidateProperty here is also the key given to BlankStringRule in
        /// InitializeBusinessRules. Renaming the property means updating both literals, or the rule
        /// and the setter will no longer refer to the same name.
        /// </summary>
        private string companyName = "";
        public string CompanyName
        {
            get { return companyName; }
            set { if (OnPropertyChanging(companyName, value)) { companyName = value; OnValidateProperty("CompanyName"); OnPropertyChanged("CompanyName"); } }
        }

        /// <summary>
        /// These plain auto-properties raise no change notification and run no validation, unlike
        /// the backed properties.
        /// </summary>
        public string AddressLineOne { get; set; } = "";

        public string AddressLineTwo { get; set; } = "";

        public string AddressLineThree { get; set; } = "";

        public string AddressLineFour { get; set; } = "";

        public string AddressLineFive { get; set; } = "";

        public string Postcode { get; set; } = "";

        public string Password { get; set; } = "";

        /// <summary>
        /// CountryName and CompanyRegistationNumber have no initialiser, so they start as null
        /// rather than as the empty string the address lines use. Code that reads them should allow
        /// for null.
        /// </summary>
        public string CountryName { get; set; }

        public string CompanyRegistationNumber { get; set; }

        private string title = "";
        public string Title
        {
            get { return title; }
            set { if (OnPropertyChanging(title, value)) { title = value; OnValidateProperty("Title"); OnPropertyChanged("Title"); } }
        }

        /// <summary>
        /// Surname, Forename and Title carry no business rule here, so any value, including an
        /// empty string, passes validation for them.
        /// </summary>
        private string surname = "";
        public string Surname
        {
            get { return surname; }
            set { if (OnPropertyChanging(surname, value)) { surname = value; OnValidateProperty("Surname"); OnPropertyChanged("Surname"); } }
        }

        private string forename = "";
        public string Forename
        {
            get { return forename; }
            set { if (OnPropertyChanging(forename, value)) { forename = value; OnValidateProperty("Forename"); OnPropertyChanged("Forename"); } }
        }

        /// <summary>
        /// This is the second property keyed by a BlankStringRule, so its setter's
        /// OnValidateProperty call is where the email check can report a blank value.
        /// </summary>
        private string emailAddress = "";
        public string EmailAddress
        {
            get { return emailAddress; }
            set { if (OnPropertyChanging(emailAddress, value)) { emailAddress = value; OnValidateProperty("EmailAddress"); OnPropertyChanged("EmailAddress"); } }
        }

        /// <summary>
        /// Telephone and Mobile are neither validated nor audited, so changing them leaves no entry
        /// in the audit list.
        /// </summary>
        private string telephone = "";
        public string Telephone
        {
            get { return telephone; }
            set { if (OnPropertyChanging(telephone, value)) { telephone = value; OnValidateProperty("Telephone"); OnPropertyChanged("Telephone"); } }
        }

        /// <summary>
        /// The manifest and tracker counts default to 1 each, while the other licence counts below
        /// default to 0.
        /// </summary>
        private int smartPhoneManifests = 1;
        /// <summary>
        /// This count and SmartPhoneManifestsDemo are the two inputs to UpdateMobileSettings.
        /// Setting either one does not update ManifestApp by itself; UpdateMobileSettings must be
        /// called afterwards for ManifestApp to follow.
        /// </summary>
        public int SmartPhoneManifests
        {
            get { return smartPhoneManifests; }
            set { if (OnPropertyChanging(smartPhoneManifests, value)) { smartPhoneManifests = value; OnValidateProperty("SmartPhoneManifests"); OnPropertyChanged("SmartPhoneManifests"); } }
        }

        /// <summary>
        /// Audited under the label "Manifest demo", separately from the full manifest count, so a
        /// change to both adds two entries.
        /// </summary>
        private int smartPhoneManifestsDemo = 1;
        public int SmartPhoneManifestsDemo
        {
            get { return smartPhoneManifestsDemo; }
            set { if (OnPropertyChanging(smartPhoneManifestsDemo, value)) { smartPhoneManifestsDemo = value; OnValidateProperty("SmartPhoneManifestsDemo"); OnPropertyChanged("SmartPhoneManifestsDemo"); } }
        }

        /// <summary>
        /// Audited under the label "MTSmart licences". No code in this class links this count to
        /// the SmartPhoneLocationTrackerEnabled flag, so each can change without the other.
        /// </summary>
        private int smartPhoneLocationTracker = 1;
        public int SmartPhoneLocationTracker
        {
            get { return smartPhoneLocationTracker; }
            set { if (OnPropertyChanging(smartPhoneLocationTracker, value)) { smartPhoneLocationTracker = value; OnValidateProperty("SmartPhoneLocationTracker"); OnPropertyChanged("SmartPhoneLocationTracker"); } }
        }

        /// <summary>
        /// Starts at 1 like the other tracker and manifest counts, and is audited as "MTSmart
        /// demo".
        /// </summary>
        private int smartPhoneLocationTrackerDemo = 1;
        public int SmartPhoneLocationTrackerDemo
        {
            get { return smartPhoneLocationTrackerDemo; }
            set { if (OnPropertyChanging(smartPhoneLocationTrackerDemo, value)) { smartPhoneLocationTrackerDemo = value; OnValidateProperty("SmartPhoneLocationTrackerDemo"); OnPropertyChanged("SmartPhoneLocationTrackerDemo"); } }
        }

        /// <summary>
        /// Audited as "Navigation licences". It is independent of
        /// PelratiaNavigationEnabledManifests, which is a separate flag with its own audit entry.
        /// </summary>
        private int navigationLicenses = 0;
        public int NavigationLicenses
        {
			get { return navigationLicenses; }
			set { if (OnPropertyChanging(navigationLicenses, value)) { navigationLicenses = value; OnValidateProperty("NavigationLicenses"); OnPropertyChanged("NavigationLicenses"); } }
		}

        private int navigationDemoLicenses = 0;
        public int NavigationDemoLicenses
        {
            get { return navigationDemoLicenses; }
            set { if (OnPropertyChanging(navigationDemoLicenses, value)) { navigationDemoLicenses = value; OnValidateProperty("NavigationDemoLicenses"); OnPropertyChanged("NavigationDemoLicenses"); } }
        }

        /// <summary>
        /// Leave request, expense claim, timesheet and document licence counts all start at 0 and
        /// are each audited with their own label, spelled "license" in the audit text.
        /// </summary>
        private int leaveRequestLicenses = 0;
        public int LeaveRequestLicenses
        {
            get { return leaveRequestLicenses; }
            set { if (OnPropertyChanging(leaveRequestLicenses, value)) { leaveRequestLicenses = value; OnValidateProperty("LeaveRequestLicenses"); OnPropertyChanged("LeaveRequestLicenses"); } }
        }

        private int expenseClaimLicenses = 0;
        public int ExpenseClaimLicenses
        {
            get { return expenseClaimLicenses; }
            set { if (OnPropertyChanging(expenseClaimLicenses, value)) { expenseClaimLicenses = value; OnValidateProperty("ExpenseClaimLicenses"); OnPropertyChanged("ExpenseClaimLicenses"); } }
        }

        private int timesheetLicenses = 0;
        public int TimesheetLicenses
        {
            get { return timesheetLicenses; }
            set { if (OnPropertyChanging(timesheetLicenses, value)) { timesheetLicenses = value; OnValidateProperty("TimesheetLicenses"); OnPropertyChanged("TimesheetLicenses"); } }
        }

        private int documentLicenses = 0;
        public int DocumentLicenses
        {
            get { return documentLicenses; }
            set { if (OnPropertyChanging(documentLicenses, value)) { documentLicenses = value; OnValidateProperty("DocumentLicenses"); OnPropertyChanged("DocumentLicenses"); } }
        }

        private string mobile = "";
        public string Mobile
        {
            get { return mobile; }
            set { if (OnPropertyChanging(mobile, value)) { mobile = value; OnValidateProperty("Mobile"); OnPropertyChanged("Mobile"); } }
        }

        /// <summary>
        /// Audited as "Number of users". For example, raising it from 1 to 5 adds one entry with
        /// OldValue "1" and NewValue "5".
        /// </summary>
        private int maximumUsers = 1;
        public int MaximumUsers
        {
            get { return maximumUsers; }
            set { if (OnPropertyChanging(maximumUsers, value)) { maximumUsers = value; OnValidateProperty("MaximumUsers"); OnPropertyChanged("MaximumUsers"); } }
        }

        /// <summary>
        /// Unlike MaximumUsers, this limit is not compared by UpdateAuditTrailCollection, so
        /// changes to it leave no audit entry.
        /// </summary>
        private int maximumVehicles = 1;
        public int MaximumVehicles
        {
            get { return maximumVehicles; }
            set { if (OnPropertyChanging(maximumVehicles, value)) { maximumVehicles = value; OnValidateProperty("MaximumVehicles"); OnPropertyChanged("MaximumVehicles"); } }
        }

        /// <summary>
        /// All four presets assign this flag through its property, so applying a preset runs its
        /// change, validation and notification path.
        /// </summary>
        private bool documentAttachmentsInSetups = false;
        public bool DocumentAttachmentsInSetups
        {
            get { return documentAttachmentsInSetups; }
            set { if (OnPropertyChanging(documentAttachmentsInSetups, value)) { documentAttachmentsInSetups = value; OnValidateProperty("DocumentAttachmentsInSetups"); OnPropertyChanged("DocumentAttachmentsInSetups"); } }
        }

        /// <summary>
        /// Set through the property by every preset: true in Platinum and Gold, false in Silver and
        /// Bronze.
        /// </summary>
        private bool customerWebAccess = false;
        public bool CustomerWebAccess
        {
            get { return customerWebAccess; }
            set { if (OnPropertyChanging(customerWebAccess, value)) { customerWebAccess = value; OnValidateProperty("CustomerWebAccess"); OnPropertyChanged("CustomerWebAccess"); } }
        }

        /// <summary>
        /// The initialiser value is overwritten during construction, because the constructor runs
        /// SetLicenceToGold. Each preset sets its own value: GoPlus for Platinum, Go for Gold, Lite
        /// for Silver and Subcontractor for Bronze.
        /// </summary>
        private GoVersion goVersion = GoVersion.Go;
        public GoVersion GoVersion
        {
            get { return goVersion; }
            set { if (OnPropertyChanging(goVersion, value)) { goVersion = value; OnValidateProperty("GoVersion"); OnPropertyChanged("GoVersion"); } }
        }

        /// <summary>
        /// Neither the presets nor the audit method touch this value, so it keeps None until a
        /// caller sets it.
        /// </summary>
        private CleardownSystemDataType cleardownSystemDataType = CleardownSystemDataType.None;
        public CleardownSystemDataType CleardownSystemDataType
        {
            get { return cleardownSystemDataType; }
            set { if (OnPropertyChanging(cleardownSystemDataType, value)) { cleardownSystemDataType = value; OnValidateProperty("CleardownSystemDataType"); OnPropertyChanged("CleardownSystemDataType"); } }
        }

        /// <summary>
        /// Display text for the version. Any value not listed falls back to "TMS".
        /// </summary>
        public string GoVersionString
        {
            get
            {
                // This getter reads the field and has no setter. The GoVersion setter raises a
                // change only under the name "GoVersion", never under "GoVersionString".
                switch (goVersion)
                {
                    case GoVersion.Go:
                        return "Go";
                    case GoVersion.Lite:
                        return "Now";
                    case GoVersion.Subcontractor:
                        return "Subbie Portal";
                    case GoVersion.GoPlus:
                        return "Go+";
                    default:
                        return "TMS";
                }
            }
        }

        /// <summary>
        /// Every preset sets this to false first, and nothing in this class sets it to true. It
        /// stays false unless a caller sets it after applying a preset.
        /// </summary>
        private bool customLicence = false;
        public bool CustomLicence
        {
            get { return customLicence; }
            set { if (OnPropertyChanging(customLicence, value)) { customLicence = value; OnValidateProperty("CustomLicence"); OnPropertyChanged("CustomLicence"); } }
        }

        /// <summary>
        /// All four presets write this field directly rather than through the property. A preset
        /// that changes CreateJobs therefore raises no change for it.
        /// </summary>
        private bool createJobs = true;
        public bool CreateJobs
        {
            get { return createJobs; }
            set { if (OnPropertyChanging(createJobs, value)) { createJobs = value; OnValidateProperty("CreateJobs"); OnPropertyChanged("CreateJobs"); } }
        }

        /// <summary>
        /// Every preset writes true to this field directly, so none of them turns partner job
        /// receipt off.
        /// </summary>
        private bool receivePartnerJobs = true;
        public bool ReceivePartnerJobs
        {
            get { return receivePartnerJobs; }
            set { if (OnPropertyChanging(receivePartnerJobs, value)) { receivePartnerJobs = value; OnValidateProperty("ReceivePartnerJobs"); OnPropertyChanged("ReceivePartnerJobs"); } }
        }

        /// <summary>
        /// No preset and no audit check touches this flag, so it keeps its initialiser value of
        /// false until a caller sets it.
        /// </summary>
        private bool sendPartnerJobs = false;
        public bool SendPartnerJobs
        {
            get { return sendPartnerJobs; }
            set { if (OnPropertyChanging(sendPartnerJobs, value)) { sendPartnerJobs = value; OnValidateProperty("SendPartnerJobs"); OnPropertyChanged("SendPartnerJobs"); } }
        }

        /// <summary>
        /// True in Platinum and Gold, false in Silver and Bronze. Set through the property, so
        /// presets raise notifications for it.
        /// </summary>
        private bool palletNetworkLinks = false;
        public bool PalletNetworkLinks
        {
            get { return palletNetworkLinks; }
            set { if (OnPropertyChanging(palletNetworkLinks, value)) { palletNetworkLinks = value; OnValidateProperty("PalletNetworkLinks"); OnPropertyChanged("PalletNetworkLinks"); } }
        }

        private bool locationDatabase = false;
        public bool LocationDatabase
        {
            get { return locationDatabase; }
            set { if (OnPropertyChanging(locationDatabase, value)) { locationDatabase = value; OnValidateProperty("LocationDatabase"); OnPropertyChanged("LocationDatabase"); } }
        }

        private bool goodsDatabase = false;
        public bool GoodsDatabase
        {
            get { return goodsDatabase; }
            set { if (OnPropertyChanging(goodsDatabase, value)) { goodsDatabase = value; OnValidateProperty("GoodsDatabase"); OnPropertyChanged("GoodsDatabase"); } }
        }

        /// <summary>
        /// NoJobPricing, SimpleRateCardPricing and LimitedPlanning are the limit flags. Platinum
        /// and Gold clear all three, Silver sets the last two, and Bronze sets the first and last.
        /// </summary>
        private bool noJobPricing = false;
        public bool NoJobPricing
        {
            get { return noJobPricing; }
            set { if (OnPropertyChanging(noJobPricing, value)) { noJobPricing = value; OnValidateProperty("NoJobPricing"); OnPropertyChanged("NoJobPricing"); } }
        }

        private bool simpleRateCardPricing = false;
        public bool SimpleRateCardPricing
        {
            get { return simpleRateCardPricing; }
            set { if (OnPropertyChanging(simpleRateCardPricing, value)) { simpleRateCardPricing = value; OnValidateProperty("SimpleRateCardPricing"); OnPropertyChanged("SimpleRateCardPricing"); } }
        }

        private bool limitedPlanning = false;
        public bool LimitedPlanning
        {
            get { return limitedPlanning; }
            set { if (OnPropertyChanging(limitedPlanning, value)) { limitedPlanning = value; OnValidateProperty("LimitedPlanning"); OnPropertyChanged("LimitedPlanning"); } }
        }

        /// <summary>
        /// True in Platinum, Gold and Silver; Bronze is the only preset that turns map routes off.
        /// </summary>
        private bool loadMapRoutes = false;
        public bool LoadMapRoutes
        {
            get { return loadMapRoutes; }
            set { if (OnPropertyChanging(loadMapRoutes, value)) { loadMapRoutes = value; OnValidateProperty("LoadMapRoutes"); OnPropertyChanged("LoadMapRoutes"); } }
        }

        /// <summary>
        /// True only in Platinum and Gold; Silver keeps LoadMapRoutes but turns map-based planning
        /// off.
        /// </summary>
        private bool mapBasedPlanning = false;
        public bool MapBasedPlanning
        {
            get { return mapBasedPlanning; }
            set { if (OnPropertyChanging(mapBasedPlanning, value)) { mapBasedPlanning = value; OnValidateProperty("MapBasedPlanning"); OnPropertyChanged("MapBasedPlanning"); } }
        }

        private bool calendars = false;
        public bool Calendars
        {
            get { return calendars; }
            set { if (OnPropertyChanging(calendars, value)) { calendars = value; OnValidateProperty("Calendars"); OnPropertyChanged("Calendars"); } }
        }

        private bool financialIntegration = false;
        public bool FinancialIntegration
        {
            get { return financialIntegration; }
            set { if (OnPropertyChanging(financialIntegration, value)) { financialIntegration = value; OnValidateProperty("FinancialIntegration"); OnPropertyChanged("FinancialIntegration"); } }
        }

        /// <summary>
        /// In every preset this is the last flag assigned through its property. The flags declared
        /// after it are the ones the presets write straight to their fields.
        /// </summary>
        private bool wasteOperatorFeatures = false;
        public bool WasteOperatorFeatures
        {
            get { return wasteOperatorFeatures; }
            set { if (OnPropertyChanging(wasteOperatorFeatures, value)) { wasteOperatorFeatures = value; OnValidateProperty("WasteOperatorFeatures"); OnPropertyChanged("WasteOperatorFeatures"); } }
        }

        /// <summary>
        /// The initialisers from here to automaticEmailingOfDocuments never reach a constructed
        /// instance unchanged, because the Gold preset in the constructor writes every one of these
        /// fields.
        /// </summary>
        private bool quotations = false;
        public bool Quotations
        {
            get { return quotations; }
            set { if (OnPropertyChanging(quotations, value)) { quotations = value; OnValidateProperty("Quotations"); OnPropertyChanged("Quotations"); } }
        }

        private bool trafficAreas = false;
        public bool TrafficAreas
        {
            get { return trafficAreas; }
            set { if (OnPropertyChanging(trafficAreas, value)) { trafficAreas = value; OnValidateProperty("TrafficAreas"); OnPropertyChanged("TrafficAreas"); } }
        }

        private bool repeatableStandardJobs = false;
        public bool RepeatableStandardJobs
        {
            get { return repeatableStandardJobs; }
            set { if (OnPropertyChanging(repeatableStandardJobs, value)) { repeatableStandardJobs = value; OnValidateProperty("RepeatableStandardJobs"); OnPropertyChanged("RepeatableStandardJobs"); } }
        }

        private bool customerSurcharges = false;
        public bool CustomerSurcharges
        {
            get { return customerSurcharges; }
            set { if (OnPropertyChanging(customerSurcharges, value)) { customerSurcharges = value; OnValidateProperty("CustomerSurcharges"); OnPropertyChanged("CustomerSurcharges"); } }
        }

        private bool jobGeoFencing = false;
        public bool JobGeoFencing
        {
            get { return jobGeoFencing; }
            set { if (OnPropertyChanging(jobGeoFencing, value)) { jobGeoFencing = value; OnValidateProperty("JobGeoFencing"); OnPropertyChanged("JobGeoFencing"); } }
        }

        private bool etaNotification = false;
        public bool EtaNotification
        {
            get { return etaNotification; }
            set { if (OnPropertyChanging(etaNotification, value)) { etaNotification = value; OnValidateProperty("EtaNotification"); OnPropertyChanged("EtaNotification"); } }
        }

        private bool bulkOrderJobs = false;
        public bool BulkOrderJobs
        {
            get { return bulkOrderJobs; }
            set { if (OnPropertyChanging(bulkOrderJobs, value)) { bulkOrderJobs = value; OnValidateProperty("BulkOrderJobs"); OnPropertyChanged("BulkOrderJobs"); } }
        }

        private bool multiDayLoads = false;
        public bool MultiDayLoads
        {
            get { return multiDayLoads; }
            set { if (OnPropertyChanging(multiDayLoads, value)) { multiDayLoads = value; OnValidateProperty("MultiDayLoads"); OnPropertyChanged("MultiDayLoads"); } }
        }

        /// <summary>
        /// From here, sixteen of these flags are true only in Platinum: the running distance and
        /// empty running flags, the calculated column library, shift patterns, field names, user
        /// fields, rate tables, subcontractor costs, cross docking, import and export, both
        /// third-party flags, planned versus actual ETAs, event alerts, vehicle costing and
        /// advanced reporting.
        /// </summary>
        private bool runningDistanceGuide = false;
        public bool RunningDistanceGuide
        {
            get { return runningDistanceGuide; }
            set { if (OnPropertyChanging(runningDistanceGuide, value)) { runningDistanceGuide = value; OnValidateProperty("RunningDistanceGuide"); OnPropertyChanged("RunningDistanceGuide"); } }
        }

        private bool emptyRunningCalculations = false;
        public bool EmptyRunningCalculations
        {
            get { return emptyRunningCalculations; }
            set { if (OnPropertyChanging(emptyRunningCalculations, value)) { emptyRunningCalculations = value; OnValidateProperty("EmptyRunningCalculations"); OnPropertyChanged("EmptyRunningCalculations"); } }
        }

        private bool jobPlannerCalculatedColumnLibrary = false;
        public bool JobPlannerCalculatedColumnLibrary
        {
            get { return jobPlannerCalculatedColumnLibrary; }
            set { if (OnPropertyChanging(jobPlannerCalculatedColumnLibrary, value)) { jobPlannerCalculatedColumnLibrary = value; OnValidateProperty("JobPlannerCalculatedColumnLibrary"); OnPropertyChanged("JobPlannerCalculatedColumnLibrary"); } }
        }

        private bool jobPlannerColumnFormatting = false;
        public bool JobPlannerColumnFormatting
        {
            get { return jobPlannerColumnFormatting; }
            set { if (OnPropertyChanging(jobPlannerColumnFormatting, value)) { jobPlannerColumnFormatting = value; OnValidateProperty("JobPlannerColumnFormatting"); OnPropertyChanged("JobPlannerColumnFormatting"); } }
        }

        /// <summary>
        /// The three job planner flags for formatting, load splitting and alerts are true in
        /// Platinum and Gold. Only the calculated column library is held back to Platinum.
        /// </summary>
        private bool jobPlannerLoadSplitting = false;
        public bool JobPlannerLoadSplitting
        {
            get { return jobPlannerLoadSplitting; }
            set { if (OnPropertyChanging(jobPlannerLoadSplitting, value)) { jobPlannerLoadSplitting = value; OnValidateProperty("JobPlannerLoadSplitting"); OnPropertyChanged("JobPlannerLoadSplitting"); } }
        }

        private bool jobPlannerDetailedAlerts = false;
        public bool JobPlannerDetailedAlerts
        {
            get { return jobPlannerDetailedAlerts; }
            set { if (OnPropertyChanging(jobPlannerDetailedAlerts, value)) { jobPlannerDetailedAlerts = value; OnValidateProperty("JobPlannerDetailedAlerts"); OnPropertyChanged("JobPlannerDetailedAlerts"); } }
        }

        private bool shiftPatterns = false;
        public bool ShiftPatterns
        {
            get { return shiftPatterns; }
            set { if (OnPropertyChanging(shiftPatterns, value)) { shiftPatterns = value; OnValidateProperty("ShiftPatterns"); OnPropertyChanged("ShiftPatterns"); } }
        }

        private bool configurableFieldNameAndLanguages = false;
        public bool ConfigurableFieldNameAndLanguages
        {
            get { return configurableFieldNameAndLanguages; }
            set { if (OnPropertyChanging(configurableFieldNameAndLanguages, value)) { configurableFieldNameAndLanguages = value; OnValidateProperty("ConfigurableFieldNameAndLanguages"); OnPropertyChanged("ConfigurableFieldNameAndLanguages"); } }
        }

        private bool userDefinableFields = false;
        public bool UserDefinableFields
        {
            get { return userDefinableFields; }
            set { if (OnPropertyChanging(userDefinableFields, value)) { userDefinableFields = value; OnValidateProperty("UserDefinableFields"); OnPropertyChanged("UserDefinableFields"); } }
        }

        private bool rateTableLibrary = false;
        public bool RateTableLibrary
        {
            get { return rateTableLibrary; }
            set { if (OnPropertyChanging(rateTableLibrary, value)) { rateTableLibrary = value; OnValidateProperty("RateTableLibrary"); OnPropertyChanged("RateTableLibrary"); } }
        }

        private bool improvedSubcontractorCosts = false;
        public bool ImprovedSubcontractorCosts
        {
            get { return improvedSubcontractorCosts; }
            set { if (OnPropertyChanging(improvedSubcontractorCosts, value)) { improvedSubcontractorCosts = value; OnValidateProperty("ImprovedSubcontractorCosts"); OnPropertyChanged("ImprovedSubcontractorCosts"); } }
        }

        /// <summary>
        /// True in Platinum and Gold, along with arrivalsBoard and automaticEmailingOfDocuments,
        /// but false in Silver and Bronze.
        /// </summary>
        private bool barcodes = false;
        public bool Barcodes
        {
            get { return barcodes; }
            set { if (OnPropertyChanging(barcodes, value)) { barcodes = value; OnValidateProperty("Barcodes"); OnPropertyChanged("Barcodes"); } }
        }

        private bool crossDockingIntegration = false;
        public bool CrossDockingIntegration
        {
            get { return crossDockingIntegration; }
            set { if (OnPropertyChanging(crossDockingIntegration, value)) { crossDockingIntegration = value; OnValidateProperty("CrossDockingIntegration"); OnPropertyChanged("CrossDockingIntegration"); } }
        }

        private bool importAndExportAPI = false;
        public bool ImportAndExportAPI
        {
            get { return importAndExportAPI; }
            set { if (OnPropertyChanging(importAndExportAPI, value)) { importAndExportAPI = value; OnValidateProperty("ImportAndExportAPI"); OnPropertyChanged("ImportAndExportAPI"); } }
        }

        private bool arrivalsBoard = false;
        public bool ArrivalsBoard
        {
            get { return arrivalsBoard; }
            set { if (OnPropertyChanging(arrivalsBoard, value)) { arrivalsBoard = value; OnValidateProperty("ArrivalsBoard"); OnPropertyChanged("ArrivalsBoard"); } }
        }

        private bool thirdPartyJobAndLoadDataExchange = false;
        public bool ThirdPartyJobAndLoadDataExchange
        {
            get { return thirdPartyJobAndLoadDataExchange; }
            set { if (OnPropertyChanging(thirdPartyJobAndLoadDataExchange, value)) { thirdPartyJobAndLoadDataExchange = value; OnValidateProperty("ThirdPartyJobAndLoadDataExchange"); OnPropertyChanged("ThirdPartyJobAndLoadDataExchange"); } }
        }

        private bool thirdPartyDataExtraction = false;
        public bool ThirdPartyDataExtraction
        {
            get { return thirdPartyDataExtraction; }
            set { if (OnPropertyChanging(thirdPartyDataExtraction, value)) { thirdPartyDataExtraction = value; OnValidateProperty("ThirdPartyDataExtraction"); OnPropertyChanged("ThirdPartyDataExtraction"); } }
        }

        private bool plannedVsActualETAs = false;
        public bool PlannedVsActualETAs
        {
            get { return plannedVsActualETAs; }
            set { if (OnPropertyChanging(plannedVsActualETAs, value)) { plannedVsActualETAs = value; OnValidateProperty("PlannedVsActualETAs"); OnPropertyChanged("PlannedVsActualETAs"); } }
        }

        private bool eventAlertsAndNotifications = false;
        public bool EventAlertsAndNotifications
        {
            get { return eventAlertsAndNotifications; }
            set { if (OnPropertyChanging(eventAlertsAndNotifications, value)) { eventAlertsAndNotifications = value; OnValidateProperty("EventAlertsAndNotifications"); OnPropertyChanged("EventAlertsAndNotifications"); } }
        }

        private bool vehicleCosting = false;
        public bool VehicleCosting
        {
            get { return vehicleCosting; }
            set { if (OnPropertyChanging(vehicleCosting, value)) { vehicleCosting = value; OnValidateProperty("VehicleCosting"); OnPropertyChanged("VehicleCosting"); } }
        }

        private bool advancedReporting = false;
        public bool AdvancedReporting
        {
            get { return advancedReporting; }
            set { if (OnPropertyChanging(advancedReporting, value)) { advancedReporting = value; OnValidateProperty("AdvancedReporting"); OnPropertyChanged("AdvancedReporting"); } }
        }

        private bool automaticEmailingOfDocuments = false;
        public bool AutomaticEmailingOfDocuments
        {
            get { return automaticEmailingOfDocuments; }
            set { if (OnPropertyChanging(automaticEmailingOfDocuments, value)) { automaticEmailingOfDocuments = value; OnValidateProperty("AutomaticEmailingOfDocuments"); OnPropertyChanged("AutomaticEmailingOfDocuments"); } }
        }

        /// <summary>
        /// The document counters below all start at 1 for a new registration.
        /// </summary>
        private long jobNumber = 1;
        /// <summary>
        /// Held as long, so these counters are not bounded by int range. This class only stores
        /// them; no method here advances them.
        /// </summary>
        public long JobNumber
        {
            get { return jobNumber; }
            set { if (OnPropertyChanging(jobNumber, value)) { jobNumber = value; OnValidateProperty("JobNumber"); OnPropertyChanged("JobNumber"); } }
        }

        private long loadNumber = 1;
        public long LoadNumber
        {
            get { return loadNumber; }
            set { if (OnPropertyChanging(loadNumber, value)) { loadNumber = value; OnValidateProperty("LoadNumber"); OnPropertyChanged("LoadNumber"); } }
        }

        private long invoiceNumber = 1;
        public long InvoiceNumber
        {
            get { return invoiceNumber; }
            set { if (OnPropertyChanging(invoiceNumber, value)) { invoiceNumber = value; OnValidateProperty("InvoiceNumber"); OnPropertyChanged("InvoiceNumber"); } }
        }

        private long invoiceBatchNumber = 1;
        public long InvoiceBatchNumber
        {
            get { return invoiceBatchNumber; }
            set { if (OnPropertyChanging(invoiceBatchNumber, value)) { invoiceBatchNumber = value; OnValidateProperty("InvoiceBatchNumber"); OnPropertyChanged("InvoiceBatchNumber"); } }
        }

        /// <summary>
        /// Only UpdateMobileSettings derives this value, and it is not recomputed when the counts
        /// change. For example, a fresh instance has both manifest counts at 1, yet ManifestApp
        /// reads false until UpdateMobileSettings runs.
        /// </summary>
        private bool manifestApp = false;
        public bool ManifestApp
        {
            get { return manifestApp; }
            set { if (OnPropertyChanging(manifestApp, value)) { manifestApp = value; OnValidateProperty("ManifestApp"); OnPropertyChanged("ManifestApp"); } }
        }

        /// <summary>
        /// Neither the presets nor the audit use this value or ManifestMessaging, so both keep
        /// their initial values until a caller sets them.
        /// </summary>
        private int manifestAppUIVersion = 0;
        public int ManifestAppUIVersion
        {
            get { return manifestAppUIVersion; }
            set { if (OnPropertyChanging(manifestAppUIVersion, value)) { manifestAppUIVersion = value; OnValidateProperty("ManifestAppUIVersion"); OnPropertyChanged("ManifestAppUIVersion"); } }
        }

        private bool manifestMessaging = false;
        public bool ManifestMessaging
        {
            get { return manifestMessaging; }
            set { if (OnPropertyChanging(manifestMessaging, value)) { manifestMessaging = value; OnValidateProperty("ManifestMessaging"); OnPropertyChanged("ManifestMessaging"); } }
        }

        /// <summary>
        /// Compared by the audit using the enum's ToString, so the audit text is the member name
        /// rather than the display text below.
        /// </summary>
        private GoAccountStatus goAccountStatus = GoAccountStatus.Live;
        public GoAccountStatus GoAccountStatus
        {
            get { return goAccountStatus; }
            set { if (OnPropertyChanging(goAccountStatus, value)) { goAccountStatus = value; OnValidateProperty("GoAccountStatus"); OnPropertyChanged("GoAccountStatus"); } }
        }

        /// <summary>
        /// Any status other than Live or PelratiaInternal is shown as "Pre-live".
        /// </summary>
        public string GoAccountStatusString
        {
            get
            {
                // For example, Live gives "Live" and PelratiaInternal gives "Internal", while
                // every other member falls to the default label.
                switch (goAccountStatus)
                {
                    case GoAccountStatus.Live:
                        return "Live";
                    case GoAccountStatus.PelratiaInternal:
                        return "Internal";
                    default:
                        return "Pre-live";
                }
            }
        }

        /// <summary>
        /// The quote counters start at 1 like the job and invoice counters. They are neither
        /// touched by the presets nor audited.
        /// </summary>
        private long quotedJobNumber = 1;
        public long QuotedJobNumber
        {
            get { return quotedJobNumber; }
            set { if (OnPropertyChanging(quotedJobNumber, value)) { quotedJobNumber = value; OnValidateProperty("QuotedJobNumber"); OnPropertyChanged("QuotedJobNumber"); } }
        }

        private long quoteBatchNumber = 1;
        public long QuoteBatchNumber
        {
            get { return quoteBatchNumber; }
            set { if (OnPropertyChanging(quoteBatchNumber, value)) { quoteBatchNumber = value; OnValidateProperty("QuoteBatchNumber"); OnPropertyChanged("QuoteBatchNumber"); } }
        }

        private long quoteNumber = 1;
        public long QuoteNumber
        {
            get { return quoteNumber; }
            set { if (OnPropertyChanging(quoteNumber, value)) { quoteNumber = value; OnValidateProperty("QuoteNumber"); OnPropertyChanged("QuoteNumber"); } }
        }

        /// <summary>
        /// The default expiry is far in the future, so a new registration does not expire unless a
        /// date is set.
        /// </summary>
        private DateTime expiryDate = new DateTime(2050, 5, 1);
        /// <summary>
        /// The audit compares this with DateTime inequality, which compares ticks. A change in the
        /// time of day alone therefore counts as a change, even when the date is the same.
        /// </summary>
        public DateTime ExpiryDate
        {
            get { return expiryDate; }
            set { if (OnPropertyChanging(expiryDate, value)) { expiryDate = value; OnValidateProperty("ExpiryDate"); OnPropertyChanged("ExpiryDate"); } }
        }

        /// <summary>
        /// Null means no live date has been set. The audit trail records this as "Blank".
        /// </summary>
        private DateTime? liveDate;
        public DateTime? LiveDate
        {
            get { return liveDate; }
            set { if (OnPropertyChanging(liveDate, value)) { liveDate = value; OnValidateProperty("LiveDate"); OnPropertyChanged("LiveDate"); } }
        }

        /// <summary>
        /// Neither validated nor audited, so a new database name is saved without any audit entry.
        /// </summary>
        private string databaseName = "";
        public string DatabaseName
        {
            get { return databaseName; }
            set { if (OnPropertyChanging(databaseName, value)) { databaseName = value; OnValidateProperty("DatabaseName"); OnPropertyChanged("DatabaseName"); } }
        }

        /// <summary>
        /// Audited as "Using vehicle checks", with the bool written as "True" or "False".
        /// </summary>
        private bool smartPhoneVehicleChecks = false;
        public bool SmartPhoneVehicleChecks
        {
            get { return smartPhoneVehicleChecks; }
            set { if (OnPropertyChanging(smartPhoneVehicleChecks, value)) { smartPhoneVehicleChecks = value; OnValidateProperty("SmartPhoneVehicleChecks"); OnPropertyChanged("SmartPhoneVehicleChecks"); } }
        }

        /// <summary>
        /// Not compared by the audit and not set by any preset, so it stays false until a caller
        /// sets it.
        /// </summary>
        private bool smartSatNav = false;
        public bool SmartSatNav
        {
            get { return smartSatNav; }
            set { if (OnPropertyChanging(smartSatNav, value)) { smartSatNav = value; OnValidateProperty("SmartSatNav"); OnPropertyChanged("SmartSatNav"); } }
        }

        /// <summary>
        /// Audited as "Manifests linked to navigation". No code here ties it to NavigationLicenses
        /// or to the manifest counts.
        /// </summary>
        private bool pelratiaNavigationEnabledManifests = false;
        public bool PelratiaNavigationEnabledManifests
        {
            get { return pelratiaNavigationEnabledManifests; }
            set { if (OnPropertyChanging(pelratiaNavigationEnabledManifests, value)) { pelratiaNavigationEnabledManifests = value; OnValidateProperty("PelratiaNavigationEnabledManifests"); OnPropertyChanged("PelratiaNavigationEnabledManifests"); } }
        }

        /// <summary>
        /// Not audited, and not derived from the tracker counts the way ManifestApp is derived from
        /// the manifest counts.
        /// </summary>
        private bool smartPhoneLocationTrackerEnabled = false;
        public bool SmartPhoneLocationTrackerEnabled
        {
            get { return smartPhoneLocationTrackerEnabled; }
            set { if (OnPropertyChanging(smartPhoneLocationTrackerEnabled, value)) { smartPhoneLocationTrackerEnabled = value; OnValidateProperty("SmartPhoneLocationTrackerEnabled"); OnPropertyChanged("SmartPhoneLocationTrackerEnabled"); } }
        }

        /// <summary>
        /// Billing address lines are kept apart from the registered address and are not audited.
        /// </summary>
        public string BillingAddressLineOne { get; set; } = "";

        public string BillingAddressLineTwo { get; set; } = "";

        public string BillingAddressLineThree { get; set; } = "";

        public string BillingAddressLineFour { get; set; } = "";

        public string BillingAddressLineFive { get; set; } = "";

        public string BillingPostcode { get; set; } = "";

		/// <summary>
		/// The constructor always initialises this list. Audit entries are only ever appended,
		/// never removed, by this class.
		/// </summary>
		public List<RegistrationAuditTrailItem> RegistrationAuditTrailItemCollection { get; set; }

        /// <summary>
        /// The audit list is created before the preset runs, so UpdateAuditTrailCollection can
        /// append to it on any constructed instance. Active is also true from the start.
        /// </summary>
        public Registration()
            : base()
        {
			// The property has a public setter, so a caller can replace this list.
			// UpdateAuditTrailCollection appends to whatever list is there when it runs, and
			// throws on its first Add if the list has been set to null.
			this.RegistrationAuditTrailItemCollection = new List<RegistrationAuditTrailItem>();
            // Active is defined in the base class. Because every fresh instance starts with it
            // true, the audit's Active check only adds an entry after one side has been changed.
            this.Active = true;
            // Overrides the initialiser values of every preset-managed flag, so those initial
            // values never survive construction.
            this.SetLicenceToGold();
        }

        /// <summary>
        /// Blank company name and email address fail validation. Other contact fields carry no rule
        /// here.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            // Calling the base method first keeps whatever rules it registers, and the two rules
            // below are added on top of them.
            base.InitializeBusinessRules();

            // The key "CompanyName" must stay identical to the string the CompanyName setter
            // passes to OnValidateProperty.
            this.AddBusinessRule(new BlankStringRule("CompanyName")); 
            this.AddBusinessRule(new BlankStringRule("EmailAddress"));
        }

        /// <summary>
        /// This preset sets every flag listed to true, except the pricing-limit and planning-limit
        /// flags, which it sets to false.
        /// </summary>
        public void SetLicenceToPlatinum()
        {
            // Applying a preset always clears CustomLicence. Call it before any per-feature edits,
            // or those edits will be overwritten.
            this.CustomLicence = false;
            // Platinum is the only preset that sets GoPlus. The property setter is used, so a
            // change of version is announced under "GoVersion".
            this.GoVersion = GoVersion.GoPlus;

			// Assigning the backing fields directly skips OnPropertyChanging, validation and
			// change notification for those flags. Only the members set through properties raise
			// events when a preset is applied.
			this.createJobs = true;
            // receivePartnerJobs is written to its field while PalletNetworkLinks on the next line
            // goes through its property. When adding or moving a flag, pick the form deliberately,
            // because only the property form raises events.
            this.receivePartnerJobs = true;
            this.PalletNetworkLinks = true;
            this.LocationDatabase = true;
            this.GoodsDatabase = true;
            // Platinum clears all three limit flags, the same as Gold, so the two tiers share
            // every property-set value and differ only in version and field-written flags.
            this.NoJobPricing = false;
            this.SimpleRateCardPricing = false;
            this.LimitedPlanning = false;
            this.LoadMapRoutes = true;
            this.MapBasedPlanning = true;
			this.FinancialIntegration = true;
			this.CustomerWebAccess = true;
            this.Calendars = true;
            this.DocumentAttachmentsInSetups = true;
            this.WasteOperatorFeatures = true;

            // Every flag from here down is written to its field, so bound views are not told these
            // values changed.
            this.quotations = true;
            // Field writes skip OnPropertyChanging, so these flags are written even when the new
            // value equals the old one, and no validation runs for them.
            this.trafficAreas = true;
            this.repeatableStandardJobs = true;
            this.customerSurcharges = true;
            this.jobGeoFencing = true;
            this.etaNotification = true;
            this.bulkOrderJobs = true;
            this.multiDayLoads = true;
            this.runningDistanceGuide = true;
            this.emptyRunningCalculations = true;
            this.jobPlannerCalculatedColumnLibrary = true;
            this.jobPlannerColumnFormatting = true;
            this.jobPlannerLoadSplitting = true;
            this.jobPlannerDetailedAlerts = true;
            this.shiftPatterns = true;
            this.configurableFieldNameAndLanguages = true;
            this.userDefinableFields = true;
            this.rateTableLibrary = true;
            this.improvedSubcontractorCosts = true;
            this.barcodes = true;
            this.crossDockingIntegration = true;
            this.importAndExportAPI= true;
			this.arrivalsBoard=true;
			this.thirdPartyJobAndLoadDataExchange = true;
			this.thirdPartyDataExtraction = true;
			this.plannedVsActualETAs = true;
            this.eventAlertsAndNotifications = true;
            this.vehicleCosting = true;
            this.advancedReporting = true;
            this.automaticEmailingOfDocuments = true;
        }

        /// <summary>
        /// The property-set part of this preset matches Platinum value for value. Gold differs from
        /// Platinum only in GoVersion, which is Go here, and in the sixteen Platinum-only flags,
        /// which it sets to false.
        /// </summary>
        public void SetLicenceToGold()
        {
            // This is the tier applied by the constructor, so every new Registration starts with
            // these flags rather than the field initialisers' defaults.
            this.CustomLicence = false;
            this.GoVersion = GoVersion.Go;

            this.createJobs = true;
            this.receivePartnerJobs = true;
            this.PalletNetworkLinks = true;
            this.LocationDatabase = true;
            this.GoodsDatabase = true;
            this.NoJobPricing = false;
            this.SimpleRateCardPricing = false;
            this.LimitedPlanning = false;
            this.LoadMapRoutes = true;
            this.MapBasedPlanning = true;
			this.FinancialIntegration = true;
            this.CustomerWebAccess = true;
            this.Calendars = true;
            this.DocumentAttachmentsInSetups = true;
            this.WasteOperatorFeatures = true;

            // Gold turns on quotations through multiDayLoads, the three job planner flags,
            // barcodes, arrivalsBoard and automaticEmailingOfDocuments, and leaves the rest of
            // this block off.
            this.quotations = true;
            this.trafficAreas = true;
            this.repeatableStandardJobs = true;
            this.customerSurcharges = true;
            this.jobGeoFencing = true;
            this.etaNotification = true;
            this.bulkOrderJobs = true;
            this.multiDayLoads = true;
            // This is the first of the Platinum-only flags. It and the others like it are written
            // false here, so switching from Platinum to Gold turns them off without any
            // notification.
            this.runningDistanceGuide = false;
            this.emptyRunningCalculations = false;
            this.jobPlannerCalculatedColumnLibrary = false;
            // Column formatting, load splitting and detailed alerts stay on, while the calculated
            // column library just above is off.
            this.jobPlannerColumnFormatting = true;
            this.jobPlannerLoadSplitting = true;
            this.jobPlannerDetailedAlerts = true;
            this.shiftPatterns = false;
            this.configurableFieldNameAndLanguages = false;
            this.userDefinableFields = false;
            this.rateTableLibrary = false;
            this.improvedSubcontractorCosts = false;
            this.barcodes = true;
            this.crossDockingIntegration = false;
            this.importAndExportAPI = false;
            this.arrivalsBoard = true;
			this.thirdPartyJobAndLoadDataExchange = false;
			this.thirdPartyDataExtraction = false;
			this.plannedVsActualETAs = false;
            this.eventAlertsAndNotifications = false;
            this.vehicleCosting = false;
            this.advancedReporting = false;
            // Of all the field-written flags in Gold, automatic emailing is one of fourteen left
            // true; Silver and Bronze set it false.
            this.automaticEmailingOfDocuments = true;
        }

        /// <summary>
        /// This preset uses simple rate-card pricing and limited planning instead of the full
        /// planning features.
        /// </summary>
        public void SetLicenceToSilver()
        {
            // GoVersion.Lite is the version shown as "Now".
            this.CustomLicence = false;
            // Silver sets LocationDatabase, GoodsDatabase, SimpleRateCardPricing, LimitedPlanning,
            // LoadMapRoutes and Calendars true through properties, and turns off pallet links, map
            // planning, financial integration, web access, attachments and waste features.
            this.GoVersion = GoVersion.Lite;

            // Silver still allows job creation, unlike Bronze, and like every preset it keeps
            // partner job receipt on.
            this.createJobs = true;
            this.receivePartnerJobs = true;
            this.PalletNetworkLinks = false;
            this.LocationDatabase = true;
            this.GoodsDatabase = true;
            this.NoJobPricing = false;
            this.SimpleRateCardPricing = true;
            this.LimitedPlanning = true;
            this.LoadMapRoutes = true;
            this.MapBasedPlanning = false;
			this.FinancialIntegration = false;
			this.CustomerWebAccess = false;
            this.Calendars = true;
            this.DocumentAttachmentsInSetups = false;
            this.WasteOperatorFeatures = false;

            // Every flag in Silver's field-written block is false, the same as in Bronze. Beyond
            // the version, the two tiers differ only in job creation and in the property-set flags
            // above.
            this.quotations = false;
            this.trafficAreas = false;
            this.repeatableStandardJobs = false;
            this.customerSurcharges = false;
            this.jobGeoFencing = false;
            this.etaNotification = false;
            this.bulkOrderJobs = false;
            this.multiDayLoads = false;
            this.runningDistanceGuide = false;
            this.emptyRunningCalculations = false;
            this.jobPlannerCalculatedColumnLibrary = false;
            this.jobPlannerColumnFormatting = false;
            this.jobPlannerLoadSplitting = false;
            this.jobPlannerDetailedAlerts = false;
            this.shiftPatterns = false;
            this.configurableFieldNameAndLanguages = false;
            this.userDefinableFields = false;
            this.rateTableLibrary = false;
            this.improvedSubcontractorCosts = false;
            this.barcodes = false;
            this.crossDockingIntegration = false;
            this.importAndExportAPI = false;
            this.arrivalsBoard = false;
			this.thirdPartyJobAndLoadDataExchange = false;
			this.thirdPartyDataExtraction = false;
			this.plannedVsActualETAs = false;
            this.eventAlertsAndNotifications = false;
            this.vehicleCosting = false;
            this.advancedReporting = false;
            this.automaticEmailingOfDocuments = false;
        }

        /// <summary>
        /// The lowest preset. Apart from the version, only ReceivePartnerJobs, NoJobPricing and
        /// LimitedPlanning end up true.
        /// </summary>
        public void SetLicenceToBronze()
        {
            // Compared with Silver, Bronze also turns off job creation, the location and goods
            // databases, simple rate-card pricing, map routes and calendars, and it turns
            // NoJobPricing on.
            this.CustomLicence = false;
            // GoVersion.Subcontractor is the version shown as "Subbie Portal". This is the only
            // preset that turns job creation off and NoJobPricing on.
            this.GoVersion = GoVersion.Subcontractor;

            this.createJobs = false;
            this.receivePartnerJobs = true;
            this.PalletNetworkLinks = false;
            this.LocationDatabase = false;
            this.GoodsDatabase = false;
            this.NoJobPricing = true;
            this.SimpleRateCardPricing = false;
            // LimitedPlanning is true here, as in Silver. Bronze and Silver are the only presets
            // that set it.
            this.LimitedPlanning = true;
            this.LoadMapRoutes = false;
            this.MapBasedPlanning = false;
			this.FinancialIntegration = false;
			this.CustomerWebAccess = false;
            this.Calendars = false;
            this.DocumentAttachmentsInSetups = false;
            this.WasteOperatorFeatures = false;

            // All field-written flags are false in Bronze, so nothing in this block raises a
            // notification even when applying Bronze turns a feature off.
            this.quotations = false;
            this.trafficAreas = false;
            this.repeatableStandardJobs = false;
            this.customerSurcharges = false;
            this.jobGeoFencing = false;
            this.etaNotification = false;
            this.bulkOrderJobs = false;
            this.multiDayLoads = false;
            this.runningDistanceGuide = false;
            this.emptyRunningCalculations = false;
            this.jobPlannerCalculatedColumnLibrary = false;
            this.jobPlannerColumnFormatting = false;
            this.jobPlannerLoadSplitting = false;
            this.jobPlannerDetailedAlerts = false;
            this.shiftPatterns = false;
            this.configurableFieldNameAndLanguages = false;
            this.userDefinableFields = false;
            this.rateTableLibrary = false;
            this.improvedSubcontractorCosts = false;
            this.barcodes = false;
            this.crossDockingIntegration = false;
            this.importAndExportAPI = false;
            this.arrivalsBoard = false;
			this.thirdPartyJobAndLoadDataExchange = false;
			this.thirdPartyDataExtraction = false;
			this.plannedVsActualETAs = false;
            this.eventAlertsAndNotifications = false;
            this.vehicleCosting = false;
            this.advancedReporting = false;
            this.automaticEmailingOfDocuments = false;
        }

        /// <summary>
        /// ManifestApp is derived from the licence counts and written straight to its field. For
        /// example, 1 + 0 gives true and 0 + 0 gives false. Because the test is on the sum, any
        /// pair of counts whose sum is zero also gives false.
        /// </summary>
        public void UpdateMobileSettings()
        {
            // Resetting to false before the test makes each call recompute from scratch. For
            // example, counts of 2 and 0 give true; if both later drop to 0, the next call gives
            // false rather than leaving the earlier true in place.
            this.manifestApp = false;

            // Only the sum is tested, so the demo count alone is enough. For example, 0 full and 1
            // demo gives 0 + 1 = 1, which is not zero, so ManifestApp becomes true.
            if (this.SmartPhoneManifests + this.SmartPhoneManifestsDemo != 0)
            {
                manifestApp = true;
            }
        }

		/// <summary>
		/// Appends audit entries to the new registration's own collection and never touches the old
		/// one's. A new registration gets exactly one "Customer created" entry and oldRegistration
		/// is not read, so only that path can take it empty. Every other path compares field by
		/// field and adds one entry per field that differs, so equal objects add nothing.
		/// </summary>
		public static void UpdateAuditTrailCollection(string username, Registration newRegistration, Registration oldRegistration)
		{
            // IsNew comes from the base class. On this path no field is compared, even if the two
            // objects differ. The one entry sets only CompanyId, Username and Changed, so OldValue
            // and NewValue keep whatever defaults the item type gives them.
            if (newRegistration.IsNew)
            {
                // The company id is read at call time, so TheNewCompanyId should already hold the
                // assigned id, or this entry records 0.
                newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                {
                    CompanyId = newRegistration.TheNewCompanyId,
                    Username = username,
                    Changed = "Customer created",
                });
            }
            else
            {
                // Only these fields are audited. Contact details, billing address, feature flags
                // and document numbers can change without any entry being written.
                if (newRegistration.MaximumUsers != oldRegistration.MaximumUsers)
                {
                    // Entries are appended in the order of these checks: users, active, version,
                    // expiry, live date, then the licence counts, vehicle checks and account
                    // status. The list order is therefore fixed by this sequence, not by the order
                    // in which the fields changed. Passing null as oldRegistration on this path
                    // throws a NullReferenceException at the first comparison. The method does not
                    // check the list for entries it added before, so calling it twice on the same
                    // pair appends the same entries twice.
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Number of users",
                        OldValue = oldRegistration.MaximumUsers.ToString(),
                        NewValue = newRegistration.MaximumUsers.ToString(),
                    });
                }

                // bool.ToString gives "True" or "False". Deactivating a company therefore records
                // OldValue "True" and NewValue "False".
                if (newRegistration.Active != oldRegistration.Active)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Active",
                        OldValue = oldRegistration.Active.ToString(),
                        NewValue = newRegistration.Active.ToString(),
                    });
                }

                // The labels are built here instead of from GoVersionString, so the audit text can
                // differ from it. GoPlus is written as "Go Plus", and any value not matched below
                // is written as "Go".
                if (newRegistration.GoVersion != oldRegistration.GoVersion)
                {
                    // Each later check overwrites the default, so at most one of the three
                    // branches applies for a given enum value.
                    string oldAsString = "Go";

                    // For example, a change from Lite to GoPlus leaves oldAsString as "Now" and
                    // newAsString as "Go Plus", giving one "Software version" entry with those two
                    // texts.
                    if (oldRegistration.GoVersion == GoVersion.Lite)
                    {
                        oldAsString = "Now";
                    }

                    if (oldRegistration.GoVersion == GoVersion.Subcontractor)
                    {
                        oldAsString = "Subbie Portal";
                    }

                    if (oldRegistration.GoVersion == GoVersion.GoPlus)
                    {
                        oldAsString = "Go Plus";
                    }

                    // The new side is mapped by the same three checks, so both sides use the same
                    // labels. GoVersion.Go and any unlisted member both appear as "Go".
                    string newAsString = "Go";

                    if (newRegistration.GoVersion == GoVersion.Lite)
                    {
                        newAsString = "Now";
                    }

                    if (newRegistration.GoVersion == GoVersion.Subcontractor)
                    {
                        newAsString = "Subbie Portal";
                    }

                    if (newRegistration.GoVersion == GoVersion.GoPlus)
                    {
                        newAsString = "Go Plus";
                    }

                    // Only one entry is added for a version change, however many checks above
                    // matched.
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Software version",
                        OldValue = oldAsString,
                        NewValue = newAsString
                    });
                }

                // Both dates are formatted with DateFunctions.DateString, so the audit text
                // follows that helper's format rather than DateTime.ToString.
                if (newRegistration.ExpiryDate != oldRegistration.ExpiryDate)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Expiry date",
                        OldValue = DateFunctions.DateString(oldRegistration.ExpiryDate),
                        NewValue = DateFunctions.DateString(newRegistration.ExpiryDate)
                    });
                }

                // Lifted nullable comparison: null against a date counts as a change, and null
                // against null does not. A missing side is recorded as the text "Blank".
                if (newRegistration.LiveDate != oldRegistration.LiveDate)
                {
                    // For example, a live date first set on a registration that had none records
                    // OldValue "Blank" and the formatted date as NewValue. Clearing a date records
                    // the reverse.
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Live date",
                        OldValue = oldRegistration.LiveDate.HasValue ? DateFunctions.DateString(oldRegistration.LiveDate.Value) : "Blank",
                        NewValue = newRegistration.LiveDate.HasValue ? DateFunctions.DateString(newRegistration.LiveDate.Value) : "Blank"
                    });
                }

                // int.ToString records the plain count. For example, raising manifest licences
                // from 1 to 3 records OldValue "1" and NewValue "3".
                if (newRegistration.SmartPhoneManifests != oldRegistration.SmartPhoneManifests)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Manifest licences",
                        OldValue = oldRegistration.SmartPhoneManifests.ToString(),
                        NewValue = newRegistration.SmartPhoneManifests.ToString(),
                    });
                }

                // Compared and recorded separately from SmartPhoneManifests, even though
                // UpdateMobileSettings treats the two counts as one sum.
                if (newRegistration.SmartPhoneManifestsDemo != oldRegistration.SmartPhoneManifestsDemo)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Manifest demo",
                        OldValue = oldRegistration.SmartPhoneManifestsDemo.ToString(),
                        NewValue = newRegistration.SmartPhoneManifestsDemo.ToString(),
                    });
                }

                // A bool flag audited like Active, so its values appear as "True" and "False".
                if (newRegistration.PelratiaNavigationEnabledManifests != oldRegistration.PelratiaNavigationEnabledManifests)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Manifests linked to navigation",
                        OldValue = oldRegistration.PelratiaNavigationEnabledManifests.ToString(),
                        NewValue = newRegistration.PelratiaNavigationEnabledManifests.ToString(),
                    });
                }

                // Navigation counts are compared as plain ints. A change from 0 to 2 records "0"
                // and "2".
                if (newRegistration.NavigationLicenses != oldRegistration.NavigationLicenses)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Navigation licences",
                        OldValue = oldRegistration.NavigationLicenses.ToString(),
                        NewValue = newRegistration.NavigationLicenses.ToString(),
                    });
                }

                // The demo navigation count gets its own entry, labelled "Navigation demo".
                if (newRegistration.NavigationDemoLicenses != oldRegistration.NavigationDemoLicenses)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Navigation demo",
                        OldValue = oldRegistration.NavigationDemoLicenses.ToString(),
                        NewValue = newRegistration.NavigationDemoLicenses.ToString(),
                    });
                }

                // Recorded under "MTSmart licences", not under the property name, so searches of
                // the audit text need that label.
                if (newRegistration.SmartPhoneLocationTracker != oldRegistration.SmartPhoneLocationTracker)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "MTSmart licences",
                        OldValue = oldRegistration.SmartPhoneLocationTracker.ToString(),
                        NewValue = newRegistration.SmartPhoneLocationTracker.ToString(),
                    });
                }

                // Labelled "MTSmart demo". The tracker's Enabled flag is not compared anywhere in
                // this method.
                if (newRegistration.SmartPhoneLocationTrackerDemo != oldRegistration.SmartPhoneLocationTrackerDemo)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "MTSmart demo",
                        OldValue = oldRegistration.SmartPhoneLocationTrackerDemo.ToString(),
                        NewValue = newRegistration.SmartPhoneLocationTrackerDemo.ToString(),
                    });
                }

                // The four add-on licence counts from here to DocumentLicenses each add their own
                // entry when they differ. Several can be added in one call.
                if (newRegistration.LeaveRequestLicenses != oldRegistration.LeaveRequestLicenses)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Leave request license",
                        OldValue = oldRegistration.LeaveRequestLicenses.ToString(),
                        NewValue = newRegistration.LeaveRequestLicenses.ToString(),
                    });
                }

                // Each entry records the whole old and new count, not the difference. For example,
                // 2 to 5 records "2" and "5", not "+3".
                if (newRegistration.ExpenseClaimLicenses != oldRegistration.ExpenseClaimLicenses)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Expense claim license",
                        OldValue = oldRegistration.ExpenseClaimLicenses.ToString(),
                        NewValue = newRegistration.ExpenseClaimLicenses.ToString(),
                    });
                }

                // Timesheet licences follow the same rule: one entry only when the two counts are
                // unequal.
                if (newRegistration.TimesheetLicenses != oldRegistration.TimesheetLicenses)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Timesheet license",
                        OldValue = oldRegistration.TimesheetLicenses.ToString(),
                        NewValue = newRegistration.TimesheetLicenses.ToString(),
                    });
                }

                // A change in document licences is the last licence count checked before the
                // vehicle checks flag and the account status.
                if (newRegistration.DocumentLicenses != oldRegistration.DocumentLicenses)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Documents license",
                        OldValue = oldRegistration.DocumentLicenses.ToString(),
                        NewValue = newRegistration.DocumentLicenses.ToString(),
                    });
                }

                // This is the only smartphone feature flag the method audits. SmartSatNav and
                // SmartPhoneLocationTrackerEnabled are not compared.
                if (newRegistration.SmartPhoneVehicleChecks != oldRegistration.SmartPhoneVehicleChecks)
                {
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Using vehicle checks",
                        OldValue = oldRegistration.SmartPhoneVehicleChecks.ToString(),
                        NewValue = newRegistration.SmartPhoneVehicleChecks.ToString(),
                    });
                }

                // The enum member names are recorded here, not the display text from
                // GoAccountStatusString.
                if (newRegistration.GoAccountStatus != oldRegistration.GoAccountStatus)
                {
                    // For example, a change from Live to PelratiaInternal records "Live" and
                    // "PelratiaInternal", whereas GoAccountStatusString would show "Live" and
                    // "Internal".
                    newRegistration.RegistrationAuditTrailItemCollection.Add(new RegistrationAuditTrailItem
                    {
                        CompanyId = newRegistration.TheNewCompanyId,
                        Username = username,
                        Changed = "Account status",
                        OldValue = oldRegistration.GoAccountStatus.ToString(),
                        NewValue = newRegistration.GoAccountStatus.ToString(),
                    });
                }
            }
        }
    }
}
