/*
 * Shows a timesheet's details to the current user, with the user name as the page title and a new
 * RecordTimesheetDetailsView as the content. OnInitialize asks for a RecordTimesheetDetailsModel
 * data context. Once InitializeCompleted runs, it picks the list's item template from the
 * timesheet status, so an approved timesheet is shown with a read-only template. A Default view
 * action with the message "Close" pops the page. Both callbacks log exceptions instead of letting
 * them escape.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.HumanResources;
using Pelratia.AdvancedServices.ViewModels.HumanResources;
using Pelratia.AdvancedServices.UserInterface.HumanResources.DefaultViews;
using Pelratia.Common;
using Pelratia.Common.UI;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls;
using Application = Pelratia.AdvancedServices.Core.Application;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RecordTimesheetDetailsPage
    {
        /// <summary>
        /// Null whenever the binding context is not a RecordTimesheetDetailsModel, including before
        /// the data context has been set.
        /// </summary>
        public RecordTimesheetDetailsModel CurrentView
        {
            get
            {
                return BindingContext as RecordTimesheetDetailsModel;
            }
        }
        public override string DefaultTitle
        {
            get
            {
                return Application.UserName;
            }
        }
        /// <summary>
        /// Each read builds a new view instance.
        /// </summary>
        protected override ContentView DefaultView
        {
            get
            {
                return new RecordTimesheetDetailsView();
            }
        }
        public RecordTimesheetDetailsPage()
        {
            InitializeComponent();
        }
        protected override void OnInitialize()
        {
            InitializeDataContextAsync<RecordTimesheetDetailsModel>();
        }
        protected override void InitializeCompleted(object context)
        {
            // The base handling runs first, so the model and content are in place before the
            // template is chosen.
            base.InitializeCompleted(context);
            try
            {
                RadListView radListView = ContentView.FindByName<RadListView>("radListView");
                // With no timesheet loaded, the item template from XAML is left as it is.
                if (radListView != null && ContentView != null && CurrentView != null && CurrentView.Timesheet != null)
                {
                    TimesheetStatus status = (CurrentView != null && CurrentView.Timesheet != null) ? CurrentView.Timesheet.Status : TimesheetStatus.Unknown;
                    // Only Approved gets the read-only template; every other status, Unknown
                    // included, gets the editable "jobTemplate". A missing resource key throws and
                    // is only logged, and a resource that is not a DataTemplate makes the template
                    // null.
                    if (status == TimesheetStatus.Approved)
                        radListView.ItemTemplate = ContentView.Resources["readOnlyJobTemplate"] as DataTemplate;
                    else
                        radListView.ItemTemplate = ContentView.Resources["jobTemplate"] as DataTemplate;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            try
            {
                // Any other action type or message needs nothing more here beyond the base
                // handling.
                if (e.ActionType == ViewActionType.Default && e.Message == "Close")
                {
                    WindowManager.PopAsync();
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
