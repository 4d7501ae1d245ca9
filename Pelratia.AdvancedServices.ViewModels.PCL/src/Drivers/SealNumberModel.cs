/*
 * View model for entering seal numbers. It holds one SealNumberObject that the view binds to. When
 * the finish command runs, it checks that object and reports either a LanguageManager error
 * message or a Finish action through OnActionCompleted. JobNumbers and the length checks in
 * Validate read members of the selected object directly.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using System;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    using static Pelratia.AdvancedServices.Core.Application;
    using static Pelratia.AdvancedServices.CompanyLogic.TorroNia;
    public class SealNumberModel : BaseSaveableModel
    {
        #region READ ONLY PROPERTIES

        #endregion READ ONLY PROPERTIES

        #region VIEW REFLECTED PROPERTIES

        private SealNumberObject selectedSealNumberObject;

        public SealNumberObject SelectedSealNumberObject
        {
            get
            {
                return this.selectedSealNumberObject;
            }
            set
            {
                this.selectedSealNumberObject = value;
                OnPropertyChanged("SelectedSealNumberObject");
            }
        }

        public override string JobNumbers
        {
            get
            {
                // The job summary comes from the selected seal object rather than from the
                // manifest collection, so it follows whichever object is currently set.
                return this.SelectedSealNumberObject.ManifestJobAndStageSummary;
            }
        }

        #endregion VIEW REFLECTED PROPERTIES

        #region CONSTRUCTORS

        public SealNumberModel() : base(StatusType.SealNumbers)
        {
        }

        #endregion CONSTRUCTORS

        #region COMMANDS

        #endregion COMMANDS

        #region PRIVATE / PROTECTED METHODS

        public override void Initialize()
        {
            try
            {
                base.Initialize();
            }
            catch (Exception ex)
            {
                // Exceptions from base initialization are logged and not rethrown, so Initialize
                // returns normally even if the base setup fails part way.
                ErrorLogger.WriteLog(ex);
            }
        }

        public override bool Validate()
        {
            bool valid = true;

            // The checks run in order and return at the first failure, so each attempt reports at
            // most one error message.
            if (!this.selectedSealNumberObject.HasValue())
            {
                OnActionCompleted(ViewActionType.Error, LanguageManager.GetString("SealNumbersMissingDetails"));
                return false;
            }

            // The limit applies to the text form of SealNumber: text of eight characters passes,
            // and nine characters fails.
            if (this.selectedSealNumberObject.SealNumber.ToString().Length > 8)
            {
                OnActionCompleted(ViewActionType.Error, LanguageManager.GetString("SealNumbersOriginalSealTooLong"));
                return false;
            }

            // A ListOfSeals length of 255 passes, and 256 fails.
            if (this.selectedSealNumberObject.ListOfSeals.Length > 255)
            {
                OnActionCompleted(ViewActionType.Error, LanguageManager.GetString("SealNumbersListOfSealsTooLong"));
                return false;
            }

            // Reached only when all three checks have passed.
            return valid;
        }

        #endregion PRIVATE / PROTECTED METHODS

        #region PUBLIC METHODS

        protected override void executeFinish(object arg)
        {
            // Finish is reported only after Validate passes. If it fails, Validate has already
            // raised the error action, so nothing more happens here.
            if (Validate())
            {
                OnActionCompleted(ViewActionType.Finish, "Finish");
            }
        }

        #endregion PUBLIC METHODS
    }
}
