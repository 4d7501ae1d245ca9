/*
 * Backs a pre-documents prompt step. Initialize loads the prompt text from the
 * PreDocumentsPromptManifests company setting. PositiveAction reports a Positive notification to
 * the view, and changing the selected status also re-announces HasAdditionalData.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class PreDocumentModel : BaseSaveableModel
    {
        private string promptLabel;

        public string PromptLabel
        {
            get
            {
                return promptLabel;
            }

            set
            {
                promptLabel = value;

                OnPropertyChanged("PromptLabel");
            }
        }

        //Used to check the checkbox if documents are placed
        public override JobStatus SelectedStatus
        {
            get
            {
                return selectedStatus;
            }

            // Assigns and notifies even when the value is unchanged. It also raises
            // HasAdditionalData, so bound views re-read that property whenever the status changes.
            set
            {
                selectedStatus = value;

                OnPropertyChanged("SelectedStatus");

                OnPropertyChanged("HasAdditionalData");
            }
        }

        private DelegateCommand<object> positiveAction;
        /// <summary>
        /// Created on first read and reused after that, so bindings share one command instance.
        /// </summary>
        public System.Windows.Input.ICommand PositiveAction
        {
            get
            {
                if (positiveAction == null)
                {
                    positiveAction = new DelegateCommand<object>(this.executePositiveAction);
                }

                return positiveAction;
            }
        }

        private void executePositiveAction(object arg)
        {
            // Only reports the notification; the view decides what Positive means.
            OnActionCompleted(ViewActionType.Notification, "Positive");
        }

        public PreDocumentModel(): base(StatusType.PreDocuments)
        {
            
        }

        public override void Initialize()
        {
            base.Initialize();

            // Runs after base initialization; the empty string is the default value passed to the
            // setting lookup.
            PromptLabel = ClientDataCache.GetCompanySettingToType("PreDocumentsPromptManifests", "");
        }
    }
}
