/*
 * Holds process-wide application settings as static fields of the partial Application class and
 * provides ClearDatabase, which empties the local data of each listed entity type. The fields
 * start with defaults that stay in force until other code assigns them: an empty company code and
 * user name, group 1, the HaulierCustomerViewer role, the en-GB language, empty customer, company
 * and user collections, and no session or report service address. ClearDatabase gathers one clear
 * command per table into a list and passes the whole list to ConnectionManager.RunSqlStatements in
 * one call. It works only on the database, so it resets none of these fields.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Tracking;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Settings.UI;
using Pelratia.AdvancedServices.Behaviour.Settings;
using Pelratia.AdvancedServices.Behaviour;
using Pelratia.AdvancedServices.Dashboards;
using Pelratia.AdvancedServices.Core.UI;
using Pelratia.AdvancedServices.Traffic;
using System.Collections.ObjectModel;
using Pelratia.AdvancedServices.MobileTracking;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.Navigation;
using Pelratia.AdvancedServices.Tracking.UI;
using Pelratia.AdvancedServices.TrackerConfiguration;
using Pelratia.AdvancedServices.PDAInspections;
using Pelratia.AdvancedServices.Messaging;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.AdvancedServices.Compliance;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core
{
	#region Application Class
	/// <summary>
	/// A class that holds application level properties
	/// </summary>
	public static partial class Application
	{
		#region Private Variable(s)

		/// <summary>
		/// Static, so one value is shared by every caller in the process; it is empty until a
		/// company is set.
		/// </summary>
		private static string companyCode = "";
		/// <summary>
		/// Defaults to group 1, so code that reads it before any assignment works with that group
		/// rather than 0.
		/// </summary>
		private static int groupId = 1;
		private static string userName = "";
		/// <summary>
		/// Role in force until one is assigned for a signed-in user.
		/// </summary>
		private static UserRole userRole = UserRole.HaulierCustomerViewer;
		private static string _password = "";
		/// <summary>
		/// Same culture code as the only entry in supportedLanguages, so by default the language is
		/// one that list contains.
		/// </summary>
		private static string currentLanguage = "en-GB";
		/// <summary>
		/// The collections here are created up front, so they start empty instead of null.
		/// </summary>
		private static Collection<MyCustomer> myCustomers = new Collection<MyCustomer>();
		private static ObservableCollection<Company> companiesCollection = new ObservableCollection<Company>();
		private static ObservableCollection<User> userCollection = new ObservableCollection<User>();
		private static string sessionId = "";
		/// <summary>
		/// Null until assigned, so readers must allow for no address being set.
		/// </summary>
		private static Uri reportServiceUri = null;
        /// <summary>
        /// Lists a single language, built from a display name, the same culture code as
        /// currentLanguage and a numeric value.
        /// </summary>
        private static Collection<Language> supportedLanguages = new Collection<Language>
		{
			new Language("English (United Kingdom)", "en-GB", 2057)
		};

        /// <summary>
        /// Two accounting systems that can be linked, with ids 0 and 1 and their display names.
        /// </summary>
        private static Collection<LinkedSystem> accountingSystems = new Collection<LinkedSystem>
        {
            new LinkedSystem(0, "Sage 200"),
            new LinkedSystem(1, "Sage 50"),
        };

        /// <summary>
        /// One haulage system with id 0. Ids start again at 0 in each list, so an id only
        /// identifies an entry together with the list it came from.
        /// </summary>
        private static Collection<LinkedSystem> haulageSystems = new Collection<LinkedSystem>
		{
			new LinkedSystem(0, "Manpack 3"),
		};

        private static bool requiresSession = true;
        /// <summary>
        /// A blank Employee object rather than null, so its members can be read before a real
        /// employee is loaded.
        /// </summary>
        private static Employee loggedInEmployee = new Employee();
		/// <summary>
		/// Null until a session object is assigned.
		/// </summary>
		private static AspBridge.Session session = null;
        /// <summary>
        /// A fresh ActiveCompanyDetails object rather than null until real company details are
        /// assigned.
        /// </summary>
        private static ActiveCompanyDetails applicationDetails = new ActiveCompanyDetails();
        /// <summary>
        /// Empty until a path is assigned.
        /// </summary>
        private static string databasePath = string.Empty;
		/// <summary>
		/// The only public field here, so any code may set or clear it directly; it starts false.
		/// </summary>
		public static Boolean RunFirstTimeSetupAfterUpgrade = false;
		#endregion
		#region Private Property(ies)
		#endregion
		#region Private Method(s)
		#endregion
		#region Public Method(s)
		/// <summary>
		/// Wipes local data by running the SQL that each entity type supplies through its static
		/// ClearTableCommand, plus ClearStorageTableCommand for two types. A table whose type is
		/// not listed keeps its rows, so any new locally stored entity needs its command added to
		/// this list.
		/// </summary>
		public static void ClearDatabase()
		{
            // Fully qualified names such as Pelratia.AdvancedServices.Jobs.Job pick one type where
            // several of the imported namespaces could supply the same name. ManifestBarcode and
            // BarcodeAsset each contribute two commands, one for their main table and one for
            // their storage table.
            var statements = new List<string>
            {
                AspBridge.Session.ClearTableCommand(),
                UserDetails.ClearTableCommand(),
                Vehicle.ClearTableCommand(),
                Driver.ClearTableCommand(),
                LocationHistory.ClearTableCommand(),
                UnitLocationDisplayOptions.ClearTableCommand(),
                StatusDuration.ClearTableCommand(),
                EventLocation.ClearTableCommand(),
                DurationItem.ClearTableCommand(),
                JobStatus.ClearTableCommand(),
                Jargon.ClearTableCommand(),
                JargonItem.ClearTableCommand(),
                Department.ClearTableCommand(),
                JourneyInformation.ClearTableCommand(),
                ReportingGroup.ClearTableCommand(),
                VehicleTrackingMetrics.ClearTableCommand(),
                MobileLocation.ClearTableCommand(),
                Definition.ClearTableCommand(),
                QuestionGroup.ClearTableCommand(),
                Question.ClearTableCommand(),
                Answer.ClearTableCommand(),
                Response.ClearTableCommand(),
                ResponseAdditional.ClearTableCommand(),
                ResponseItem.ClearTableCommand(),
                ResponseItemAttachment.ClearTableCommand(),
                ResponseItemAdditional.ClearTableCommand(),
                MobileUser.ClearTableCommand(),
                SubcontractorPartnerDetail.ClearTableCommand(),
                MobileJobOwner.ClearTableCommand(),
                Pelratia.AdvancedServices.Jobs.Job.ClearTableCommand(),
                Pelratia.AdvancedServices.Jobs.GoodsLine.ClearTableCommand(),
                JobReferences.ClearTableCommand(),
                ExtraField.ClearTableCommand(),
                Restriction.ClearTableCommand(),
                JobStatusChange.ClearTableCommand(),
                PerformanceMatrix.ClearTableCommand(),
                MatrixColumn.ClearTableCommand(),
                MatrixColumnRange.ClearTableCommand(),
                MatrixGradeBand.ClearTableCommand(),
                Preference.ClearTableCommand(),
                RSSFeed.ClearTableCommand(),
                CompanySetting.ClearTableCommand(),
                PeerGroup.ClearTableCommand(),
                PeerGroup.ClearTableCommand(),
                Pelratia.AdvancedServices.Behaviour.PerformaceIndicatorMask.ClearTableCommand(),
                DailyScoreCard.ClearTableCommand(),
                DailyBandedFieldDuration.ClearTableCommand(),
                DailyCalculatedStatistic.ClearTableCommand(),
                DailyEventCount.ClearTableCommand(),
                DailyMaxMin.ClearTableCommand(),
                DailyStatusDuration.ClearTableCommand(),
                DailyPerformanceBand.ClearTableCommand(),
                WeeklyScoreCard.ClearTableCommand(),
                WeeklyBandedFieldDuration.ClearTableCommand(),
                WeeklyCalculatedStatistic.ClearTableCommand(),
                WeeklyEventCount.ClearTableCommand(),
                WeeklyMaxMin.ClearTableCommand(),
                WeeklyStatusDuration.ClearTableCommand(),
                WeeklyPerformanceBand.ClearTableCommand(),
                MonthlyScoreCard.ClearTableCommand(),
                MonthlyBandedFieldDuration.ClearTableCommand(),
                MonthlyCalculatedStatistic.ClearTableCommand(),
                MonthlyEventCount.ClearTableCommand(),
                MonthlyMaxMin.ClearTableCommand(),
                MonthlyStatusDuration.ClearTableCommand(),
                MonthlyPerformanceBand.ClearTableCommand(),
                DailyScoringSummary.ClearTableCommand(),
                WeeklyScoringSummary.ClearTableCommand(),
                MonthlyScoringSummary.ClearTableCommand(),
                Pelratia.AdvancedServices.Drivers.Manifest.ClearTableCommand(),
                ManifestGoods.ClearTableCommand(),
                ManifestBarcode.ClearTableCommand(),
                ManifestConfirmation.ClearTableCommand(),
                StatusChange.ClearTableCommand(),
                VehicleImage.ClearTableCommand(),
                DriverVehicleAudit.ClearTableCommand(),
                CurrentJourney.ClearTableCommand(),
                JobSelectionRule.ClearTableCommand(),
                JobSelectionClause.ClearTableCommand(),
                AllowableProgressCode.ClearTableCommand(),
                DynamicFormDefinition.ClearTableCommand(),
                ManifestBarcode.ClearStorageTableCommand(),
                XmlStorage.ClearTableCommand(),
                ActivityBasedPlanningStep.ClearTableCommand(),
                BarcodeAsset.ClearTableCommand(),
                BarcodeAsset.ClearStorageTableCommand(),
                Pelratia.AdvancedServices.TradeLedger.Calendar.ClearTableCommand(),
                CalendarEvent.ClearTableCommand(),
                CalendarEventDate.ClearTableCommand(),
                ApplicationPageHint.ClearTableCommand(),
                Pelratia.AdvancedServices.PDAInspections.DefectMask.ClearTableCommand(),
                Language.ClearTableCommand(),
                Pelratia.AdvancedServices.Traffic.ConformanceCode.ClearTableCommand(),
                ConformanceCodeDisallowedProgress.ClearTableCommand(),
                Pelratia.AdvancedServices.Geofencing.Location.ClearTableCommand(),
                GoodsDescription.ClearTableCommand(),
                Pelratia.AdvancedServices.TradeLedger.VATCode.ClearTableCommand(),
                License.ClearTableCommand(),
                StageProgressHistory.ClearTableCommand(),
                ChargeUnitDescription.ClearTableCommand(),
                ExpenseDescription.ClearTableCommand(),
                LeaveDescription.ClearTableCommand(),
                Pelratia.AdvancedServices.HumanResources.Staff.ClearTableCommand(),
                StaffLeaveAllowance.ClearTableCommand(),
                TimesheetActivity.ClearTableCommand(),
                TimesheetShiftRecord.ClearTableCommand(),
                TimesheetActivityRecord.ClearTableCommand(),
                TimesheetActivityGroup.ClearTableCommand(),
                TimesheetActivityGroupMember.ClearTableCommand(),
                ExpenseClaim.ClearTableCommand(),
                LeaveRequest.ClearTableCommand(),
                MessageGroup.ClearTableCommand(),
                MessageGroupMember.ClearTableCommand(),
                MessageHeader.ClearTableCommand(),
                MessageParticipant.ClearTableCommand(),
                MessageText.ClearTableCommand(),
                Pelratia.AdvancedServices.Messaging.Recipient.ClearTableCommand(),
                User.ClearTableCommand(),
                NavigationPlace.ClearTableCommand(),
                NavigationSettings.ClearTableCommand(),
                TruckOptions.ClearTableCommand(),
                GoodsDescriptionSelectionRule.ClearTableCommand(),
                GoodsDescriptionSelectionClause.ClearTableCommand(),
                GoodsLookupItem.ClearTableCommand(),
                ETAToleranceBand.ClearTableCommand(),
                CompanyTheme.ClearTableCommand(),
                Currency.ClearTableCommand(),
                Document.ClearTableCommand(),
                DocumentGroup.ClearTableCommand(),
                DocumentQuestion.ClearTableCommand(),
                DocumentAnswer.ClearTableCommand(),
                PublishedDocument.ClearTableCommand(),
                PublishedDocumentRecipient.ClearTableCommand(),
                DocumentUpdate.ClearTableCommand(),
                DocumentFirstOpenedUpdate.ClearTableCommand(),
                VehicleNavigationParameters.ClearTableCommand(),
                ManifestLoadDetails.ClearTableCommand(),
                ManifestLoadRouting.ClearTableCommand(),
            };
			// All statements go to the database in a single call; whether they share one
			// transaction is decided inside ConnectionManager, not here.
			ConnectionManager.RunSqlStatements(statements);
		}
		#endregion
	}
	#endregion
}
