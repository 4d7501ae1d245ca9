/*
 * Holds a set of collections and two compressed questionnaire strings, and writes them all out
 * through the data-access layer when Save is called. Save runs the base save, then picks one of
 * two paths by the inherited ObjectsCompressed flag. SaveWithObjects asks each collection that is
 * set to refresh its own cache. SaveWithCompression instead pulls each collection's XML by name
 * from the compressed payload and rewrites the matching tables inside one transaction. Both paths
 * are followed by a bulk insert of the questionnaire definitions, in a transaction of its own, and
 * then by storing the selection rules string. Every property setter goes through the base class's
 * change, validation and notification hooks in the same order.
 */
using System;
using System.Xml.Linq;
using Pelratia.Base.DataAccess;

namespace Pelratia.AdvancedServices.Core
{	
	/// <remarks/>
	public class ManifestsStartupInformation : MobileStartupInformationBase
	{
        #region Properties
        private AdvancedServices.Traffic.ConformanceCodeCollection conformanceCodeCollection;
        /// <remarks/>
        public AdvancedServices.Traffic.ConformanceCodeCollection ConformanceCodeCollection 
		{
            get { return this.conformanceCodeCollection; }
            set 
			{
                // OnPropertyChanging receives the old and new values and decides whether the
                // change goes ahead. When it returns false, the field keeps its old value and
                // neither validation nor change notification runs. Every setter in this class
                // follows this same store, validate, notify sequence.
                if( OnPropertyChanging( this.conformanceCodeCollection, value ) )
				{
                    this.conformanceCodeCollection = value;
                    // Validation runs after the field has been assigned, so it sees the new value.
                    // It also runs before listeners are told of the change.
                    OnValidateProperty("ConformanceCodeCollection");
                    OnPropertyChanged("ConformanceCodeCollection");
                }
            }
        }
        
        private AdvancedServices.Jobs.JobStatusCollection jobStatusCollection;
        /// <remarks/>
        public AdvancedServices.Jobs.JobStatusCollection JobStatusCollection 
		{
            get { return this.jobStatusCollection; }
            set 
			{
                if( OnPropertyChanging( this.jobStatusCollection, value ) )
				{
                    this.jobStatusCollection = value;
                    OnValidateProperty("JobStatusCollection");
                    OnPropertyChanged("JobStatusCollection");
                }
            }
        }
        
        /// <summary>
        /// In the compressed path this collection is looked up by the string "DriverCollection",
        /// which matches the property name, so renaming the property means changing that string as
        /// well.
        /// </summary>
        private AdvancedServices.Vehicles.DriverCollection driverCollection;
        /// <remarks/>
        public AdvancedServices.Vehicles.DriverCollection DriverCollection 
		{
            get { return this.driverCollection; }
            set 
			{
                if( OnPropertyChanging( this.driverCollection, value ) )
				{
                    this.driverCollection = value;
                    OnValidateProperty("DriverCollection");
                    OnPropertyChanged("DriverCollection");
                }
            }
        }
        
        private AdvancedServices.Vehicles.VehicleCollection vehicleCollection;
        /// <remarks/>
        public AdvancedServices.Vehicles.VehicleCollection VehicleCollection 
		{
            get { return this.vehicleCollection; }
            set 
			{
                if( OnPropertyChanging( this.vehicleCollection, value ) )
				{
                    this.vehicleCollection = value;
                    OnValidateProperty("VehicleCollection");
                    OnPropertyChanged("VehicleCollection");
                }
            }
        }
        
        private AdvancedServices.Settings.RSSFeedCollection rSSFeedCollection;
        /// <remarks/>
        public AdvancedServices.Settings.RSSFeedCollection RSSFeedCollection 
		{
            get { return this.rSSFeedCollection; }
            set 
			{
                if( OnPropertyChanging( this.rSSFeedCollection, value ) )
				{
                    this.rSSFeedCollection = value;
                    OnValidateProperty("RSSFeedCollection");
                    OnPropertyChanged("RSSFeedCollection");
                }
            }
        }
        
        private AdvancedServices.Settings.DisplayMenuCollection displayMenuCollection;
        /// <remarks/>
        public AdvancedServices.Settings.DisplayMenuCollection DisplayMenuCollection 
		{
            get { return this.displayMenuCollection; }
            set 
			{
                if( OnPropertyChanging( this.displayMenuCollection, value ) )
				{
                    this.displayMenuCollection = value;
                    OnValidateProperty("DisplayMenuCollection");
                    OnPropertyChanged("DisplayMenuCollection");
                }
            }
        }

        /// <summary>
        /// Rules in this collection carry nested clause collections. The compressed path writes the
        /// rule rows first and then each rule's clauses, so this property feeds two tables.
        /// </summary>
        private AdvancedServices.Drivers.JobSelectionRuleCollection jobSelectionRuleCollection;
        /// <remarks/>
        public AdvancedServices.Drivers.JobSelectionRuleCollection JobSelectionRuleCollection
        {
            get { return this.jobSelectionRuleCollection; }
            set
            {
                if (OnPropertyChanging(this.jobSelectionRuleCollection, value))
                {
                    this.jobSelectionRuleCollection = value;
                    OnValidateProperty("JobSelectionRuleCollection");
                    OnPropertyChanged("JobSelectionRuleCollection");
                }
            }
        }
        
        /// <summary>
        /// Handled like JobSelectionRuleCollection: rule rows are written first, then each rule's
        /// ClauseCollection goes to a separate clause table.
        /// </summary>
        private AdvancedServices.Drivers.GoodsDescriptionSelectionRuleCollection goodsDescriptionSelectionRuleCollection;
        /// <remarks/>
        public AdvancedServices.Drivers.GoodsDescriptionSelectionRuleCollection GoodsDescriptionSelectionRuleCollection 
		{
            get { return this.goodsDescriptionSelectionRuleCollection; }
            set 
			{
                if( OnPropertyChanging( this.goodsDescriptionSelectionRuleCollection, value ) )
				{
                    this.goodsDescriptionSelectionRuleCollection = value;
                    OnValidateProperty("GoodsDescriptionSelectionRuleCollection");
                    OnPropertyChanged("GoodsDescriptionSelectionRuleCollection");
                }
            }
        }

        private AdvancedServices.Drivers.AllowableProgressCodeCollection allowableProgressCodeCollection;
        /// <remarks/>
        public AdvancedServices.Drivers.AllowableProgressCodeCollection AllowableProgressCodeCollection
        {
            get { return this.allowableProgressCodeCollection; }
            set
            {
                if (OnPropertyChanging(this.allowableProgressCodeCollection, value))
                {
                    this.allowableProgressCodeCollection = value;
                    OnValidateProperty("AllowableProgressCodeCollection");
                    OnPropertyChanged("AllowableProgressCodeCollection");
                }
            }
        }

        private AdvancedServices.Geofencing.LocationCollection locationCollection;
        /// <remarks/>
        public AdvancedServices.Geofencing.LocationCollection LocationCollection
        {
            get { return this.locationCollection; }
            set
            {
                if (OnPropertyChanging(this.locationCollection, value))
                {
                    this.locationCollection = value;
                    OnValidateProperty("LocationCollection");
                    OnPropertyChanged("LocationCollection");
                }
            }
        }

        private AdvancedServices.Traffic.GoodsDescriptionCollection goodsDescriptionCollection;
        /// <remarks/>
        public AdvancedServices.Traffic.GoodsDescriptionCollection GoodsDescriptionCollection
        {
            get { return this.goodsDescriptionCollection; }
            set
            {
                if (OnPropertyChanging(this.goodsDescriptionCollection, value))
                {
                    this.goodsDescriptionCollection = value;
                    OnValidateProperty("GoodsDescriptionCollection");
                    OnPropertyChanged("GoodsDescriptionCollection");
                }
            }
        }
        
        private AdvancedServices.TradeLedger.VATCodeCollection vATCodeCollection;
        /// <remarks/>
        public AdvancedServices.TradeLedger.VATCodeCollection VATCodeCollection 
		{
            get { return this.vATCodeCollection; }
            set 
			{
                if( OnPropertyChanging( this.vATCodeCollection, value ) )
				{
                    this.vATCodeCollection = value;
                    OnValidateProperty("VATCodeCollection");
                    OnPropertyChanged("VATCodeCollection");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other collections, the compressed payload key for this one is
        /// "ChargeUnitDescriptions" rather than a name ending in Collection. It matches this
        /// property's name.
        /// </summary>
        private AdvancedServices.Traffic.ChargeUnitDescriptionCollection chargeUnitDescriptions;
        /// <remarks/>
        public AdvancedServices.Traffic.ChargeUnitDescriptionCollection ChargeUnitDescriptions 
		{
            get { return this.chargeUnitDescriptions; }
            set 
			{
                if( OnPropertyChanging( this.chargeUnitDescriptions, value ) )
				{
                    this.chargeUnitDescriptions = value;
                    OnValidateProperty("ChargeUnitDescriptions");
                    OnPropertyChanged("ChargeUnitDescriptions");
                }
            }
        }
                
        private AdvancedServices.Settings.UserCollection userCollection;
        /// <remarks/>
        public AdvancedServices.Settings.UserCollection UserCollection 
		{
            get { return this.userCollection; }
            set 
			{
                if( OnPropertyChanging( this.userCollection, value ) )
				{
                    this.userCollection = value;
                    OnValidateProperty("UserCollection");
                    OnPropertyChanged("UserCollection");
                }
            }
        }
        
        /// <summary>
        /// Holds compressed XML, not plain text. Save decompresses it on both save paths, whatever
        /// ObjectsCompressed is, and bulk-inserts each child element as a definition.
        /// </summary>
        private string questionnaireDefinitions;
        /// <remarks/>
        public string QuestionnaireDefinitions
        {
            get { return this.questionnaireDefinitions; }
            set
            {
                if (OnPropertyChanging(this.questionnaireDefinitions, value))
                {
                    this.questionnaireDefinitions = value;
                    OnValidateProperty("QuestionnaireDefinitions");
                    OnPropertyChanged("QuestionnaireDefinitions");
                }
            }
        }       
        
        /// <summary>
        /// Stays compressed when saved. Save stores it only when it is non-empty and otherwise
        /// leaves the stored setting untouched.
        /// </summary>
        private string questionnaireSelectionRules;
        /// <remarks/>
        public string QuestionnairesSelectionRules
        {
            get { return this.questionnaireSelectionRules; }
            set
            {
                if (OnPropertyChanging(this.questionnaireSelectionRules, value))
                {
                    this.questionnaireSelectionRules = value;
                    OnValidateProperty("QuestionnairesSelectionRules");
                    OnPropertyChanged("QuestionnairesSelectionRules");
                }
            }
        }

        /// <summary>
        /// Not a collection: the object path saves it through its own Save method, and the
        /// compressed path passes its XML to UserStartupInformation.SaveWithXml.
        /// </summary>
        private Messaging.UserStartupInformation messagingStartupInformation;
        /// <remarks/>
        public Messaging.UserStartupInformation MessagingStartupInformation
        {
            get { return this.messagingStartupInformation; }
            set
            {
                if (OnPropertyChanging(this.messagingStartupInformation, value))
                {
                    this.messagingStartupInformation = value;
                    OnValidateProperty("MessagingStartupInformation");
                    OnPropertyChanged("MessagingStartupInformation");
                }
            }
        }

        /// <summary>
        /// The compressed path writes this collection into the GoodsLookup table, which has the
        /// widest column list in this class.
        /// </summary>
        private Jobs.GoodsLookupItemCollection goodsLookupCollection;
        /// <remarks/>
        public Jobs.GoodsLookupItemCollection GoodsLookupCollection
        {
            get { return this.goodsLookupCollection; }
            set
            {
                if (OnPropertyChanging(this.goodsLookupCollection, value))
                {
                    this.goodsLookupCollection = value;
                    OnValidateProperty("GoodsLookupCollection");
                    OnPropertyChanged("GoodsLookupCollection");
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Saves the startup information.
        /// </summary>
        public override void Save()
        {
            // Any exception from the base save, from either save path or from the questionnaire
            // steps reaches the outer catch. There it is logged and rethrown, so callers still see
            // the failure.
            try
            {
                // The base save runs first; if it throws, none of this class's own data is
                // written.
                base.Save();

                // ObjectsCompressed is inherited from the base class, and exactly one of the two
                // save methods runs.
                if( this.ObjectsCompressed )
                {
                    SaveWithCompression();
                }
                else
                {
                    SaveWithObjects();
                }

                // The field is decompressed here, before the using block below declares a local
                // with the same name. That local hides the field for the rest of the block, so
                // this is the last point where the string can be reached by that name.
                XElement queryResponse = Base.CompressionManager.XElementCollectionFromCompressedXml(questionnaireDefinitions);

                // The definitions get their own transaction. By the time it starts,
                // SaveWithCompression has already committed its tables, so a failure here rolls
                // back only the definitions.
                using (Base.DataAccess.TransactionCoordinator coordinator = Base.DataAccess.TransactionCoordinator.NewTransactionCoordinator())
                {
                    try
                    {
                        coordinator.BeginTransaction();

                        // This local shadows the questionnaireDefinitions field; inside this block
                        // the name means the new collection, not the compressed string.
                        var questionnaireDefinitions = new Questionnaires.DefinitionCollection();

                        // Binding the bulk insert to the coordinator's transaction makes every
                        // inserted row part of the commit or rollback below.
                        questionnaireDefinitions.BeginBulkInsert(coordinator.Transaction);

                        // Each direct child element of the decompressed root is handed to
                        // BulkInsert separately. A root with no children inserts nothing, but the
                        // transaction still commits.
                        foreach (var xDef in queryResponse.Elements())
                        {
                            questionnaireDefinitions.BulkInsert(xDef);
                        }

                        // BulkCommit ends the bulk insert started above. It is called while the
                        // transaction is still open, ahead of coordinator.Commit.
                        questionnaireDefinitions.BulkCommit();

                        coordinator.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rollback discards any definitions already inserted. The exception is
                        // then rethrown to the outer catch, which logs it.
                        coordinator.Rollback();

                        throw ex;
                    }
                    finally
                    {
                        // Finish runs after either Commit or Rollback, before the using block
                        // disposes the coordinator.
                        coordinator.Finish();
                    }
                }

                // A null or empty string skips this step, so whatever is stored under the
                // selection rule setting is left as it was.
                if (!string.IsNullOrEmpty(this.questionnaireSelectionRules))
                {
                    // The rules are handed over still compressed, keyed by the
                    // QUESTIONNAIRE_SELECTION_RULE_COLLECTION_SETTING constant of
                    // QuestionnaireSelectionRuleCollection.
                    AdvancedServices.Core.XmlStorage.SaveObjectFromCompressedString(Questionnaires.QuestionnaireSelectionRuleCollection.QUESTIONNAIRE_SELECTION_RULE_COLLECTION_SETTING, this.questionnaireSelectionRules);
                }
            }
            catch( Exception ex )
            {
                // Logging happens before the rethrow, so a failure is recorded even when a caller
                // swallows it.
                Base.ErrorLogger.WriteLog( ex );
                throw ex;
            }
        }

        /// <summary>
        /// Used when ObjectsCompressed is false. Each collection that is set refreshes its cache,
        /// and null ones are skipped. These calls share no transaction, so if one throws, the
        /// refreshes before it have already taken effect and the ones after it do not run.
        /// </summary>
        private void SaveWithObjects()
        {
            if( (this.vehicleCollection != null) )
            {
                this.vehicleCollection.RefreshCache();
            }

            if( (this.driverCollection != null) )
            {
                this.driverCollection.RefreshCache();
            }

            if( (this.displayMenuCollection != null) )
            {
                this.displayMenuCollection.RefreshCache();
            }

            if (this.jobSelectionRuleCollection != null)
            {
                this.jobSelectionRuleCollection.RefreshCache();
            }

            if (this.goodsDescriptionSelectionRuleCollection != null)
            {
                this.goodsDescriptionSelectionRuleCollection.RefreshCache();
            }

            if( (this.rSSFeedCollection != null) )
            {
                this.rSSFeedCollection.RefreshCache();
            }

            if (this.allowableProgressCodeCollection != null)
			{
                this.allowableProgressCodeCollection.RefreshCache();
            }

            if( (this.jobStatusCollection != null) )
            {
                this.jobStatusCollection.RefreshCache();
            }

            if( (this.conformanceCodeCollection != null) )
            {
                this.conformanceCodeCollection.RefreshCache();
            }

            if (this.locationCollection != null)
            {
                this.locationCollection.RefreshCache();
            }

            if (this.goodsDescriptionCollection != null)
            {
                this.goodsDescriptionCollection.RefreshCache();
            }

            if (this.vATCodeCollection != null)
            {
                this.vATCodeCollection.RefreshCache();
            }

            if( (this.chargeUnitDescriptions != null) )
            {
                this.chargeUnitDescriptions.RefreshCache();
            }

            // Messaging information is saved through its own Save method rather than RefreshCache,
            // unlike every other member handled here.
            if (this.messagingStartupInformation != null)
            {
                this.messagingStartupInformation.Save();
            }

            if (this.goodsLookupCollection != null)
            {
                this.goodsLookupCollection.RefreshCache();
            }
        }
        /// <summary>
        /// Writes all tables in one transaction. Each section fetches one collection's XML by name
        /// from the compressed payload and skips the section when the result is null. Otherwise it
        /// calls SqlHelper.Commit with an INSERT prefix, the type's GenerateInsert method, the
        /// type's clear-table command and the shared transaction. A failure in any section rolls
        /// back the work of every earlier section too.
        /// </summary>
        private void SaveWithCompression()
        {
            using (var coordinator = Base.DataAccess.TransactionCoordinator.NewTransactionCoordinator())
            {
                try
                {
                    coordinator.BeginTransaction();

                    // A null result means this name was not found in the payload. SqlHelper.Commit
                    // is then not called, and the Vehicles table is left as it is.
                    XElement vehicles = GetXmlFromCompressedObjects("VehicleCollection");
                    if (vehicles != null)
                    {
                        // The prefix ends in VALUES, so the rows come after it. Its column list
                        // must match, in count and order, the values that Vehicle.GenerateInsert
                        // produces for each element.
                        SqlHelper.Commit(vehicles, "INSERT INTO Vehicles (ID, Registration, Description, IsTrailer, FleetId, FleetName, CheckState, LocationHistoryCheckState, IsMT2Tracked, TrackingBoxSerialNumber, IMEI, SimNumber, IsConfiguredForTachoIntegration, Telephone, LicensedForSmartPhoneTracking, LicensedForSmartPhoneManifests, Depot) VALUES ", Vehicles.Vehicle.GenerateInsert, Vehicles.Vehicle.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    XElement drivers = GetXmlFromCompressedObjects("DriverCollection");
                    if (drivers != null)
                    {
                        SqlHelper.Commit(drivers, "INSERT INTO Drivers (ID, CompanyID, DepartmentID, CardID, DriverName, Telephone, EmployeeReference, Manpack3DriverCode, DriverType, ShiftPattern, JobType, Depot, SCAcc, SCAccName, EmailAddress, DefaultUnitID, PeerGroupID, IsDisabled, DepartmentName)VALUES ", Vehicles.Driver.GenerateInsert, Vehicles.Driver.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    XElement settings = GetXmlFromCompressedObjects("DisplayMenuCollection");
                    if (settings != null)
                    {
                        SqlHelper.Commit(settings, "INSERT INTO DisplayMenus (ID, CompanyID, MenuName, Label, Val, MenuOrder, SubMenuName, RelatedToField, DayVal, AllowWeekends, DeliveryTime, DelDateLocked, DelTimeLocked, SetWeekendDelDateTo, TimeType, HeaderID) VALUES ", Settings.DisplayMenu.GenerateInsert, Settings.DisplayMenu.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    XElement RSSFeeds = GetXmlFromCompressedObjects("RSSFeedCollection");
                    if (RSSFeeds != null)
                    {
                        SqlHelper.Commit(RSSFeeds, "INSERT INTO RSSFeeds (ID, CompanyID, Description, FeedURL, Locale, LocalURL, Source, FeedData, DateTimeUpdated, PDADescription, IsMapEnabled, IsSelectedFeed) VALUES ", Settings.RSSFeed.GenerateInsert, Settings.RSSFeed.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    #region Job Selection Rules

                    // Job selection rules are the first section with child rows; the rule table is
                    // written before the clause table.
                    XElement jobSelectionRules = GetXmlFromCompressedObjects("JobSelectionRuleCollection");

                    if (jobSelectionRules != null)
                    {
                        SqlHelper.Commit(jobSelectionRules, "INSERT INTO [MANIFEST_JobSelectionRule] (ID, CompanyID, Description, AllowMultipleSelection, AllowableProgressCodeRules, Priority, ConformanceDisplayMenu) VALUES ", Drivers.JobSelectionRule.GenerateInsert, Drivers.JobSelectionRule.ClearTableCommand(), coordinator.Transaction, true);

                        // The first flag makes only the first rule pass the clause table's clear
                        // command; later rules pass an empty string instead. For rules A, B and C,
                        // A's call clears the clause table and inserts A's clauses, and B's and
                        // C's calls only add theirs.
                        bool first = true;

                        // If the collection has no JobSelectionRule children, this loop never runs
                        // and the clause table is not cleared, even though the rule table was
                        // rewritten.
                        foreach (var ruleDetail in jobSelectionRules.Elements("JobSelectionRule"))
						{
                            if (first)
                            {
                                SqlHelper.Commit(ruleDetail.Element("ClauseCollection"), "INSERT INTO MANIFEST_JobSelectionClause (Id, CompanyId, RuleID, ClauseID, Operator, FieldName, Condition, Value ) VALUES ", Drivers.JobSelectionClause.GenerateInsert, Drivers.JobSelectionClause.ClearTableCommand(), coordinator.Transaction, true);
                            }
                            else
                            {
                                SqlHelper.Commit(ruleDetail.Element("ClauseCollection"), "INSERT INTO MANIFEST_JobSelectionClause (Id, CompanyId, RuleID, ClauseID, Operator, FieldName, Condition, Value ) VALUES ", Drivers.JobSelectionClause.GenerateInsert, "", coordinator.Transaction, true);
                            }
                            first = false;

                            // The same ClauseCollection element is also passed to
                            // JobSelectionClauseCollection.BulkInsert on the shared transaction,
                            // so this step commits or rolls back together with the tables.
                            Drivers.JobSelectionClauseCollection.BulkInsert(ruleDetail.Element("ClauseCollection"), coordinator.Transaction);
						}
                    }
					#endregion
                    
                    XElement allowableProgressCodes = GetXmlFromCompressedObjects("AllowableProgressCodeCollection");
                    if (allowableProgressCodes != null)
                    {
                        SqlHelper.Commit(allowableProgressCodes, "INSERT INTO [MANIFEST_AllowableProgressCodes] (ID, CompanyID, StatusID, AllowableIdCSV, Description) VALUES ", Drivers.AllowableProgressCode.GenerateInsert, Drivers.AllowableProgressCode.ClearTableCommand(), coordinator.Transaction, true);
                    }
                                        
                    // Every column in this long prefix must stay in the same position as the
                    // values JobStatus.GenerateInsert produces.
                    XElement jobStatus = GetXmlFromCompressedObjects("JobStatusCollection");
                    if (jobStatus != null)
                    {
                        SqlHelper.Commit(jobStatus, "INSERT INTO JB_Statuses (ID, CompanyID, StatusCode, StatusExtra, Description, DisplayOrder, Conformance, MapImagePath, AlternateImagePath, SetLatestStatus, GE_SuppressStatus, StageOnePickedUp, ShapeFormat, ShapeBackgroundColorString, ShapeBorderColorString, TextColorString, RequiresConformance, AvailableToSubcontractors, IsCompleteStatus, ProofDocumentRequired, AvailableToDriver, RequiresBarcodeScanning, RequiresAssetScanning, ReceiptAvailable, RequiresQuestionnaire, ReferenceOneLabel, ReferenceOneDataType, ReferenceTwoLabel, ReferenceTwoDataType, CollectTrailerInformation, RequiresDeliveryAddress, CollectVehicleInformation, CollectJobAttachments) VALUES ", Jobs.JobStatus.GenerateInsert, Jobs.JobStatus.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    #region Conformance Codes
                    XElement conformanceCodes = GetXmlFromCompressedObjects("ConformanceCodeCollection");

                    if (conformanceCodes != null)
                    {
                        SqlHelper.Commit(conformanceCodes, "INSERT INTO TMS_ConformanceCodes (Id, CompanyId, Code, Active, Description, DateTimeCreated, DateTimeUpdated) VALUES ", Traffic.ConformanceCode.GenerateInsert, Traffic.ConformanceCode.ClearTableCommand(), coordinator.Transaction, true);

                        // Uses the same first-flag pattern as the job selection rules: only the
                        // first code's DisallowedProgressCollection call clears
                        // TMS_DisallowedProgressConformance. Unlike the rule sections, no extra
                        // BulkInsert follows.
                        bool first = true;

                        // If there are no ConformanceCode children, the disallowed progress table
                        // is neither cleared nor refilled.
                        foreach (var codeDetail in conformanceCodes.Elements("ConformanceCode"))
                        {
                            if (first)
                            {
                                SqlHelper.Commit(codeDetail.Element("DisallowedProgressCollection"), "INSERT INTO TMS_DisallowedProgressConformance (Id, CompanyId, ConformanceCodeId, ProgressCodeId, DateTimeCreated, DateTimeUpdated) VALUES ", Traffic.ConformanceCodeDisallowedProgress.GenerateInsert, Traffic.ConformanceCodeDisallowedProgress.ClearTableCommand(), coordinator.Transaction, true);
                            }
                            else
                            {
                                SqlHelper.Commit(codeDetail.Element("DisallowedProgressCollection"), "INSERT INTO TMS_DisallowedProgressConformance (Id, CompanyId, ConformanceCodeId, ProgressCodeId, DateTimeCreated, DateTimeUpdated) VALUES ", Traffic.ConformanceCodeDisallowedProgress.GenerateInsert, "", coordinator.Transaction, true);
                            }
                            first = false;
                        }
                    }
                    #endregion

                    XElement locations = GetXmlFromCompressedObjects("LocationCollection");
                    if (locations != null)
                    {
                        SqlHelper.Commit(locations, "INSERT INTO [TR_Location] (ID, CompanyID, Description, GlobalFence, FenceLastAmended, DeletionFlag, Type, Address, PostCode, MarkerGeoPointLatitude, MarkerGeoPointLongitude, MarkerText, MarkerBackColor, MarkerForeColor, CustomerID, Favorite, Mp3Code, UseAddressForReverseGeocode, OverrideAllDefaultRules) VALUES ", Geofencing.Location.GenerateInsert, Geofencing.Location.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    XElement goodsDescriptions = GetXmlFromCompressedObjects("GoodsDescriptionCollection");
                    if (goodsDescriptions != null)
                    {
                        SqlHelper.Commit(goodsDescriptions, "INSERT INTO [TMS_GoodsDescriptions] (ID, CompanyID, Description, Active, ChargeUnitId, DateTimeCreated, DateTimeUpdated, ChargeBy, Rate, VatCodeId, ApplySurcharge, RevenueAnalysisId, AddAsExtraCharge, EWCCode) VALUES ", Traffic.GoodsDescription.GenerateInsert, Traffic.GoodsDescription.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    XElement vatCode = GetXmlFromCompressedObjects("VATCodeCollection");
                    if (vatCode != null)
                    {
                        SqlHelper.Commit(vatCode, "INSERT INTO [TMS_VATCodes] (Id, CompanyId, Code, Description, Active, Percentage, Alias, Nominal, DateTimeCreated, DateTimeUpdated, SageOneId, XeroAccountId, QuickBooksId) VALUES ", TradeLedger.VATCode.GenerateInsert, TradeLedger.VATCode.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    // The lookup key here is "ChargeUnitDescriptions", matching the property name,
                    // and not a name ending in Collection.
                    XElement chargeUnitDescriptions = GetXmlFromCompressedObjects("ChargeUnitDescriptions");
                    if (chargeUnitDescriptions != null)
                    {
                        SqlHelper.Commit(chargeUnitDescriptions, "INSERT INTO [TMS_ChargeUnitDescriptions] (ID, CompanyID, Description, [Order], DateTimeCreated, DateTimeUpdated, WasteContainer, DefaultWasteContainer) VALUES ", Traffic.ChargeUnitDescription.GenerateInsert, Traffic.ChargeUnitDescription.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    XElement messagingStartUpInformation = GetXmlFromCompressedObjects("MessagingStartupInformation");
                    if (messagingStartUpInformation != null)
                    {
                        // Messaging data is written by UserStartupInformation.SaveWithXml rather
                        // than SqlHelper.Commit, but on the same transaction. It therefore commits
                        // or rolls back with the tables here.
                        Messaging.UserStartupInformation.SaveWithXml(messagingStartUpInformation, coordinator.Transaction);
                    }

                    #region Goods Description Selection Rules

                    XElement goodsDescriptionSelectionRules = GetXmlFromCompressedObjects("GoodsDescriptionSelectionRuleCollection");

                    if (goodsDescriptionSelectionRules != null)
                    {
                        SqlHelper.Commit(goodsDescriptionSelectionRules, "INSERT INTO [MANIFEST_GoodsDescriptionSelectionRule] (ID, CompanyID, Description, AllowableGoodsDescriptionIds, Priority ) VALUES ", Drivers.GoodsDescriptionSelectionRule.GenerateInsert, Drivers.GoodsDescriptionSelectionRule.ClearTableCommand(), coordinator.Transaction, true);

                        // Same pattern as the job selection clauses: only the first rule clears
                        // MANIFEST_GoodsDescriptionSelectionClause. Each rule's clause element is
                        // also passed to GoodsDescriptionSelectionClauseCollection.BulkInsert.
                        bool first = true;

                        foreach (var ruleDetail in goodsDescriptionSelectionRules.Elements("GoodsDescriptionSelectionRule"))
                        {
                            if (first)
                            {
                                SqlHelper.Commit(ruleDetail.Element("ClauseCollection"), "INSERT INTO MANIFEST_GoodsDescriptionSelectionClause (Id, CompanyId, RuleID, ClauseID, Operator, FieldName, Condition, Value ) VALUES ", Drivers.GoodsDescriptionSelectionClause.GenerateInsert, Drivers.GoodsDescriptionSelectionClause.ClearTableCommand(), coordinator.Transaction, true);
                            }
                            else
                            {
                                SqlHelper.Commit(ruleDetail.Element("ClauseCollection"), "INSERT INTO MANIFEST_GoodsDescriptionSelectionClause (Id, CompanyId, RuleID, ClauseID, Operator, FieldName, Condition, Value ) VALUES ", Drivers.GoodsDescriptionSelectionClause.GenerateInsert, "", coordinator.Transaction, true);
                            }
                            first = false;

                            Drivers.GoodsDescriptionSelectionClauseCollection.BulkInsert(ruleDetail.Element("ClauseCollection"), coordinator.Transaction);
                        }
                    }
					#endregion

                    XElement goodsLookUp = GetXmlFromCompressedObjects("GoodsLookupCollection");
                    if (goodsLookUp != null)
                    {
                        // Column names in this prefix are bracketed, but the order must still
                        // match what GoodsLookupItem.GenerateInsert produces.
                        SqlHelper.Commit(goodsLookUp, "INSERT INTO [GoodsLookup] ([ID] ,[CompanyID] ,[Goods] ,[Units] ,[Wgt] ,[Vol] ,[PalletType] ,[UseTemp] ,[Temperature] ,[Description1] ,[Productcode] ,[CustomerId] ,[StockBalance] ,[ConfigStr1] ,[ConfigStr2] ,[ConfigStr3] ,[ConfigStr4] ,[ConfigStr5] ,[ConfigStr6] ,[ConfigStr7] ,[ConfigStr8] ,[ConfigStr9] ,[ConfigStr10] ,[ConfigInt1] ,[ConfigInt2] ,[ConfigInt3] ,[ConfigInt4] ,[ConfigInt5] ,[ConfigDbl1] ,[ConfigDbl2] ,[ConfigDbl3] ,[ConfigDbl4] ,[ConfigDbl5] ,[Description2] ,[Description3] ,[Description4] ,[Description5] ,[Description6] ,[Description7] ) VALUES ", Jobs.GoodsLookupItem.GenerateInsert, Jobs.GoodsLookupItem.ClearTableCommand(), coordinator.Transaction, true);
                    }

                    // Commit is reached only when every section above has finished without
                    // throwing, so all table rewrites in this method take effect together.
                    coordinator.Commit();
                }
                catch (Exception ex)
                {
                    // Rollback undoes everything done on coordinator.Transaction by the sections
                    // above. The exception is rethrown to Save's outer catch, which logs it.
                    coordinator.Rollback();

                    throw ex;
                }
                finally
                {
                    // Finish runs whether the transaction was committed or rolled back, before the
                    // using block disposes the coordinator.
                    coordinator.Finish();
                }
            }
        }

        #endregion

    }
}
