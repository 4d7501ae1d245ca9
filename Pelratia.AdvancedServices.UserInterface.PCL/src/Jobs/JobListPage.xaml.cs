/*
 * Shows a list of jobs bound to a JobResultModel, which OnInitialize loads asynchronously as the
 * page's data context. InitializeCompleted wires the list's pull-to-refresh to the view model's
 * Refresh command and titles the page from the model's Parameters. The view model reports back
 * through CurrentViewActionCompleted. "RefreshFinished" stops the refresh indicator, "SearchType"
 * opens a picker, "ShowJobDetails" navigates to the selected job, and "Close" pops the page.
 * Exceptions in each of these steps are logged rather than rethrown.
 */
using System;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Telerik.XamarinForms.DataControls.ListView;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobListPage : DynamicPage<JobIndexItem>
    {

        /// <summary>
        /// The as cast yields null when the binding context is unset or of another type.
        /// </summary>
        public Pelratia.AdvancedServices.ViewModels.Jobs.JobResultModel CurrentView => this.BindingContext as Pelratia.AdvancedServices.ViewModels.Jobs.JobResultModel;

		public override String DefaultTitle
        {
            get
            {
                // Starts with an empty title; InitializeCompleted replaces it with the parameters'
                // text.
                return String.Empty;
            }
        }

		protected override ContentView DefaultView
        {
            get
            {
				// Each read builds a fresh JobListView.
				return new JobListView();
            }
        }
        
		public JobListPage()
	    {
		    InitializeComponent();
	    }

        protected override void OnInitialize()
        {
            this.InitializeDataContextAsync<JobResultModel>();
        }
        
		protected override void InitializeCompleted(Object context)
        {
            base.InitializeCompleted(context);

            try
            {
                // A missing element gives null, which is handled. An element of another type makes
                // the cast throw, and that skips the title assignment below.
                var listView = (Telerik.XamarinForms.DataControls.RadListView)this.ContentView.FindByName("radListView");

                if (listView != null)
                    listView.RefreshRequested += RadListView_RefreshRequested;

                this.Title = CurrentView.Parameters.ToString();

            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

		public override void CurrentViewActionCompleted(Object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                base.CurrentViewActionCompleted(sender, e);

                switch (e.ActionType)
                {
                    case ViewActionType.Changes:
                        {
                            // Closes the pull-to-refresh begun in RadListView_RefreshRequested
                            // once the view model reports completion.
                            if (e.Message == "RefreshFinished")
                            {
                                var listView = (Telerik.XamarinForms.DataControls.RadListView)this.ContentView.FindByName("radListView");
                                if (listView != null)
                                    listView.EndRefresh(false);
                            }
                        } 
                        break;
                    case ViewActionType.Command:
                        {
                            if (e.Message == "SearchType")
                            {
                                this.GetOptions();
                            }
                            else if (e.Message == "ShowJobDetails")
                            {
                                this.ShowJobDetails();
                            }
                            else if (e.Message == "Close")
                            {
                                WindowManager.PopAsync();
                            }

                        } 
                        break;
                    default:
                        break;
                }


            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void RadListView_RefreshRequested(Object sender, PullToRefreshRequestedEventArgs e)
        {
            // If Refresh cannot execute, nothing runs here.
            if (this.CurrentView.Refresh.CanExecute(null))
                this.CurrentView.Refresh.Execute(null);
        }
        
		private void ShowJobDetails()
        {
            try
            {
                var parameters = new NameValueItemCollection();
                // A null SelectedJobIndexItem throws here, so the error is logged and no
                // navigation happens.
                parameters.Add(new NameValueItem() { Key = "SelectedJobGuid", Value = CurrentView.SelectedJobIndexItem.JobGuid });

                // The details page receives the job GUID under the key "SelectedJobGuid".
                WindowManager.PushAsync<JobDetailsPage>(parameters);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

		/// <summary>
		/// Because this is async void, exceptions after the await can only be observed by this try
		/// block.
		/// </summary>
		private async void GetOptions()
        {
            try
            {
                var viewModel = this.CurrentView;
                // The current search type is passed as the picker's preselection, and the chosen
                // value is written back to the view model.
                viewModel.SearchType = await OptionPage.GetItem<SearchType>("Select search type", this.CurrentView.SearchType);
                
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            
        }
    }
}
