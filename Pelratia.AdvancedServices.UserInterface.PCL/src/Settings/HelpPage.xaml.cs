/*
 * Chooses what the help page's web view shows. The page first checks the network; if there is
 * none, it shows a short inline HTML message. Otherwise it switches on the running application's
 * identifier and points the web view at a help address for that app. For several apps, that
 * address carries query parameters built from company settings, cached job statuses, the app
 * version and the user's role. Any exception on the way is logged and replaced by an inline error
 * message, so the view never gets a half-built address.
 */
using System;
using System.CodeDom.Compiler;
using Pelratia.Base;
using Pelratia.Base.Net;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Settings
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class HelpPage : BasicPage
	{
        /// <summary>
        /// Flags go into the query strings as "Y" or "N"; the job-status flags below use the same
        /// letters as literals, so the help site sees one encoding throughout.
        /// </summary>
        private const string Enabled = "Y";
        private const string Disabled = "N";

        /// <summary>
        /// InitializeComponent builds the controls declared in the page's XAML, including
        /// webViewControl, which OnInitialize writes to.
        /// </summary>
        public HelpPage ()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Override of the BasicPage hook, and the only place the web view's source is chosen;
        /// every branch ends by setting webViewControl.Source or by leaving it as it was.
        /// </summary>
        protected override void OnInitialize()
        {
            try
            {
                // The network is checked before any remote address is set, so an offline device
                // gets a local HtmlWebViewSource instead of a failed page load.
                if (Network.FetchStatus() == NetworkStatus.NetworkUnavailable)
                {
                    var html = new HtmlWebViewSource();
                    html.Html = "<html><h2>Network Error</h2><p>There has been an issue connecting to the internet. Please ensure your device has a 3G/4G or Wi-Fi connection.</p></html>";
                    webViewControl.Source = html;
                }
                else
                {
                    // There is no default case, so an identifier not listed here leaves
                    // webViewControl.Source unchanged.
                    switch (MasApplication.Current.ApplicationIdentifier)
                    {
                        #region FleetDrive
                        // Some apps get a fixed address with no query parameters; company settings
                        // do not affect their help.
                        case "com.pelratia.advancedservices.behaviourhub":
                            webViewControl.Source = "https://help.pelratia.example/apps/fleetdrive/default.htm";
                            break;
                        #endregion
                        #region Manifests
                        case "com.pelratia.advancedservices.manifesthub":

                            // These seven flags start at "N" and the loop below can only set them
                            // to "Y", never back, so each ends as "Y" when at least one job status
                            // has the matching property. An empty collection leaves all seven at
                            // "N".
                            var activityBasedPlanning = "N";
                            var allowAdditionOfGoods = "N";
                            var shouldShowExtraChargesNotGoods = "N";
                            var showAdditionalGoodsQuantities = "N";
                            var referenceOneSettings = "N";
                            var referenceTwoSettings = "N";
                            var usesAttachments = "N";

                            // Every cached job status is scanned; a single status with a property
                            // set is enough to turn its flag on.
                            var jobStatuses = ClientDataCache.GetJobStatusCollection();
                            foreach (var jobStatus in jobStatuses)
                            {
                                if (jobStatus.RequiresQuestionnaire)
                                {
                                    activityBasedPlanning = "Y";
                                }
                                if (jobStatus.CollectVehicleInformation)
                                {
                                    allowAdditionOfGoods = "Y";
                                }
                                if (jobStatus.CollectTrailerInformation)
                                {
                                    shouldShowExtraChargesNotGoods = "Y";
                                }
                                if (jobStatus.RequiresBarcodeScanning)
                                {
                                    showAdditionalGoodsQuantities = "Y";
                                }
                                // The reference flags test label text, not a boolean, so a label
                                // of only spaces still counts as set, while null or "" does not.
                                if (!string.IsNullOrEmpty(jobStatus.ReferenceOneLabel))
                                {
                                    referenceOneSettings = "Y";
                                }
                                if (!string.IsNullOrEmpty(jobStatus.ReferenceTwoLabel))
                                {
                                    referenceTwoSettings = "Y";
                                }
                                if (jobStatus.CollectJobAttachments)
                                {
                                    usesAttachments = "Y";
                                }
                            }

                            // Forty placeholders, {0} to {39}, are filled by position from the
                            // array, so a parameter added or removed must keep the array order in
                            // step with the indexes. Too few items throws FormatException, which
                            // the catch turns into the error page. {0} is "manifests2" when
                            // UiVersion returns 2 and "manifests" otherwise. {1} is the second
                            // space-separated token of the version text, so "Version 4.2" gives
                            // "4.2"; text with no space throws. Boolean settings become Y/N, and
                            // integer settings go in as their numbers. The delivery address
                            // category is sent only as present or absent. The proof declaration,
                            // when set, is sent as its own text after UrlPathEncode, and as "N"
                            // otherwise. The last seven values are the job-status flags from the
                            // loop.
                            webViewControl.Source = string.Format("https://help.pelratia.example/apps/{0}/default.htm?V1={1}&S1={2}&S2={3}&W1={4}&J1={5}&J2={6}&J3={7}&J4={8}&J5={9}&J6={10}&J7={11}&A1={12}&A2={13}&C1={14}&C2={15}&C3={16}&G1={17}&G2={18}&G3={19}&G4={20}&G5={21}&G6={22}&P1={23}&P2={24}&P3={25}&P4={26}&P5={27}&P6={28}&P7={29}&P8={30}&P9={31}&P10={32}&PC1={33}&PC2={34}&PC3={35}&PC4={36}&PC5={37}&PC6={38}&PC7={39}",
                                new object[]
                                {
                                    (ClientDataCache.UiVersion("com.pelratia.advancedservices.manifesthub") == 2) ? "manifests2" : "manifests",
                                    DependencyService.Get<IPelratiaEnvironment>().GetVersionNumber().Split(' ')[1],
                                    ClientDataCache.GetCompanySettingToType<bool>("AllowOverridesOnDevicesManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("UploadZipsOnWifiManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("WasteHandlingFeaturesManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("PreventProgressesAfterJobCompletedManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("SingleJobProgressionManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("SelectAllJobsInLoadViewManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("MatchVehicleAndDriverManifests") ? Enabled : Disabled,
                                    string.IsNullOrEmpty(ClientDataCache.GetCompanySettingToType<string>("DeliveryAddressCategoryManifests")) ? Disabled : Enabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("ActivityBasedPlanningEnabledManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("AbpAllowProgressWithoutCollectionManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("DisableAddingAttachmentsManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingAttachmentsManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("DisableConformanceManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("ForceNotesOnNonconformanceManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("PreConformancePromptManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("ShowAdditionalGoodsQuantitiesManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("ShowExtraChargesNotGoodsManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<int>("AllowAdditionOfGoodsManifests"),
                                    ClientDataCache.GetCompanySettingToType<int>("AllowAmendmentOfGoodsManifests"),
                                    ClientDataCache.GetCompanySettingToType<bool>("ShowCollectionPaymentType") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("ShowDeliveryPaymentType") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("DisableAddingPodDocumentsManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingPodDocumentsManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("PreventPodsAfterJobCompletedManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<int>("ProofSignaturesManifests"),
                                    ClientDataCache.GetCompanySettingToType<bool>("HideReferencesOnProofsManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<int>("CollectionDriverSignatureManifests"),
                                    ClientDataCache.GetCompanySettingToType<int>("DeliveryDriverSignatureManifests"),
                                    ClientDataCache.GetCompanySettingToType<bool>("LockPodDateManifests") ? Enabled : Disabled,
                                    ClientDataCache.GetCompanySettingToType<bool>("LockPodTimeManifests") ? Enabled : Disabled,
                                    string.IsNullOrEmpty(ClientDataCache.GetCompanySettingToType<string>("ProofDeclarationManifests")) ? Disabled : System.Web.HttpUtility.UrlPathEncode(ClientDataCache.GetCompanySettingToType<string>("ProofDeclarationManifests")),
                                    activityBasedPlanning,
                                    allowAdditionOfGoods,
                                    shouldShowExtraChargesNotGoods,
                                    showAdditionalGoodsQuantities,
                                    referenceOneSettings,
                                    referenceTwoSettings,
                                    usesAttachments
                                }
                            );

                            // Exits the switch after the help address has been assigned.
                            break;
                        #endregion
                        // Another app whose help address is fixed and needs no settings.
                        case "com.pelratia.advancedservices.drivertraininghub":
                            webViewControl.Source = "https://help.pelratia.example/apps/smartdrive/default.htm";
                            break;
                        // The location tracker's help gets the version plus three company switches
                        // as S1 to S3.
                        case "com.pelratia.advancedservices.locationtracker":
                            // The version token is taken the same way as for manifests, so a
                            // version string without a space fails here too and ends in the catch.
                            webViewControl.Source = string.Format("https://help.pelratia.example/apps/mtsmart/default.htm?V1={0}&S1={1}&S2={2}&S3={3}",
                                DependencyService.Get<IPelratiaEnvironment>().GetVersionNumber().Split(' ')[1],
                                ClientDataCache.GetCompanySettingToType<bool>("MtSmartVehicleChangeNotification") ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("MtSmartSyncLogins") ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("MtSmartAutoStart") ? Enabled : Disabled);

                            break;
                        // Fixed address; subcontractor help has no query parameters.
                        case "com.pelratia.advancedservices.subcontractorhub":
                            webViewControl.Source = "https://help.pelratia.example/apps/subcontractors/default.htm";
                            break;
                        #region Track & Trace
                        // Track and trace sends the version, five attachment and POD switches, and
                        // a role flag.
                        case "com.pelratia.advancedservices.customerserviceshub":
                            // S6 is "Y" only for the three roles listed in the last argument, and
                            // "N" for every other UserRole value.
                            webViewControl.Source = string.Format("https://help.pelratia.example/apps/trackandtrace/default.htm?V1={0}&S1={1}&S2={2}&S3={3}&S4={4}&S5={5}&S6={6}",
                                DependencyService.Get<IPelratiaEnvironment>().GetVersionNumber().Split(' ')[1],
                                ClientDataCache.GetCompanySettingToType<bool>("UploadZipsOnWifiTrackAndTrace") ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("DisableAddingAttachmentsTrackAndTrace") ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingAttachmentsTrackAndTrace") ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("DisableAddingPodDocumentsTrackAndTrace") ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("DisableDeletingPodDocumentsTraceAndTrace") ? Enabled : Disabled,
                                Pelratia.AdvancedServices.Core.Application.UserRole == UserRole.PelratiaInternalUser || Pelratia.AdvancedServices.Core.Application.UserRole == UserRole.SupportUser || Pelratia.AdvancedServices.Core.Application.UserRole == UserRole.OtherUser ? Enabled : Disabled
                                );
                            break;
                        #endregion
                        // Fixed address with no query parameters.
                        case "com.pelratia.advancedservices.applicationhub":
                            webViewControl.Source = "https://help.pelratia.example/apps/tracking/default.htm";
                            break;
                        // Vehicle checks send the version and two switches. S1 reads a setting
                        // whose name ends in Manifests.
                        case "com.pelratia.advancedservices.inspectionshub":
                            // The version token comes first as V1, taken by the same Split as the
                            // other branches.
                            webViewControl.Source = string.Format("https://help.pelratia.example/apps/vehiclechecks/default.htm?V1={0}&S1={1}&S2={2}",
                                DependencyService.Get<IPelratiaEnvironment>().GetVersionNumber().Split(' ')[1],
                                ClientDataCache.GetCompanySettingToType<bool>("UploadZipsOnWifiManifests") ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("InspectedByEditableVehicleChecks") ? Enabled : Disabled);
                            break;
                        // Fixed address; navigation help reads no settings.
                        case "com.pelratia.advancedservices.satnavhub":
                            webViewControl.Source = "https://help.pelratia.example/apps/navigation/default.htm";
                            break;
                        // Human resources help has no version parameter. S1 to S3 and S10 come
                        // from ClientDataCache properties rather than named company settings.
                        case "com.pelratia.advancedservices.humanresourceshub":
                            // S6 and S8 are enum values cast to int and sent as digits, so a
                            // change to either enum's numbering changes what the help site
                            // receives. S9 is the raw string setting, inserted as it is, and
                            // string.Format writes a null value as an empty string.
                            webViewControl.Source = string.Format("https://help.pelratia.example/apps/teamadmin/default.htm?S1={0}&S2={1}&S3={2}&S4={3}&S5={4}&S6={5}&S7={6}&S8={7}&S9={8}&S10={9}",
                                ClientDataCache.TimesheetsEnabled ? Enabled : Disabled,
                                ClientDataCache.LeaveRequestsEnabled ? Enabled : Disabled,
                                ClientDataCache.ExpensesEnabled ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("STPMandatoryReceiptInExpenses") ? Enabled : Disabled,
                                ClientDataCache.GetCompanySettingToType<bool>("STPVatBreakdownOnExpenses") ? Enabled : Disabled,
                                ((int)ClientDataCache.RecordingLevel).ToString(),
                                ClientDataCache.GetCompanySettingToType<bool>("STPUsersCanAddTimesheetActivities") ? Enabled : Disabled,
                                ((int)ClientDataCache.GetCompanySettingToType<NoYesMandatory>("STPRecordVehicleOnTimesheet")).ToString(),
                                ClientDataCache.GetCompanySettingToType<string>("STPExtraVehicleField"),
                                ClientDataCache.DocumentsEnabled ? Enabled : Disabled);
                            // Last case. Identifiers not matched above drop through with no source
                            // assigned.
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the branches above lands here, such as a cache lookup, a setting
                // conversion, the version Split or a format mismatch. It is logged first so the
                // cause is kept, then the view shows the inline message.
                ErrorLogger.WriteLog(ex);

                // A local HtmlWebViewSource is used so the message shows without a network or a
                // help address.
                var html = new HtmlWebViewSource();
                html.Html = "<html><h2>Error</h2><p>There was an error while generating the help page and it has been send to the Pelratia servers. If the problem persists, please contact Pelratia Support.</p></html>";
                webViewControl.Source = html;
            }
        }
    }
}
