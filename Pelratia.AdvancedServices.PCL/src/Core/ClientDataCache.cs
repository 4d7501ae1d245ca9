using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.PDAInspections;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Torvelin;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.Drawing;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// Holds, for the running app, the data that the startup loads into the local database: each
    /// member is read from its table on first use and kept until its Clear method or Logout drops
    /// it, so the next read sees what a later startup saved.
    /// </summary>
    public static class ClientDataCache
    {
        #region Fields

        private static bool languageLoaded;
        private static CompanySettingCollection companySettings;
        private static Jargon jargon;
        private static JobStatusCollection jobStatusCollection;
        private static DisplayMenuCollection displayMenuCollection;
        private static EventMaskCollection eventMasks;
        private static VehicleCollection vehicles;
        private static DriverCollection drivers;
        private static VehicleCollection vehiclesInFleetOrder;
        private static Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrixCollection performanceMatrixCollection;
        private static UserCollection users;
        private static Pelratia.AdvancedServices.Drivers.JobSelectionRuleCollection ruleSelectionCollection;
        private static QuestionnaireSelectionRuleCollection questionnaireSelectionRulesCollection;
        private static GoodsDescriptionCollection goodsDescriptionCollection;
        private static Pelratia.AdvancedServices.Drivers.GoodsDescriptionSelectionRuleCollection goodsDescriptionSelectionCollection;
        private static GoodsLookupItemCollection goodsLookupItemCollection;
        private static Pelratia.AdvancedServices.TradeLedger.VATCodeCollection vatCodeCollection;
        private static NavigationPlaceCollection favouritePlaceCollection;
        private static TruckOptions truckOptions;
        private static Pelratia.AdvancedServices.Messaging.RecipientCollection messageRecipientWithoutCurrentUserCollection;
        private static NavigationSettings currentNavigationSettings;
        private static License license;
        private static CompanyTheme companyTheme;
        private static Staff staff;
        private static TimesheetActivityCollection timesheetActivities;
        private static LeaveDescriptionCollection leaveDescriptions;
        private static ExpenseDescriptionCollection expenseDescriptions;
        private static MessageGroupCollection messageGroupCollection;
        private static DefectMaskCollection defectMasks;
        private static DefinitionCollection questionnaireDefinitions;
        private static ConformanceCodeCollection driverConformanceCodes;
        private static TorvelinManager torvelinManager;
        private static readonly Dictionary<string, ImageSource> images = new Dictionary<string, ImageSource>();

        #endregion

        #region Application state

        /// <summary>
        /// Raised when the language strings have been loaded, so screens built before can take the
        /// new texts.
        /// </summary>
        public static event EventHandler LanguageUpdated;

        /// <summary>
        /// True once the platform has merged the language resources; setting it to true raises
        /// LanguageUpdated.
        /// </summary>
        public static bool LanguageLoaded
        {
            get { return languageLoaded; }
            set
            {
                languageLoaded = value;
                if (value)
                {
                    LanguageUpdated?.Invoke(null, EventArgs.Empty);
                }
            }
        }

        public static bool FirstTimeInitalisationRunning { get; set; }

        /// <summary>
        /// The identifier of the running app (for example "com.pelratia.advancedservices.behaviourhub").
        /// </summary>
        public static string ApplicationIdentifier { get; set; }

        #endregion

        #region Company settings

        public static CompanySettingCollection CompanySettings
        {
            get
            {
                if (companySettings == null)
                    companySettings = CompanySettingCollection.Fill(Application.CompanyId);
                return companySettings;
            }
        }

        public static T GetCompanySettingToType<T>(string settingName)
        {
            return GetCompanySettingToType<T>(settingName, default(T));
        }

        /// <summary>
        /// Returns the named setting of the logged-in company converted to T. The default comes
        /// back when there is no such setting, its value is empty, or conversion fails; failures
        /// are logged, not thrown.
        /// </summary>
        public static T GetCompanySettingToType<T>(string settingName, T defaultValue)
        {
            try
            {
                CompanySetting setting = CompanySettings.Where(o => o.SettingName == settingName).FirstOrDefault();

                if (setting != null && !string.IsNullOrEmpty(setting.SettingValue))
                {
                    if (typeof(T).GetTypeInfo().IsEnum)
                        return (T)Enum.Parse(typeof(T), setting.SettingValue);

                    return (T)Convert.ChangeType(setting.SettingValue, typeof(T));
                }

                return defaultValue;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return defaultValue;
            }
        }

        /// <summary>
        /// As GetCompanySettingToType(settingName, defaultValue) when fromCache is set; otherwise the
        /// setting is read from its table (inside the transaction when one is given) rather than
        /// from the cached collection.
        /// </summary>
        public static T GetCompanySettingToType<T>(string settingName, T defaultReturnValue, bool fromCache, IDbTransaction transaction)
        {
            if (fromCache)
                return GetCompanySettingToType(settingName, defaultReturnValue);

            try
            {
                CompanySetting setting = CompanySetting.Fetch(Application.CompanyId, settingName, transaction);

                if (setting != null && !setting.IsNew && !string.IsNullOrEmpty(setting.SettingValue))
                {
                    if (typeof(T).GetTypeInfo().IsEnum)
                        return (T)Enum.Parse(typeof(T), setting.SettingValue);

                    return (T)Convert.ChangeType(setting.SettingValue, typeof(T));
                }

                return defaultReturnValue;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
                return defaultReturnValue;
            }
        }

        /// <summary>
        /// The company plans its manifests by activity (setting ActivityBasedPlanningEnabledManifests).
        /// </summary>
        public static bool GetActivityBasedPlanning(IDbTransaction transaction)
        {
            return GetCompanySettingToType("ActivityBasedPlanningEnabledManifests", false, true, transaction);
        }

        /// <summary>
        /// The company uses the alternative activity based planning (setting
        /// ActivityBasedPlanningAlternativeEnabledManifests).
        /// </summary>
        public static bool GetActivityBasedPlanningAlternative(IDbTransaction transaction)
        {
            return GetCompanySettingToType("ActivityBasedPlanningAlternativeEnabledManifests", false, true, transaction);
        }

        /// <summary>
        /// The company's TMS licence is held locally.
        /// </summary>
        public static bool TmsGoLicenseExists
        {
            get
            {
                if (license == null)
                    license = License.Fetch(Application.CompanyId);
                return license != null && !license.IsNew && license.Active;
            }
        }

        #endregion

        #region Language

        /// <summary>
        /// The company's wording for the device's language, as the last startup saved it.
        /// </summary>
        public static Jargon Jargon
        {
            get
            {
                if (jargon == null)
                    jargon = Jargon.Fetch();
                return jargon;
            }
        }

        public static void ResetJargon()
        {
            jargon = null;
        }

        #endregion

        #region Theme

        /// <summary>
        /// The theme chosen for the company (the ThemeMode setting; 3 is the company's own theme).
        /// </summary>
        public static ThemeMode AppThemeMode
        {
            get { return GetCompanySettingToType(CompanySetting.ThemeMode, ThemeMode.Default); }
        }

        /// <summary>
        /// The brushes of the company's own theme, by resource key, as colour hex strings; empty
        /// when the company has no theme or it holds no brushes.
        /// </summary>
        public static Dictionary<string, string> CompanyThemeBrushesAsDictionary
        {
            get
            {
                if (companyTheme == null)
                    companyTheme = CompanyTheme.Fetch(Application.CompanyId);

                var brushes = new Dictionary<string, string>();
                if (companyTheme == null || companyTheme.IsNew || string.IsNullOrEmpty(companyTheme.BrushCollectionSerializedAsString))
                    return brushes;

                try
                {
                    brushes = JsonConvert.DeserializeObject<Dictionary<string, string>>(companyTheme.BrushCollectionSerializedAsString) ?? brushes;
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                return brushes;
            }
        }

        public static void ClearThemeCache()
        {
            companyTheme = null;
        }

        /// <summary>
        /// Light or Dark by the brightness of the toolbar colour, so icons drawn on the toolbar
        /// stay visible.
        /// </summary>
        public static ThemeMode IconThemeMode
        {
            get { return Pelratia.Common.UI.ToolBarIconHelper.GetModeFromColor(Pelratia.Common.UI.ResourceHelper.ToolbarColor.ToHex()); }
        }

        public static ThemeMode ToolbarIconThemeMode
        {
            get { return IconThemeMode; }
        }

        #endregion

        #region Images and defect masks

        /// <summary>
        /// The image file of the app with this name, loaded once and shared.
        /// </summary>
        public static ImageSource FetchImage(string name)
        {
            ImageSource image;
            if (!images.TryGetValue(name, out image))
            {
                image = ImageSource.FromFile(name);
                images[name] = image;
            }
            return image;
        }

        public static DefectMaskCollection DefectMasks
        {
            get
            {
                if (defectMasks == null)
                    defectMasks = DefectMaskCollection.Fill(Application.CompanyId);
                return defectMasks;
            }
        }

        /// <summary>
        /// The defect mask of a failure level for a depot; the mask with no depot when the depot
        /// has none of its own.
        /// </summary>
        private static DefectMask GetDefectMask(int failureLevel, string depot)
        {
            return DefectMasks.Where(o => o.Value == failureLevel && o.Depot == depot).FirstOrDefault()
                ?? DefectMasks.Where(o => o.Value == failureLevel && string.IsNullOrEmpty(o.Depot)).FirstOrDefault();
        }

        /// <summary>
        /// The company sets its own colours for the defect levels of the manifest app (setting
        /// CustomDefectLevelsEnabledManifests).
        /// </summary>
        public static bool CustomManifestsDefectLevelsEnabled
        {
            get { return GetCompanySettingToType("CustomDefectLevelsEnabledManifests", false); }
        }

        /// <summary>
        /// The company's colour (hex) for a defect level of the manifest app (setting
        /// CustomDefectLevel{level}ColourManifests); empty when it sets none.
        /// </summary>
        public static string GetCustomManifestsDefectLevel(int defectLevel)
        {
            return GetCompanySettingToType("CustomDefectLevel" + defectLevel + "ColourManifests", "");
        }

        public static Color DefectMaskFailureColor(int failureLevel, string depot)
        {
            DefectMask mask = GetDefectMask(failureLevel, depot);
            return mask == null || string.IsNullOrEmpty(mask.HtmlColor) ? Color.Default : ColorManager.ColorFromHexValue(mask.HtmlColor);
        }

        public static string DefectMaskFailureString(int failureLevel, string depot)
        {
            DefectMask mask = GetDefectMask(failureLevel, depot);
            return mask == null ? "" : mask.Description;
        }

        #endregion

        #region Jobs, menus and tracking

        public static JobStatusCollection GetJobStatusCollection()
        {
            if (jobStatusCollection == null)
                jobStatusCollection = JobStatusCollection.Fill();
            return jobStatusCollection;
        }

        /// <summary>
        /// Reads inside the caller's transaction when the cache is empty.
        /// </summary>
        public static JobStatusCollection GetJobStatusCollection(IDbTransaction transaction)
        {
            if (jobStatusCollection == null)
                jobStatusCollection = JobStatusCollection.Fill(transaction);
            return jobStatusCollection;
        }

        /// <summary>
        /// The lowest job status that marks the first stage as picked up; First throws when the
        /// cache holds none.
        /// </summary>
        public static JobStatus FirstPickedUpJobStatus
        {
            get { return GetJobStatusCollection().Where(o => o.StageOnePickedUp).OrderBy(o => o.StatusCode).First(); }
        }

        public static DefinitionCollection QuestionnaireDefinitions
        {
            get
            {
                if (questionnaireDefinitions == null)
                    questionnaireDefinitions = DefinitionCollection.Fill();
                return questionnaireDefinitions;
            }
        }

        /// <summary>
        /// The stored questionnaire definition with this Id, or null.
        /// </summary>
        public static Definition GetQuestionnaireDefinition(long definitionId)
        {
            return QuestionnaireDefinitions.Where(o => o.Id == definitionId).FirstOrDefault();
        }

        /// <summary>
        /// The stored questionnaire definition with this code whose availability is one of those given, or null.
        /// </summary>
        public static Definition GetQuestionnaireDefinition(string code, List<Availability> availabilities)
        {
            return QuestionnaireDefinitions.Where(o => o.Code == code && availabilities.Contains(o.Availability)).FirstOrDefault();
        }

        /// <summary>
        /// The conformance codes a driver can give when progressing a job.
        /// </summary>
        public static ConformanceCodeCollection DriverConformanceCodes
        {
            get { return GetDriverConformanceCodes(null); }
        }

        /// <summary>
        /// Reads inside the caller's transaction when the cache is empty.
        /// </summary>
        public static ConformanceCodeCollection GetDriverConformanceCodes(IDbTransaction transaction)
        {
            if (driverConformanceCodes == null)
                driverConformanceCodes = transaction == null ? ConformanceCodeCollection.Fill() : ConformanceCodeCollection.Fill(transaction);
            return driverConformanceCodes;
        }

        /// <summary>
        /// The user interface version the app shows its driver screens in (company setting
        /// UiVersion; 1 when the company sets none).
        /// </summary>
        public static int UiVersion(string applicationIdentifier)
        {
            return GetCompanySettingToType("UiVersion", 1);
        }

        /// <summary>
        /// The pallet network (Torvelin) link of the company, set up from its PL_ settings.
        /// </summary>
        public static TorvelinManager TorvelinManager
        {
            get
            {
                if (torvelinManager == null)
                {
                    var manager = new TorvelinManager();
                    manager.Enabled = GetCompanySettingToType(TorvelinManager.ENABLED_SETTING, false);
                    manager.IdentifyingField = GetCompanySettingToType(TorvelinManager.IDENTIFYING_FIELD_SETTING, "");
                    manager.IdentifyingValue = GetCompanySettingToType(TorvelinManager.IDENTIFYING_VALUE_SETTING, "");
                    manager.PinField = GetCompanySettingToType(TorvelinManager.PIN_FIELD_SETTING, "");
                    manager.QuantityField = GetCompanySettingToType(TorvelinManager.QUANTITY_FIELD_SETTING, "");
                    manager.TelephoneField = GetCompanySettingToType(TorvelinManager.TELEPHONE_FIELD_SETTING, "");
                    manager.VigoIdField = GetCompanySettingToType(TorvelinManager.VIGO_ID_FIELD_SETTING, "");
                    long arrivedStatusId = GetCompanySettingToType(TorvelinManager.ARRIVED_STATUS_TRIGGER_SETTING, 0L);
                    long droppedStatusId = GetCompanySettingToType(TorvelinManager.DROPPED_STATUS_TRIGGER_SETTING, 0L);
                    manager.ArrivedStatusTrigger = GetJobStatusCollection().Where(o => o.Id == arrivedStatusId).FirstOrDefault();
                    manager.DroppedStatusTrigger = GetJobStatusCollection().Where(o => o.Id == droppedStatusId).FirstOrDefault();
                    manager.ConformedByDefault = GetCompanySettingToType(TorvelinManager.CONFORMED_BY_DEFAULT_SETTING, false);
                    torvelinManager = manager;
                }
                return torvelinManager;
            }
        }

        public static DisplayMenuCollection GetDisplayMenuCollection()
        {
            if (displayMenuCollection == null)
                displayMenuCollection = DisplayMenuCollection.Fill();
            return displayMenuCollection;
        }

        public static DisplayMenuCollection GetDisplayMenuCollection(IDbTransaction transaction)
        {
            if (displayMenuCollection == null)
                displayMenuCollection = DisplayMenuCollection.Fill(transaction);
            return displayMenuCollection;
        }

        public static EventMaskCollection EventMasks
        {
            get
            {
                if (eventMasks == null)
                    eventMasks = EventMaskCollection.Fill();
                return eventMasks;
            }
        }

        public static NavigationSettings CurrentNavigationSettings
        {
            get
            {
                if (currentNavigationSettings == null)
                    currentNavigationSettings = NavigationSettings.Fetch();
                return currentNavigationSettings;
            }
        }

        #endregion

        #region Vehicles and drivers

        public static VehicleCollection Vehicles
        {
            get
            {
                if (vehicles == null)
                    vehicles = VehicleCollection.Fill(false);
                return vehicles;
            }
        }

        public static DriverCollection Drivers
        {
            get
            {
                if (drivers == null)
                    drivers = DriverCollection.Fill();
                return drivers;
            }
        }

        public static Driver GetDriver(long driverId)
        {
            return Drivers.Where(o => o.Id == driverId).FirstOrDefault();
        }

        public static string GetDriverName(long driverId)
        {
            Driver driver = GetDriver(driverId);
            return driver == null ? "" : driver.DriverName;
        }

        public static void DestroyVehicleCollections()
        {
            vehicles = null;
            drivers = null;
            vehiclesInFleetOrder = null;
            performanceMatrixCollection = null;
        }

        /// <summary>
        /// Every vehicle, each fleet preceded by a header row (VehicleCollection.VehicleCollectionInFleetOrder).
        /// </summary>
        public static VehicleCollection VehiclesInFleetOrder
        {
            get
            {
                if (vehiclesInFleetOrder == null)
                    vehiclesInFleetOrder = VehicleCollection.VehicleCollectionInFleetOrder();
                return vehiclesInFleetOrder;
            }
        }

        /// <summary>
        /// Fills VehiclesInFleetOrder on a worker thread, so a screen that lists vehicles later finds it cached.
        /// </summary>
        public static void BackgroundLoadVehiclesInFleetOrder()
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    VehicleCollection fleetOrder = VehiclesInFleetOrder;
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// The registration of the vehicle, or else the name of the driver, that a score card's unit id names; "" when neither is cached.
        /// </summary>
        public static string GetUnitOrDriverDescription(long unitId)
        {
            Vehicle vehicle = Vehicles.Where(o => o.Id == unitId).FirstOrDefault();
            if (vehicle != null)
                return vehicle.Registration;
            return GetDriverName(unitId);
        }

        /// <summary>
        /// The fleet of the vehicle, or else the department of the driver, that a unit id names; "" when neither is cached.
        /// </summary>
        public static string GetUnitOrDriverGroup(long unitId)
        {
            Vehicle vehicle = Vehicles.Where(o => o.Id == unitId).FirstOrDefault();
            if (vehicle != null)
                return vehicle.FleetGroup == null ? "" : vehicle.FleetGroup.GroupName;
            Driver driver = GetDriver(unitId);
            return driver == null || driver.Department == null ? "" : driver.Department.DepartmentName;
        }

        /// <summary>
        /// The company's performance matrices, as the startup stored them.
        /// </summary>
        public static Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrixCollection PerformanceMatrixCollection
        {
            get
            {
                if (performanceMatrixCollection == null)
                    performanceMatrixCollection = Pelratia.AdvancedServices.Behaviour.Settings.PerformanceMatrixCollection.Fill();
                return performanceMatrixCollection;
            }
        }

        #endregion

        #region Team admin (human resources)

        /// <summary>
        /// The staff record of the logged-in user; the startup stores only that one.
        /// </summary>
        public static Staff Staff
        {
            get
            {
                if (staff == null)
                    staff = StaffCollection.Fill().FirstOrDefault();
                return staff;
            }
        }

        /// <summary>
        /// The staff member may open the company's documents (Staff.LicensedForDocumentAccess).
        /// </summary>
        public static bool DocumentsEnabled
        {
            get { return Staff != null && Staff.LicensedForDocumentAccess; }
        }

        /// <summary>
        /// How much detail a timesheet records (the company's TimesheetRecordingLevel setting).
        /// </summary>
        public static Pelratia.AdvancedServices.TradeLedger.TimesheetRecordingLevel RecordingLevel
        {
            get { return GetCompanySettingToType("TimesheetRecordingLevel", Pelratia.AdvancedServices.TradeLedger.TimesheetRecordingLevel.ShiftTotalsOnly); }
        }

        /// <summary>
        /// Photos are taken with the full camera rather than the simple one (the company's DisableSimpleCamera setting).
        /// </summary>
        public static bool DisableSimpleCamera
        {
            get { return GetCompanySettingToType("DisableSimpleCamera", false); }
        }

        public static bool TimesheetsEnabled
        {
            get { return Staff != null && Staff.AllowTimesheets; }
        }

        public static bool LeaveRequestsEnabled
        {
            get { return Staff != null && Staff.AllowLeaveRequests; }
        }

        public static bool ExpensesEnabled
        {
            get { return Staff != null && Staff.AllowExpenseClaims; }
        }

        public static TimesheetActivityCollection TimesheetActivities
        {
            get
            {
                if (timesheetActivities == null)
                    timesheetActivities = TimesheetActivityCollection.Fill();
                return timesheetActivities;
            }
        }

        public static LeaveDescriptionCollection LeaveDescriptions
        {
            get
            {
                if (leaveDescriptions == null)
                    leaveDescriptions = LeaveDescriptionCollection.Fill();
                return leaveDescriptions;
            }
        }

        public static ExpenseDescriptionCollection ExpenseDescriptions
        {
            get
            {
                if (expenseDescriptions == null)
                    expenseDescriptions = ExpenseDescriptionCollection.Fill();
                return expenseDescriptions;
            }
        }

        public static void ClearTeamAdminCache()
        {
            staff = null;
            timesheetActivities = null;
            leaveDescriptions = null;
            expenseDescriptions = null;
        }

        #endregion

        #region Driver apps

        /// <summary>
        /// The company's job selection rules, as the startup stored them.
        /// </summary>
        public static Pelratia.AdvancedServices.Drivers.JobSelectionRuleCollection RuleSelectionCollection
        {
            get
            {
                if (ruleSelectionCollection == null)
                    ruleSelectionCollection = Pelratia.AdvancedServices.Drivers.JobSelectionRuleCollection.Fill();
                return ruleSelectionCollection;
            }
        }

        /// <summary>
        /// The company's questionnaire selection rules, as the startup stored them.
        /// </summary>
        public static QuestionnaireSelectionRuleCollection QuestionnaireSelectionRulesCollection
        {
            get
            {
                if (questionnaireSelectionRulesCollection == null)
                    questionnaireSelectionRulesCollection = QuestionnaireSelectionRuleCollection.Fill();
                return questionnaireSelectionRulesCollection;
            }
        }

        /// <summary>
        /// Fills RuleSelectionCollection on a worker thread, so the status pages find it cached.
        /// </summary>
        public static void BackgroundLoadRuleSelectionCollection()
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    Pelratia.AdvancedServices.Drivers.JobSelectionRuleCollection rules = RuleSelectionCollection;
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Fills QuestionnaireSelectionRulesCollection on a worker thread, so the status pages find it cached.
        /// </summary>
        public static void BackgroundLoadQuestionnaireSelectionRulesCollection()
        {
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    QuestionnaireSelectionRuleCollection rules = QuestionnaireSelectionRulesCollection;
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        public static GoodsDescriptionCollection GoodsDescriptionCollection
        {
            get
            {
                if (goodsDescriptionCollection == null)
                    goodsDescriptionCollection = GoodsDescriptionCollection.Fill();
                return goodsDescriptionCollection;
            }
        }

        public static Pelratia.AdvancedServices.Drivers.GoodsDescriptionSelectionRuleCollection GoodsDescriptionSelectionCollection
        {
            get
            {
                if (goodsDescriptionSelectionCollection == null)
                    goodsDescriptionSelectionCollection = Pelratia.AdvancedServices.Drivers.GoodsDescriptionSelectionRuleCollection.Fill();
                return goodsDescriptionSelectionCollection;
            }
        }

        public static GoodsLookupItemCollection GoodsLookupItemCollection
        {
            get
            {
                if (goodsLookupItemCollection == null)
                    goodsLookupItemCollection = GoodsLookupItemCollection.Fill();
                return goodsLookupItemCollection;
            }
        }

        public static Pelratia.AdvancedServices.TradeLedger.VATCodeCollection VatCodeCollection
        {
            get
            {
                if (vatCodeCollection == null)
                    vatCodeCollection = Pelratia.AdvancedServices.TradeLedger.VATCodeCollection.Fill();
                return vatCodeCollection;
            }
        }

        /// <summary>
        /// The inspection defect masks (the same cache as DefectMasks).
        /// </summary>
        public static DefectMaskCollection InspectionDefectMasks
        {
            get { return DefectMasks; }
        }

        /// <summary>
        /// The places the driver saved in the sat-nav.
        /// </summary>
        public static NavigationPlaceCollection FavouritePlaceCollection
        {
            get
            {
                if (favouritePlaceCollection == null)
                    favouritePlaceCollection = NavigationPlaceCollection.Fill();
                return favouritePlaceCollection;
            }
        }

        /// <summary>
        /// The stored truck options of the sat-nav.
        /// </summary>
        public static TruckOptions TruckOptions
        {
            get
            {
                if (truckOptions == null)
                    truckOptions = TruckOptions.Fetch();
                return truckOptions;
            }
        }

        /// <summary>
        /// Stores the options as the one row of the truck options table and caches them.
        /// </summary>
        public static void SetTruckOptions(TruckOptions options)
        {
            TruckOptions.Delete();
            options.Save();
            truckOptions = options;
        }

        /// <summary>
        /// The driver conformance codes that a progress code allows: those with no disallowed-progress row for it.
        /// </summary>
        public static List<ConformanceCode> GetDriverConformanceCodesByProgressCode(long progressCodeId)
        {
            return DriverConformanceCodes.Where(o => !ConformanceCodeDisallowedProgressCollection.Fill(o.Id).Any(d => d.ProgressCodeId == progressCodeId)).ToList();
        }

        /// <summary>
        /// Whether proof signatures are asked for on manifests (the company setting of this name).
        /// </summary>
        public static Pelratia.AdvancedServices.TradeLedger.ProofRequirement ProofSignaturesManifests
        {
            get { return (Pelratia.AdvancedServices.TradeLedger.ProofRequirement)GetCompanySettingToType(nameof(ProofSignaturesManifests), (int)Pelratia.AdvancedServices.TradeLedger.ProofRequirement.Manadatory); }
        }

        /// <summary>
        /// The driver's choices on the loads and jobs lists for this session: hide completed loads
        /// or jobs, show the hide icon, and always hide them.
        /// </summary>
        public static bool HideCompletedLoads { get; set; }
        public static bool HideCompletedLoadsIcon { get; set; }
        public static bool AlwaysHideCompletedLoads { get; set; }
        public static bool HideCompletedManifests { get; set; }
        public static bool HideCompletedManifestsIcon { get; set; }
        public static bool AlwaysHideCompletedJobs { get; set; }

        /// <summary>
        /// True when the company names job types to keep off the driver apps' load and job lists
        /// (setting HideSpecificJobsManifests, a comma-separated list); null when it names none.
        /// </summary>
        public static bool? HideSpecificJobs
        {
            get { return HiddenJobTypes().Length > 0 ? true : (bool?)null; }
        }

        /// <summary>
        /// Whether a manifest's job type is one that HideSpecificJobsManifests names.
        /// </summary>
        public static bool ShouldHideJob(Pelratia.AdvancedServices.Drivers.Manifest manifest)
        {
            return manifest != null && HiddenJobTypes().Contains(manifest.JobType ?? "", StringComparer.OrdinalIgnoreCase);
        }

        private static string[] HiddenJobTypes()
        {
            return GetCompanySettingToType("HideSpecificJobsManifests", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(o => o.Trim()).Where(o => o.Length > 0).ToArray();
        }

        public static void ClearDriverAppCache()
        {
            ruleSelectionCollection = null;
            questionnaireSelectionRulesCollection = null;
            goodsDescriptionCollection = null;
            goodsDescriptionSelectionCollection = null;
            goodsLookupItemCollection = null;
            vatCodeCollection = null;
            favouritePlaceCollection = null;
            truckOptions = null;
        }

        #endregion

        #region Messaging

        public static MessageGroupCollection MessageGroupCollection
        {
            get
            {
                if (messageGroupCollection == null)
                    messageGroupCollection = MessageGroupCollection.Fill();
                return messageGroupCollection;
            }
        }

        /// <summary>
        /// The company's users that messages can be sent to, as the startup stored them.
        /// </summary>
        public static UserCollection Users
        {
            get
            {
                if (users == null)
                    users = UserCollection.Fill();
                return users;
            }
        }

        /// <summary>
        /// The message recipients other than the logged-in user; their check state is kept on these cached objects.
        /// </summary>
        public static Pelratia.AdvancedServices.Messaging.RecipientCollection MessageRecipientWithoutCurrentUserCollection
        {
            get
            {
                if (messageRecipientWithoutCurrentUserCollection == null)
                {
                    messageRecipientWithoutCurrentUserCollection = new Pelratia.AdvancedServices.Messaging.RecipientCollection();
                    messageRecipientWithoutCurrentUserCollection.AddRange(Pelratia.AdvancedServices.Messaging.RecipientCollection.Fill().Where(o => o.MemberId != Application.UserId));
                }
                return messageRecipientWithoutCurrentUserCollection;
            }
        }

        public static void ClearMessagingCache()
        {
            messageGroupCollection = null;
            users = null;
            messageRecipientWithoutCurrentUserCollection = null;
        }

        #endregion

        /// <summary>
        /// Drops everything cached, so the next user or company reads its own data.
        /// </summary>
        public static void Logout()
        {
            companySettings = null;
            license = null;
            ResetJargon();
            jobStatusCollection = null;
            questionnaireDefinitions = null;
            driverConformanceCodes = null;
            torvelinManager = null;
            displayMenuCollection = null;
            eventMasks = null;
            defectMasks = null;
            currentNavigationSettings = null;
            DestroyVehicleCollections();
            ClearThemeCache();
            ClearTeamAdminCache();
            ClearMessagingCache();
            ClearDriverAppCache();
        }
    }
}
