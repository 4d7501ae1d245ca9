/*
 * Shows the ad hoc questionnaire definitions the caller supplies in AdHocQuesitonnaires, for use
 * with the current manifest. Initialize sets the title and the no-results message; in the manifest
 * hub application the title comes from a company setting. Fetch and RefreshCollection copy the
 * supplied list into OriginalCollection under refreshLock, refilter it and set the empty label.
 * Nothing is loaded from storage here.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.Drivers;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class AdHocQuestionnaireSelectionModel : BaseListView<Definition>
    {
        private object refreshLock = new object();
        private Manifest manifest = new Manifest();

        /// <summary>
        /// Filled by the caller through AdHocQuesitonnaires and copied on each refresh, so later
        /// changes to the list appear only after the next refresh.
        /// </summary>
        private List<Definition> adHocQuestionnaires;

        /// <summary>
        /// Stays empty outside the manifest hub application, because Initialize assigns it only
        /// there.
        /// </summary>
        private string questionnaireTitleText = "";

        private bool isNoQuestionnairesLabelVisible;

        private string noQuestionnairesMessage = "";

        public Manifest Manifest
        {
            get { return manifest; }
            set
            {
                manifest = value;
                OnPropertyChanged("Manifest");
            }
        }

        public List<Definition> AdHocQuesitonnaires
        {
            get { return adHocQuestionnaires; }
            set
            {
                adHocQuestionnaires = value;
                OnPropertyChanged("AdHocQuesitonnaires");
            }
        }

        public bool IsNoQuestionnairesLabelVisible
        {
            get { return isNoQuestionnairesLabelVisible; }
            set
            {
                isNoQuestionnairesLabelVisible = value;
                OnPropertyChanged("IsNoQuestionnairesLabelVisible");
            }
        }

        public string QuestionnaireTitleText
        {
            get { return questionnaireTitleText; }
            set
            {
                questionnaireTitleText = value;
                OnPropertyChanged("QuestionnaireTitleText");
            }
        }

        public string NoQuestionnairesMessage
        {
            get { return noQuestionnairesMessage; }
            set
            {
                noQuestionnairesMessage = value;
                OnPropertyChanged("NoQuestionnairesMessage");
            }
        }

        public ICommand Finish
        {
            get
            {
                if (finish == null)
                {
                    finish = new DelegateCommand<object>(executeFinish);
                }

                return finish;
            }
        }
        private DelegateCommand<object> finish;

        private void executeFinish(object arg)
        {
            OnActionCompleted(ViewActionType.Navigate, "Finish");
        }

        /// <summary>
        /// In the manifest hub app the title comes from the company setting
        /// ProofQuestionnaireTitleTextManifests, falling back to the language string for the
        /// default questionnaire name, and the no-matching message is built from that title. Other
        /// apps leave the title empty and format the message with the default name directly.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();

            if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
            {
                QuestionnaireTitleText = ClientDataCache.GetCompanySettingToType<string>("ProofQuestionnaireTitleTextManifests", Application.LanguageManager.GetString("AdHocQuestionnaireDefaultQuestionnaireName"));

                // Uses the field the property has just set, so the message and the title agree.
                NoQuestionnairesMessage = string.Format(Application.LanguageManager.GetString("AdHocQuestionnaireNoMatching"), questionnaireTitleText);
            }
            else
            {
                NoQuestionnairesMessage = string.Format(Application.LanguageManager.GetString("AdHocQuestionnaireNoMatching"), Application.LanguageManager.GetString("AdHocQuestionnaireDefaultQuestionnaireName"));
            }
        }

        public override void Fetch()
        {
            UpdateCollection();

            WindowManager.HideWaitDialog();

            IsRefreshing = false;
        }

        /// <summary>
        /// Refreshes on a background task on Android and inline elsewhere, and hides the wait
        /// dialog on every path, including failures.
        /// </summary>
        public void RefreshCollection()
        {
            lock (refreshLock)
            {
                try
                {
                    WindowManager.ShowWaitDialog();

                    if (Device.RuntimePlatform == Device.Android)
                    {
                        Task.Factory.StartNew(() =>
                        {
                            try
                            {
                                UpdateCollection();
                                WindowManager.HideWaitDialog();
                            }
                            catch (Exception error)
                            {
                                ErrorLogger.WriteLog(error);

                                WindowManager.HideWaitDialog();
                            }
                        });
                    }
                    else
                    {
                        UpdateCollection();

                        WindowManager.HideWaitDialog();
                    }
                }
                catch (Exception error)
                {
                    ErrorLogger.WriteLog(error);

                    WindowManager.HideWaitDialog();
                }
            }
        }

        /// <summary>
        /// Has no try block of its own. An exception reaches RefreshCollection's catch or the
        /// task's catch and is logged there, but when called from Fetch it propagates to Fetch's
        /// caller.
        /// </summary>
        private void UpdateCollection()
        {
            lock (refreshLock)
            {
                base.OriginalCollection.Clear();

                // Copies the current contents of the supplied list; the model has no other source
                // of definitions.
                base.OriginalCollection.AddRange(AdHocQuesitonnaires);

                base.FilterSourceCollection();

                // Decided from the unfiltered list, so the label shows only when no definitions
                // were supplied.
                if (base.OriginalCollection.Count > 0)
                {
                    IsNoQuestionnairesLabelVisible = false;
                }
                else
                {
                    IsNoQuestionnairesLabelVisible = true;
                }
            }
        }

        /// <summary>
        /// Keeps definitions whose Description equals the filter string exactly, including case. If
        /// the query throws, the error is logged and the current SourceCollection is returned.
        /// </summary>
        public override IEnumerable<Definition> FilterCollection()
        {
            try
            {
                return base.OriginalCollection.Where(o => o.Description == base.FilterString);
            }
            catch (Exception error)
            {
                ErrorLogger.WriteLog(error);

                return base.SourceCollection;
            }
        }
    }
}
