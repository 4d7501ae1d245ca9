/*
 * Backs a pre-conformance prompt step. Initialize loads the prompt text from the
 * PreConformancePromptManifests company setting, and the NegativeAction command only reports a
 * Negative notification to the view.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ViewModel;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class PreConformanceModel : BaseSaveableModel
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

        private DelegateCommand<object> negativeAction;
        /// <summary>
        /// Created on first read and reused after that, so every binding that reads it gets the
        /// same command instance.
        /// </summary>
        public System.Windows.Input.ICommand NegativeAction
        {
            get
            {
                if (negativeAction == null)
                {
                    negativeAction = new DelegateCommand<object>(this.executeNegativeAction);
                }

                return negativeAction;
            }
        }

        private void executeNegativeAction(object arg)
        {
            OnActionCompleted(ViewActionType.Notification, "Negative");
        }

        public PreConformanceModel(): base(StatusType.PreConformance)
        {
           
        }

        public override void Initialize()
        {
            base.Initialize();

            // Runs after base initialization; the empty string is the default value passed to the
            // setting lookup.
            PromptLabel = ClientDataCache.GetCompanySettingToType("PreConformancePromptManifests", "");
        }
    }
}
