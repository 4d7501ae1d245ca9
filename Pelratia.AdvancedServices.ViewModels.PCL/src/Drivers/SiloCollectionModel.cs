/*
 * View model for recording silo collections against the driver's manifests. Initialize seeds one
 * SiloInformation row, and the AddSilo command appends more. Each row is numbered from the current
 * row count and tied to the job and stage of the first manifest. Validate requires every row to
 * pass its own check and at least one row to have a silo reference. PreSaveAction then groups the
 * referenced rows by job into wrappers and passes them, together with the manifest collection, to
 * AddSiloInformationWrapper.
 */
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Manifest = Pelratia.AdvancedServices.Drivers.Manifest;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using static Pelratia.AdvancedServices.Core.Application;
    public class SiloCollectionModel : BaseSaveableModel
    {
        #region READ ONLY PROPERTIES

        #endregion READ ONLY PROPERTIES

        #region VIEW REFLECTED PROPERTIES

        /// <summary>
        /// The collection is created empty, so Initialize and AddSilo can add to it without a null
        /// check. Validate and the wrapper builder both read it.
        /// </summary>
        private SuspendableObservableCollection<SiloInformation> sourceCollection = new SuspendableObservableCollection<SiloInformation>();

        /// <summary>
        /// Gets or sets the SourceCollection value.
        /// Source collection value that is binded to the view.
        /// Contains collected silo information
        /// </summary>
        /// <value>The SourceCollection value.</value>
        public SuspendableObservableCollection<SiloInformation> SourceCollection
        {
            get
            {
                return this.sourceCollection;
            }
            set
            {
                // The collection is replaced and the change announced only when OnPropertyChanging
                // returns true.
                if (this.OnPropertyChanging(this.sourceCollection, value))
                {
                    this.sourceCollection = value;
                    OnPropertyChanged("SourceCollection");
                }
            }
        }

        public string JobNumber
        {
            get
            {
                // If the manifest collection is missing or empty, the job number is shown as an
                // empty string instead of failing.
                if (this.driverManifestCollection == null || this.driverManifestCollection.Count == 0)
                    return "";

                // Only the first manifest's summary is shown, even when several manifests are
                // loaded.
                return this.driverManifestCollection.FirstOrDefault().JobAndStageSummary;
            }
        }

        public override int RequestedItemHeight
        {
            get
            {
                // Requests a fixed item height of 315, however many silos are listed.
                return 315;
            }
        }

        #endregion VIEW REFLECTED PROPERTIES

        #region CONSTRUCTORS

        public SiloCollectionModel() : base(StatusType.SiloCollection)
        {
        }

        #endregion CONSTRUCTORS

        #region COMMANDS

        private DelegateCommand<object> addSilo;

        public System.Windows.Input.ICommand AddSilo
        {
            get
            {
                if (this.addSilo == null)
                {
                    this.addSilo = new DelegateCommand<object>(this.executeAddSilo);
                }
                return this.addSilo;
            }
        }

        private void executeAddSilo(object arg)
        {
            // Appends a new row. With two rows already present, the new row is named "Silo 3".
            this.sourceCollection.Add(this.GenerateNewSiloInformation());
        }

        #endregion COMMANDS

        #region PRIVATE / PROTECTED METHODS

        public override void Initialize()
        {
            base.Initialize();

            // Seeds one row, which is "Silo 1" when the collection starts empty, then asks the
            // view to refresh so the row appears.
            this.sourceCollection.Add(this.GenerateNewSiloInformation());
            OnActionCompleted(ViewActionType.Refresh);
        }

        public override bool Validate()
        {
            bool valid = true;

            // Every row is checked, including blank ones. The loop stops at the first failing row
            // and reports its lower-cased silo number, for example "Incomplete silo information
            // for silo 2".
            foreach (SiloInformation si in this.sourceCollection)
            {
                valid = si.ValidateObject();
                if (!valid)
                {
                    OnActionCompleted(ViewActionType.Error, string.Format("Incomplete silo information for {0}", si.SiloNumber.ToLower()));
                    break;
                }
            }

            // Holds the first row with a non-empty silo reference, or null when no row has one.
            SiloInformation trailerNumber = this.sourceCollection.Where(o => !string.IsNullOrEmpty(o.SiloReference)).FirstOrDefault();

            // This error is raised only when every row check passed, so each attempt reports at
            // most one message.
            if (valid && trailerNumber == null)
            {
                valid = false;
                OnActionCompleted(ViewActionType.Error, "Must complete information for at least one silo");
            }

            return valid;
        }

        public override void Save()
        {
            base.Save();
        }

        public override void PreSaveAction()
        {
            // Builds the grouped wrappers from the current rows and passes them, with the
            // manifests, to the inherited AddSiloInformationWrapper.
            this.AddSiloInformationWrapper(this.GenerateSiloInformationWrapper(), this.driverManifestCollection);
        }

        #endregion PRIVATE / PROTECTED METHODS

        #region PUBLIC METHODS

        /// <summary>
        /// Groups rows that have a silo reference into one wrapper per JobGuid, in first-seen
        /// order; rows without a reference are left out. For example, rows A (job 1), B (job 2) and
        /// C (job 1) give two wrappers: job 1 holding A and C, and job 2 holding B.
        /// </summary>
        private IList<SiloInformationWrapper> GenerateSiloInformationWrapper()
        {
            List<SiloInformationWrapper> siloInformationWrapper = new List<SiloInformationWrapper>();

            foreach (SiloInformation si in this.sourceCollection)
            {
                if (!string.IsNullOrEmpty(si.SiloReference))
                {
                    // Searches the wrappers built so far; a miss means this is the first row seen
                    // for its job.
                    SiloInformationWrapper siWrapper = siloInformationWrapper.Where(o => o.JobGuid == si.JobGuid).FirstOrDefault();

                    if (siWrapper == null)
                    {
                        // CompanyId, StageGuid and the creation time come from the first row seen
                        // for this job. Later rows for the same job are only appended to its list.
                        siWrapper = new SiloInformationWrapper()
                        {
                            CompanyId = si.CompanyId,
                            JobGuid = si.JobGuid,
                            StageGuid = si.StageGuid,
                            DateTimeCreated = DateTime.Now,
                        };

                        siWrapper.CollectedSiloInformation.Add(si);
                        siloInformationWrapper.Add(siWrapper);
                    }
                    else
                    {
                        siWrapper.CollectedSiloInformation.Add(si);
                    }
                }
            }

            return siloInformationWrapper;
        }

        #endregion PUBLIC METHODS

        #region SELECTABLE COLLECTIONS

        #endregion SELECTABLE COLLECTIONS

        #region PRIVATE METHODS

        private SiloInformation GenerateNewSiloInformation()
        {
            // Expects at least one manifest, since the first one is used directly. Rows created
            // here all carry that manifest's JobId and StageId, so unless those values are changed
            // they all end up in one wrapper.
            Manifest manifest = this.driverManifestCollection.FirstOrDefault();
            return new SiloInformation()
            {
                CompanyId = Core.Application.CompanyId,
                SiloNumber = string.Format("Silo {0}", this.sourceCollection.Count + 1),
                JobGuid = manifest.JobId,
                StageGuid = manifest.StageId,
            };
        }

        #endregion PRIVATE METHODS
    }
}
