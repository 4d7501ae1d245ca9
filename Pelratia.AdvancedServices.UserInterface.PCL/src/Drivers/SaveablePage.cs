/*
 * Two generic base pages bind a saveable model as CurrentView, load it through
 * InitializeDataContextAsync<M> and handle navigation actions raised by that model. For the
 * message "CompletedPage" they go to the next screen as JobCompleted, and for "Finish" they go to
 * the next screen. Any other message except "Close" is shown in a message window, and when the
 * window returns true the page navigates back. The single-model variant accepts three page types
 * to return to and checks for pending manifests after every navigation action. The list variant
 * returns only to ManifestItemsForLoadPage and skips that check.
 */
using System.Collections.Generic;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Pelratia.Base.ViewModel;
using Pelratia.Base.ObjectModel;
using Pelratia.Common.UI;
using System.Runtime.CompilerServices;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    public class SaveablePage<M> : DynamicPage where M : BaseSaveableModel
    {
        /// <summary>
        /// Null whenever BindingContext is not an M.
        /// </summary>
        public M CurrentView => BindingContext as M;

        public override string DefaultTitle
        {
            get
            {
                return DriverSettings.Current.VehiclesSummary;
            }
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<M>();
        }

        /// <summary>
        /// async void, so the try here catches failures that happen after the awaited message
        /// window, because no caller can observe them.
        /// </summary>
        public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);
                if (e.ActionType == ViewActionType.Navigation)
                {
                    if (e.Message == "CompletedPage")
                        PageNavigationHelper.NavigateToNextScreen(CurrentView, StatusType.JobCompleted);
                    else if (e.Message == "Finish")
                        Finish();
                    else if (e.Message != "Close" && await MessageWindow.ShowAsync(e.Message, "Completed", MessageWindowIconEnum.Information))
                        NavigateBackToPageAsync(new List<System.Type> { typeof(ManifestItemsForLoadPage), typeof(ActivityBasedPlanningStepsPage), typeof(ListMyLoadPage) });

                    // Runs for every navigation message, including "Close" and after Finish.
                    ShowMessageIfManifestsArePending();
                }
            }
            catch(System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public void Finish()
        {
            Finish(null);
        }

        /// <summary>
        /// extraLogicOnNextPage is handed to the navigation helper unchanged and is null when the
        /// parameterless overload is used.
        /// </summary>
        public void Finish(System.Action<BasicPage> extraLogicOnNextPage)
        {            
            PageNavigationHelper.NavigateToNextScreen(CurrentView, extraLogicOnNextPage);
        }

        protected void ShowMessageIfManifestsArePending()
        {
            SaveablePageHelper.ShowMessageIfManifestsArePending(CurrentView);
        }
    }

    public class SaveablePage<M, T> : DynamicPage<T> where M : BaseSaveableListModel<T> where T : BaseObject
    {
        public M CurrentView => BindingContext as M;

        public override string DefaultTitle
        {
            get
            {
                return DriverSettings.Current.VehiclesSummary;
            }
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<M>();
        }

        /// <summary>
        /// Same message handling as the single-model page, but with no pending-manifest check
        /// afterwards.
        /// </summary>
        public override async void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);
                if (e.ActionType == ViewActionType.Navigation)
                {
                    if (e.Message == "CompletedPage")
                        PageNavigationHelper.NavigateToNextScreen(CurrentView, StatusType.JobCompleted);
                    else if (e.Message == "Finish")
                        Finish();
                    else if (e.Message != "Close" && await MessageWindow.ShowAsync(e.Message, "Completed", MessageWindowIconEnum.Information))
                        NavigateBackToPage(typeof(ManifestItemsForLoadPage));
                }
            }
            catch(System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public void Finish()
        {
            Finish(null);
        }

        public void Finish(System.Action<BasicPage> extraLogicOnNextPage)
        {
            PageNavigationHelper.NavigateToNextScreen(CurrentView, extraLogicOnNextPage);
        }

        protected void ShowMessageIfManifestsArePending()
        {
            SaveablePageHelper.ShowMessageIfManifestsArePending(CurrentView);
        }
    }
}
