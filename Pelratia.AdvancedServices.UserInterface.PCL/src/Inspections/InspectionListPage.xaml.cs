/*
 * Lists inspection definitions and starts a new inspection when the view model reports that one
 * was picked. OnInitialize binds the page to an InspectionListModel and adds a Refresh toolbar
 * button. InitializeCompleted then subscribes to the model's property changes so the wait dialog
 * follows IsRefreshing. A selection arriving through CurrentViewActionCompleted goes to
 * NavigateToNewCheck, which clones the definition and resolves its workflow mode on a background
 * task. It then returns to the dispatcher to push InspectionRangePage, while a canOpenNew flag,
 * reset by a three-second timer, blocks repeated launches.
 */
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Pelratia.AdvancedServices.UserInterface.Inspections.DefaultViews;
using Pelratia.AdvancedServices.Questionnaires;
using System;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Threading.Tasks;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InspectionListPage : DynamicPage
    {
        public InspectionListModel CurrentView
        {
            get
            {
                // Null whenever the binding context is not an InspectionListModel, including
                // before the data context has been set.
                return BindingContext as InspectionListModel;
            }
        }

        public override string DefaultTitle
        {
            get { return "New Check"; }
        }

        protected override ContentView DefaultView
        {
            get { return new InspectionListPageView(); }
        }

        public InspectionListPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            try
            {
                // The data context is set up asynchronously, so the Refresh command below uses a
                // null-conditional call in case it runs before CurrentView exists.
                InitializeDataContextAsync<InspectionListModel>();

                //refresh button
                ToolbarItems.Add(new ToolbarItem()
                {
                    Text = "Refresh",
                    IconImageSource = Common.UI.ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                    Command = new Command(() => { CurrentView?.Refresh.Execute(null); })
                });
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);

                // Removing before adding keeps a single subscription if InitializeCompleted runs
                // more than once, so each change toggles the wait dialog only once.
                CurrentView.PropertyChanged -= CurrentView_PropertyChanged;
                CurrentView.PropertyChanged += CurrentView_PropertyChanged;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);

                // Only View actions carrying the message "DefinitionSelected" start a new check;
                // every other action gets only the base handling.
                if (e.ActionType == ViewActionType.View && e.Message == "DefinitionSelected")
                    NavigateToNewCheck(CurrentView.SelectedDefinition);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// False for three seconds after a launch begins; it is reset by the timer alone, not by
        /// whether the launch succeeded.
        /// </summary>
        private bool canOpenNew = true;
        private void CurrentView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // Other property changes on the model are ignored here.
                if (e.PropertyName == "IsRefreshing")
                {
                    if (CurrentView.IsRefreshing)
                        WindowManager.ShowWaitDialog();
                    else
                        WindowManager.HideWaitDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void NavigateToNewCheck(Definition definition)
        {
            try
            {
                // While a refresh is running the selection is dropped, not queued for later.
                if (CurrentView != null && CurrentView.IsRefreshing)
                    return;

                if (canOpenNew)
                {
                    WindowManager.ShowWaitDialog();
                    // The callback returns false, so the timer fires once. For example, a second
                    // selection one second after the first is ignored, while one made after three
                    // seconds is accepted.
                    Device.StartTimer(new TimeSpan(0, 0, 3), new Func<Boolean>(() => { canOpenNew = true; return false; }));
                    canOpenNew = false;
                    // Cloning and resolving the workflow mode run off the UI thread, covered by
                    // the wait dialog shown above.
                    Task.Run(() => 
                    {
                        InspectionDataWrapper inspectionData;
                        InspectionWorkflowMode workflowToUse;
                        try
                        {
                            inspectionData = new InspectionDataWrapper();
                            inspectionData.CurrentDefinition = CurrentView.CloneDefinition(definition);
                            workflowToUse = CurrentView.GetInspectionWorkflowMode(inspectionData.CurrentDefinition);
                        }
                        catch (Exception ex)
                        {
                            // The wait dialog is closed on this path, but canOpenNew stays false
                            // until the timer resets it.
                            ErrorLogger.WriteLog(ex);
                            WindowManager.ShowToast("Unable to start this inspection.", Common.UI.ToastLength.Long);
                            WindowManager.HideWaitDialog();
                            return;
                        }

                        // The workflow check and the navigation are marshalled back through the
                        // dispatcher so that they run as UI work.
                        CurrentDispatcher.BeginInvoke(new Action(() => { try
                        {
                            // A None mode means no workflow can be chosen, so the cloned
                            // definition and its wrapper are disposed here because nothing else
                            // takes ownership of them.
                            if (workflowToUse == InspectionWorkflowMode.None)
                            {
                                inspectionData.CurrentDefinition.Dispose();
                                inspectionData.Dispose();
                                WindowManager.ShowToast("Unable to start this inspection, type is undefined.", Common.UI.ToastLength.Long);
                                WindowManager.HideWaitDialog();
                            }
                            else
                            {
                                // Register first step.
                                inspectionData.RegisterWorkflowStep();
                                
                                // The next page receives the mode and the wrapper under these two
                                // keys, so a renamed key must match wherever the parameters are
                                // read.
                                NameValueItemCollection parameters = new NameValueItemCollection();
                                parameters.Add(new NameValueItem() { Key = "WorkflowMode", Value = workflowToUse });
                                parameters.Add(new NameValueItem() { Key = "InspectionData", Value = inspectionData });
                                WindowManager.PushAsync<InspectionRangePage>(parameters);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Failures inside the dispatched work are only logged; no toast is
                            // shown for them.
                            ErrorLogger.WriteLog(ex);
                        }}));
                    });
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

    }
}
