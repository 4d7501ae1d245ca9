/*
 * Lists the questionnaire responses recorded against one manifest for one questionnaire
 * definition. The caller sets Manifest and Definition. Fetch or RefreshCollection then replaces
 * OriginalCollection with the responses looked up by the definition code and the manifest's job
 * and stage ids, and sets the empty-list label. Finish only asks the view to navigate away.
 */
using Pelratia.AdvancedServices.Core;
using System;
using Application = Pelratia.AdvancedServices.Core.Application;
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

namespace Pelratia.AdvancedServices.ViewModels.Drivers
{
    public class AdHocQuestionnaireModel : BaseListView<Response>
    {
        private object refreshLock = new object();
        /// <summary>
        /// Starts as a new Manifest rather than null, unlike definition.
        /// </summary>
        private Manifest manifest = new Manifest();

        /// <summary>
        /// Has no default. UpdateCollection reads its Code, so fetching before it is set throws
        /// inside the try; the error is logged after the list has already been cleared.
        /// </summary>
        private Definition definition;

        private bool isNoResponsesLabelVisible;

        /// <summary>
        /// Read from the language manager once, when the model is constructed.
        /// </summary>
        private string noResponsesMessage = Application.LanguageManager.GetString("AdHocQuestionnaireNoResponses");

        public Manifest Manifest
        {
            get { return manifest; }
            set
            {
                manifest = value;
                OnPropertyChanged("Manifest");
            }
        }

        public Definition Definition
        {
            get { return definition; }
            set
            {
                definition = value;
                OnPropertyChanged("Definition");
            }
        }

        public bool IsNoResponsesLabelVisible
        {
            get { return isNoResponsesLabelVisible; }
            set
            {
                isNoResponsesLabelVisible = value;
                OnPropertyChanged("IsNoResponsesLabelVisible");
            }
        }

        public string NoResponsesMessage
        {
            get { return noResponsesMessage; }
            set
            {
                noResponsesMessage = value;
                OnPropertyChanged("NoResponsesMessage");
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

        public override void Initialize()
        {
            base.Initialize();
        }

        public override void Fetch()
        {
            UpdateCollection();

            WindowManager.HideWaitDialog();

            IsRefreshing = false;
        }

        /// <summary>
        /// Shows the wait dialog, then rebuilds on a background task on Android (returning before
        /// it ends) or inline elsewhere, and hides the dialog on every path. Unlike the
        /// planning-steps list, it has no vehicle check.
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
        /// Clears, refills and refilters under refreshLock. Failures are only logged here; hiding
        /// the wait dialog is left to the callers, which each do it afterwards.
        /// </summary>
        private void UpdateCollection()
        {
            lock (refreshLock)
            {
                try
                {
                    base.OriginalCollection.Clear();

                    base.OriginalCollection.AddRange(ResponseCollection.FillBySubjectGuids(definition.Code, manifest.JobId, manifest.StageId));

                    base.FilterSourceCollection();

                    // Decided from the unfiltered list, so the label means no responses exist, not
                    // that a filter hid them all.
                    if (base.OriginalCollection.Count > 0)
                    {
                        IsNoResponsesLabelVisible = false;
                    }
                    else
                    {
                        IsNoResponsesLabelVisible = true;
                    }
                }
                catch (Exception error)
                {
                    ErrorLogger.WriteLog(error);
                }
            }
        }

        /// <summary>
        /// Keeps responses whose InspectionEndTime, formatted by ToString, equals the filter string
        /// exactly, so the filter must match the whole formatted value. On an exception the current
        /// SourceCollection is returned.
        /// </summary>
        public override IEnumerable<Response> FilterCollection()
        {
            try
            {
                return base.OriginalCollection.Where(o => o.InspectionEndTime.ToString() == base.FilterString);
            }
            catch (Exception error)
            {
                ErrorLogger.WriteLog(error);

                return base.SourceCollection;
            }
        }
    }
}
