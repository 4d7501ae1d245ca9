/*
 * Backs a driver screen that moves a batch of manifests to one new job status. Assigning
 * DriverManifestCollection builds one status change per manifest and picks the status with the
 * lowest display order. Each status selection then runs on a background task under a lock: it
 * reloads the conformance codes and rewrites every status change for the chosen status. The status
 * list offered to the driver is built once and narrowed by the allowable progress rule for the
 * starting status. Validate and PreSaveAction check and confirm the prepared status changes before
 * the base class saves them.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;
using Pelratia.AdvancedServices.Traffic;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.CompanyLogic;
using Pelratia.AdvancedServices.DataClient;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    /// <summary>
    /// The class which will interact with the EnterStatus View.
    /// </summary>
    public class EnterStatus : BaseSaveableModel
    {
        #region Properties
        #region Private Variables
        /// <summary>
        /// Built lazily by AvailableJobStatusCollection and then kept; later reads never rebuild or
        /// refilter it.
        /// </summary>
        private ObservableCollection<JobStatus> availableJobStatusCollection;
        /// <summary>
        /// Either the rules from the job selection rule or a single fallback rule; stays null when
        /// neither yields anything, so the getter tries again on the next read.
        /// </summary>
        private AllowableProgressCodeCollection allowableProgressCodeRules;
        /// <summary>
        /// Cached registration; once it is non-empty, GetVehicleRegistrationWithTransaction returns
        /// it without querying again.
        /// </summary>
        private string vehicleRegistration;
        /// <summary>
        /// Shared by every background task started from the SelectedStatus setter, so overlapping
        /// selections are applied one after another.
        /// </summary>
        private readonly object selectedStatusLock = new object();
        #endregion

        #region Public Properties

        /// <summary>
        /// Returns the default hint text value for the entity on the page
        /// </summary>
        public override string DefaultHintText => Application.LanguageManager.GetString("ProgressJobsHintText");

	    /// <summary>
	    /// Statuses a driver can choose from, built on first read and ordered by DisplayOrder.
	    /// </summary>
	    public ObservableCollection<JobStatus> AvailableJobStatusCollection
        {
            get
            {
                if (this.availableJobStatusCollection == null)
                {
                    this.availableJobStatusCollection = new ObservableCollection<JobStatus>();
                    // Only statuses flagged AvailableToDriver are kept, sorted ascending by
                    // DisplayOrder so the first entry has the lowest order.
                    availableJobStatusCollection.AddRange(ClientDataCache.GetJobStatusCollection().Where(o => o.AvailableToDriver).OrderBy(o => o.DisplayOrder));
                    // Clears any check mark left on the shared status objects from an earlier
                    // screen before one is marked through SelectedStatus.
                    foreach (var js in availableJobStatusCollection)
                        js.CheckState = false;
                    // The field is already set here, so GetLowestStatus reads this partly built
                    // list rather than re-entering this getter. Reading AllowableProgressCodeRules
                    // below may call GetLowestStatus again and gets the same list.
                    SelectedStatus = GetLowestStatus();
                    if (SelectedStatus != null && AllowableProgressCodeRules != null && AllowableProgressCodeRules.Count > 0)
                    {
                        AllowableProgressCode allowableProgressCode = null;
                        // Only the first rule whose StatusId matches the starting status is used;
                        // later matching rules are ignored.
                        foreach ( var allowableProgressCodeRule in AllowableProgressCodeRules )
                        {
                            if ( SelectedStatus.Id == allowableProgressCodeRule.StatusId )
                            {
                                allowableProgressCode = allowableProgressCodeRule;
                                break;
                            }
                        }

                        if ( allowableProgressCode != null )
                        {
                            // Filter available status collection based on values in AllowableIdCSV
                            var filteredJobStatus = new List<JobStatus>();
                            // The comma-separated ids are compared as exact strings with no
                            // trimming. For example, with "3,5" only the statuses whose Id is 3 or
                            // 5 stay in the list.
                            var allowableProgressCodes = allowableProgressCode.AllowableIdCSV.Split(',').ToList();
                            foreach ( var availableJobStatus in availableJobStatusCollection )
                            {
                                if ( allowableProgressCodes.Contains(availableJobStatus.Id.ToString()))
                                {
                                    filteredJobStatus.Add(availableJobStatus);
                                }
                            }
                            // If no id matches, the full driver list is kept rather than leaving
                            // the driver with no choice.
                            if ( filteredJobStatus.Count > 0 )
                            {
                                availableJobStatusCollection.Clear();
                                availableJobStatusCollection.AddRange(filteredJobStatus);
                                // The starting status may have been filtered out, so the lowest
                                // status is picked again from the narrowed list.
                                SelectedStatus = GetLowestStatus();
                            }
                        }
                    }
                }
                return this.availableJobStatusCollection;
            }
        }

        /// <summary>
        /// Selecting a status moves the check mark at once, then prepares every status change for
        /// that status on a background task.
        /// </summary>
        public override JobStatus SelectedStatus
        {
            get
            {
                return selectedStatus;
            }
            set
            {
                // The check marks are updated synchronously, before the background work starts, so
                // the view shows the new choice immediately.
                if (selectedStatus != null)
                    selectedStatus.CheckState = false;
                selectedStatus = value;
                if (selectedStatus != null)
                    selectedStatus.CheckState = true;
                
                // This try only covers showing the dialog and starting the task; exceptions inside
                // the task are handled by the inner catch.
                try
                {
                    WindowManager.ShowWaitDialog();

                    // The setter returns before this work finishes, so code that reads the status
                    // changes right after assigning SelectedStatus may see the old values.
                    Task.Run (() =>
                    {
                        try
                        {
                            // The lock is taken on one shared object, so status changes are
                            // applied one at a time. Any exception is logged in the catch below,
                            // and the wait dialog is still hidden.
                            lock ( this.selectedStatusLock )
                            {
                                // Conformance codes depend on the selected status, so they are
                                // reloaded before any status change is given a default
                                // conformance.
                                ReloadConformanceCollection();

                                if ( selectedStatus != null )
                                {
                                    // Each status change receives the status text and code,
                                    // together with the next-status fields on its manifest.
                                    foreach ( var status in statusChangeCollection )
                                    {
                                        status.Status = selectedStatus.Description;
                                        status.StatusCode = selectedStatus.StatusCode.ToString();
                                        status.StatusExtra = selectedStatus.StatusExtra;
                                        status.ClearJobStatusDetails();

                                        status.Manifest.NextStatusDescription = selectedStatus.Description;
                                        status.Manifest.NextStatusCode = selectedStatus.StatusCode.ToString();
                                        status.Manifest.NextStatusExtra = selectedStatus.StatusExtra;
                                        status.RequiresConformance = selectedStatus.RequiresConformance;
                                        // The first conformance code is the default; a code whose
                                        // Description matches the status's ConformanceDescription
                                        // takes its place.
                                        status.SelectedTrafficConformance = this.ConformanceCodeCollection.FirstOrDefault();

                                        if ( !string.IsNullOrEmpty( selectedStatus.ConformanceDescription ) )
                                        {
                                            foreach ( var conformance in ConformanceCodeCollection )
                                            {
                                                if ( conformance.Description == selectedStatus.ConformanceDescription )
                                                {
                                                    status.SelectedTrafficConformance = conformance;
                                                    break;
                                                }
                                            }
                                        }

                                        // Customer-informed and proof-of-delivery details from any
                                        // earlier selection are reset. InformedDate becomes the
                                        // current time rather than null.
                                        status.CustomerInformed = false;
                                        status.CustomerName = "";
                                        status.InformedDate = DateTime.Now;
                                        status.InformedBy = "";
                                        status.ConfOurRef = "";
                                        status.ConfCustRef = "";
                                        status.ConformanceNotes1 = "";
                                        status.ConformanceNotes2 = "";
                                        status.ConformanceNotes3 = "";
                                        
                                        status.IsPOD = false;
                                        status.PODBy = "";
                                        status.PODDate = null;
                                        status.PODRef = "";
                                        status.PODRef2 = "";
                                        status.PODSignatureData = "";
                                        status.ProofDocumentRequiredType = selectedStatus.ProofDocumentRequiredType;
                                    }

                                    // Raised only when a status is selected; the property change
                                    // notifications below are raised even when the status is
                                    // cleared.
                                    base.OnActionCompleted (ViewActionType.None, "SelectedStatus");
                                }

                                OnPropertyChanged ( nameof(SelectedStatus) );
                                OnPropertyChanged ( nameof(ConformanceCodeCollection) );
                            }
                        }
                        catch ( Exception except )
                        {
                            ErrorLogger.WriteLog ( except );
                        }
                        finally
                        {
                            WindowManager.HideWaitDialog();
                        }
                    });
                }
                catch ( Exception ex )
                {
                    ErrorLogger.WriteLog ( ex );
                    WindowManager.HideWaitDialog();
                }
            }
        }

        /// <summary>
        /// Created empty on first read; ReloadConformanceCollection fills it for the selected
        /// status.
        /// </summary>
        public override ConformanceCodeCollection ConformanceCodeCollection => this.conformanceCodeCollection ?? (this.conformanceCodeCollection = new ConformanceCodeCollection());

        /// <summary>
        /// Assigning a list rebuilds the status changes and reselects the lowest status. Assigning
        /// null keeps the existing status changes.
        /// </summary>
        public override List<Manifest> DriverManifestCollection
        {
            get
            {
                return driverManifestCollection;
            }
            set
            {
                driverManifestCollection = value;
                if (driverManifestCollection != null)
                {
                    // BeginInit and EndInit wrap the rebuild so that the clear and the adds form
                    // one batch update.
                    this.statusChangeCollection.BeginInit();
                    this.statusChangeCollection.Clear();
                    foreach (var drivermanifest in driverManifestCollection)
                    {
                        // Each status change starts with the current first conformance code, and
                        // the SelectedStatus assignment below then replaces it.
                        this.statusChangeCollection.Add(drivermanifest.CreateStatusChange(ConformanceCodeCollection.FirstOrDefault()));
                    }
                    this.statusChangeCollection.EndInit();
                    SelectedStatus = GetLowestStatus();
                }
            }
        }

        /// <summary>
        /// The job selection rule's rule ids take priority. If they give none, the rule for the
        /// lowest starting status is looked up in the full rule list.
        /// </summary>
        public AllowableProgressCodeCollection AllowableProgressCodeRules
        {
            get
            {
                if ( allowableProgressCodeRules == null )
                {
                    if (jobSelectionRule != null)
                        allowableProgressCodeRules = AllowableProgressCodeCollection.FillByIds ( jobSelectionRule.AllowableProgressCodeRules );

                    if (allowableProgressCodeRules == null || allowableProgressCodeRules.Count == 0)
                    {
                        AllowableProgressCode allowableProgressCodeRule = null;
                        var jobStatus = GetLowestStatus();
                        if (jobStatus != null)
                        {
                            // Only the first rule whose StatusId equals the starting status's Id
                            // is used, and it is wrapped in a one-item collection.
                            foreach (var allowableprogresscode in AllowableProgressCodeCollection.Fill())
                            {
                                if (allowableprogresscode.StatusId == jobStatus.Id)
                                {
                                    allowableProgressCodeRule = allowableprogresscode;
                                    break;
                                }
                            }

                            if (allowableProgressCodeRule != null)
                            {
                                allowableProgressCodeRules = new AllowableProgressCodeCollection();
                                allowableProgressCodeRules.Add ( allowableProgressCodeRule );
                            }
                        }
                    }
                }
                return allowableProgressCodeRules;
            }
            set
            {
                allowableProgressCodeRules = value;
                OnPropertyChanged ( nameof(AllowableProgressCodeRules) );
            }
        }

        /// <summary>
        /// Rebuilt on every read: the list is cleared and refilled from the current manifests, so
        /// adding barcodes directly to it lasts only until the next read.
        /// </summary>
        public override List<ManifestBarcode> BarcodeCollection
        {
            get
            {
                if (barcodeCollection == null)
                    barcodeCollection = new List<ManifestBarcode>();
                this.barcodeCollection.Clear();
                foreach (var driverManifest in DriverManifestCollection)
                {
                    var barcodes = driverManifest.BarcodeCollection;
                    foreach (var barcode in barcodes)
                    {
                        // Each barcode is linked back to the manifest it came from before it is
                        // added to the combined list.
                        barcode.Manifest = driverManifest;
                    }
                    barcodeCollection.AddRange(barcodes);
                }
                return barcodeCollection;
            }
            set
            {
                barcodeCollection = value;
                OnPropertyChanged(nameof(BarcodeCollection));
            }
        }
	    /// <summary>
		/// Bound to the message that will be displayed when changing a status when there is nonconformance
		/// </summary>
		public string NonconformanceMessage 
		{
			// Empty until Initialize loads the company setting for non-Version2 interfaces;
			// PreSaveAction shows it only when it is non-empty.
			get { return this.nonconformanceMessage; }
			set 
			{
				this.nonconformanceMessage = value; 
				OnPropertyChanged(nameof (NonconformanceMessage));
			}
		}

		/// <summary>
		/// Bound to a Boolean value which identifies whether any nonconformance has been selected.
		/// </summary>
		public bool HasNonconformance
		{
			// True as soon as any status change is not conformed. An empty collection gives false.
			get
			{
				var result = false;
				foreach (var statuschange in this.statusChangeCollection )
				{
					if ( !statuschange.IsConformed )
					{
						result = true;
						break;
					}
				}
				return result;
			}
		}

        /// <summary>
        /// Bound to the VehicleRegistration.
        /// </summary>
        public string VehicleRegistration
        {
            get
            {
                return this.vehicleRegistration;
            }
            set
            {
                this.vehicleRegistration = value;
                OnPropertyChanged ( nameof(VehicleRegistration) );
            }
        }

        /// <summary>
        /// Finds the registration once and caches it in the field for later calls.
        /// </summary>
        private string GetVehicleRegistrationWithTransaction(System.Data.IDbTransaction transaction)
        {
            if (string.IsNullOrEmpty(this.vehicleRegistration))
            {
                // A new audit means no current vehicle is recorded for the driver, so the driver's
                // default unit is used. A DefaultUnitId of 0 means there is none, and the
                // registration stays unset.
                var driverVehicleAudit = DriverVehicleAudit.FetchCurrentVehicle(transaction);
                if (driverVehicleAudit.IsNew)
                {
                    var driver = Driver.Fetch(Application.UserId, transaction);
                    if (driver.DefaultUnitId != 0)
                    {
                        vehicleRegistration = Vehicle.Fetch(driver.DefaultUnitId, transaction).Registration;
                    }
                }
                else
                {
                    vehicleRegistration = Vehicle.Fetch(driverVehicleAudit.UnitId, transaction).Registration;
                }
            }
            return this.vehicleRegistration;
        }

        /// <summary>
        /// Comma-separated summaries of job and stage, one for each manifest in
        /// DriverManifestCollection.
        /// </summary>
        public override string JobNumbers => DriverManifestCollection.Select(o => o.JobAndStageSummary).ToCsv();

        #endregion
        #endregion

        #region Commands
        private ICommand selectStatus;
        /// <summary>
        /// Bound to the SelectStatus command on the View
        /// </summary>
        /// <remarks>Uses DelegateCommand class</remarks>
        public ICommand SelectStatus
        {
            // Created on first read and reused afterwards.
            get { return selectStatus ?? (selectStatus = new DelegateCommand<object>(executeSelectStatus)); }
        }
        /// <summary>
        /// The method which is the SelectStatus command, which implements a status selection
        /// </summary>
        /// <param name="arg">The object passed in by the command</param>
        private void executeSelectStatus(object arg)
        {
            try
            {
                // Arguments that are not a JobStatus are ignored, so the selection does not
                // change.
                if ( arg is JobStatus )
                {
                    var js = (JobStatus) arg;
                    this.SelectedStatus = js;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

        /// <summary>
        /// Starts empty so that PreSaveAction shows no message until a company setting provides
        /// one.
        /// </summary>
        private string nonconformanceMessage = "";

        /// <summary>
        /// Constructor used by XAML deserialization.  Should not be called by any other method.
        /// </summary>
        public EnterStatus() : base(StatusType.Unknown) { }

        /// <summary>
        /// The initialize method calls the base initializer which sets up the events and commands for the menu buttons.
        /// </summary>
        public override void Initialize()
        {
            // Version2 interfaces skip the nonconformance message, which keeps PreSaveAction
            // silent for them as well.
            switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
            {
                case (int)UiVersion.Version2:
                    break;
                default:
                    NonconformanceMessage = ClientDataCache.GetCompanySettingToType<string>("NonconformanceMessageManifests");
                    break;
            }
            base.Initialize();
            // Called after the base initializer, so handlers see a fully set-up model when the
            // Initialize action is reported.
            this.OnActionCompleted(ViewActionType.Initialize);
        }

        /// <summary>
        /// Reloads the conformance code collection based on selected job status
        /// </summary>
        public void ReloadConformanceCollection()
        {
            
            // Cleared first, so with no selected status the collection stays empty.
            this.conformanceCodeCollection.Clear();
            if ( this.selectedStatus != null )
            {
                // A display menu named on the job selection rule replaces the per-status codes. If
                // that menu returns no entries, an alert names the menu and the rule, and the
                // per-status codes are used instead.
                if ( jobSelectionRule != null && !string.IsNullOrEmpty(jobSelectionRule.ConformanceDisplayMenu) )
                {
                    var displayMenus = DisplayMenuCollection.Fill(jobSelectionRule.ConformanceDisplayMenu);
                    if (displayMenus.Count == 0)
                    {
                        var sourceString = string.Format(Application.LanguageManager.GetString( "ProgressJobsSelectionRuleDisplayMenuErrorHeader" ), 
                                                         jobSelectionRule.ConformanceDisplayMenu, 
                                                         jobSelectionRule.Description);

                        MessageWindow.Show(string.Format(Application.LanguageManager.GetString("ProgressJobsSelectionRuleDisplayMenuErrorBody"), 
                            Environment.NewLine, sourceString), Application.LanguageManager.GetString("ProgressJobsSelectionRuleDisplayMenuErrorTitle"), MessageWindowIconEnum.Alert);
                        this.conformanceCodeCollection.AddRange(ClientDataCache.GetDriverConformanceCodesByProgressCode(selectedStatus.Id));
                    }
                    else
                    {
                        foreach (var item in displayMenus)
                        {
                            // Each menu entry becomes a conformance code, kept in menu order.
                            this.conformanceCodeCollection.Add(item.ToConformanceCode());
                        }
                    }
                }
                else
                {
                    this.conformanceCodeCollection.AddRange(ClientDataCache.GetDriverConformanceCodesByProgressCode(selectedStatus.Id));
                }
                
                // With no codes from either source, an alert is shown and a single active
                // "Conformed" code is added, so each status change still gets a default.
                if (this.conformanceCodeCollection == null || this.conformanceCodeCollection.Count == 0)
                {
                    MessageWindow.Show(string.Format(Application.LanguageManager.GetString("ProgressJobsNoConformanceOptions"), Environment.NewLine), MessageWindowIconEnum.Alert);
                    this.conformanceCodeCollection.Add(new ConformanceCode
                    {
                        Active = true,
                        Code = "Conformed",
                        Description = "Conformed",
                        DisallowedProgressCollection = new List<ConformanceCodeDisallowedProgress>()
                    });
                }
            }
        }

	    /// <summary>
		/// Performs client side validation prior to a save taking place
		/// </summary>
		/// <returns>True when validation passes</returns>
		public override bool Validate()
		{
            // Each failure is reported through OnActionCompleted with a localized message, and the
            // method returns the combined result.
            var result = true;
			// Check for select status
			if (this.selectedStatus == null)
			{
				result = false;
				this.OnActionCompleted(ViewActionType.Fail, Application.LanguageManager.GetString("ProgressJobsNoStatusCode"));
			}

			// Check for selected conformance
			if (result)
			{
				// Each check only runs when every earlier check has passed, so at most one of
				// these failures is reported. The CyroRia and MelteMex rules, however, run even
				// after a conformance or notes failure.
				if (this.statusChangeCollection == null || this.statusChangeCollection.Count == 0)
				{
					result = false;
					this.OnActionCompleted(ViewActionType.Fail, Application.LanguageManager.GetString("ProgressJobsNoStatusCodeToSend"));
				}
				else if (this.selectedStatus.RequiresConformance)
				{
					var mandatoryNotes = false;
					// Notes are required for nonconformance only under this application identifier
					// and only when the company setting is on; the setting defaults to false.
					if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
					{
						mandatoryNotes = ClientDataCache.GetCompanySettingToType<bool>("ForceNotesOnNonconformanceManifests", false);
					}

					foreach (var status in this.statusChangeCollection)
					{
						// Each status change needs a conformance code. The first one without it
						// stops the loop and is reported by its job number.
						if (status.SelectedConformance == null)
						{
							result = false;
							this.OnActionCompleted(ViewActionType.Fail, string.Format(Application.LanguageManager.GetString("ProgressJobsNoConformanceCode"), status.JobNumber));
							break;
						}

						// A nonconformance is any traffic conformance whose Description differs
						// from "Conformed". When notes are required, at least one of the three
						// notes fields must be filled.
						if (mandatoryNotes && status.SelectedTrafficConformance.Description != "Conformed" && string.IsNullOrEmpty(status.ConformanceNotes1) && string.IsNullOrEmpty(status.ConformanceNotes2) && string.IsNullOrEmpty(status.ConformanceNotes3))
						{
							result = false;
							this.OnActionCompleted(ViewActionType.Fail, string.Format(Application.LanguageManager.GetString("ProgressJobsNoNotes"), status.JobNumber));
							break;
						}
					}
				}

				// A false result fails validation with CyroRia's message. A true result with a
				// message only shows it as information and lets validation pass.
				var cyroRiaResult = CyroRia.StatusChangesAreValid(this.statusChangeCollection, this.selectedStatus);
				if ( !cyroRiaResult)
				{
	                result = false;
					this.OnActionCompleted(ViewActionType.Fail, CyroRia.StatusErrorMessage);
				}
				else if ( cyroRiaResult && !string.IsNullOrEmpty ( CyroRia.StatusErrorMessage ) )
	            {
					MessageWindow.Show(CyroRia.StatusErrorMessage, MessageWindowIconEnum.Information);
	            }

			    // A non-empty string from MelteMex is both the failure and its message.
			    var melteMexResult = MelteMex.StatusChangesAreValid(this.statusChangeCollection, this.selectedStatus);
			    if ( !string.IsNullOrEmpty ( melteMexResult ) )
			    {
			        result = false;
	                this.OnActionCompleted(ViewActionType.Fail, melteMexResult);
			    }
			}
			return result;
		}

		/// <summary>
		/// Provides for any action to be performed before the save call is actually made
		/// </summary>
		public override async void PreSaveAction()
		{
		    // For interfaces other than Version2, the nonconformance message is shown before
		    // saving when it is set and at least one status change is not conformed.
		    switch (ClientDataCache.UiVersion(MasApplication.Current.ApplicationIdentifier))
		    {
		        case (int)UiVersion.Version2:
		            break;
		        default:
                    if (!string.IsNullOrEmpty(NonconformanceMessage) && HasNonconformance)
                        await
                            MessageWindow.ShowAsync(NonconformanceMessage,
                                                    Application.LanguageManager.GetString("ProgressJobsNonConformanceMessageTitle"),
                                                    MessageWindowIconEnum.Information);
		            break;
		    }
		}

        #region Private Methods

        /// <summary>
        /// Finds the smallest DisplayOrder among the manifests' current statuses and returns the
        /// available status with that order. For example, current orders 30, 10 and 20 give 10.
        /// </summary>
        private JobStatus GetLowestStatus()
        {
            try
            {
                if (driverManifestCollection != null && driverManifestCollection.Count > 0)
                {
                    var currentLowest = driverManifestCollection.FirstOrDefault().CurrentStatus.DisplayOrder;
                    foreach (var manifest in driverManifestCollection)
                    {
                        if (manifest.CurrentStatus.DisplayOrder < currentLowest)
                        {
                            currentLowest = manifest.CurrentStatus.DisplayOrder;
                        }
                    }
                    // If no available status has that order, or there are no manifests, the first
                    // available status is used, which is the lowest in the ordered list.
                    var jobStatus = AvailableJobStatusCollection.Where(o => o.DisplayOrder == currentLowest).FirstOrDefault();
                    if (jobStatus == null)
                    {
                        if (this.availableJobStatusCollection != null)
                            return this.availableJobStatusCollection.FirstOrDefault();
                        return null;
                    }
                    return jobStatus;
                }
                else
                {
                    if (this.availableJobStatusCollection != null)
                        return this.availableJobStatusCollection.FirstOrDefault();
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and reported as no status, which leaves callers with a
                // null selection.
                ErrorLogger.WriteLog(ex);
                return null;
            }
        }

        #endregion
    }
}
