/*
 * Shows a job's status history as a list grouped by stage type. OnInitialize starts an
 * asynchronous load of a JobStatusHistoryModel. InitializeCompleted then fills the view's
 * "listViewItems" list from that model's JobStatusHistoryCollection. Later view actions are
 * handled by their message text: "SourceCollection" rebuilds the groups,
 * "JobStatusHistorySelected" opens a details page for the model's current entry, and "Close" pops
 * this page. The list is looked up by name each time, so a view without that element is left
 * unfilled without error.
 */
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class JobStatusHistoryPage : DynamicPage
    {
        #region CurrentView

        /// <summary>
        /// Returns null whenever BindingContext is not a JobStatusHistoryModel; the selection
        /// branch and BuildGroupedList read its members directly, so they rely on the context
        /// already being set.
        /// </summary>
        public JobStatusHistoryModel CurrentView
        {
            get
            {
                return BindingContext as JobStatusHistoryModel;
            }
        }

        #endregion
        #region DefaultTitle

        public override string DefaultTitle
        {
            get
            {
                return "Job Status History";
            }
        }

        #endregion

        #region Constructor

        public JobStatusHistoryPage()
        {
            InitializeComponent();
        }

        #endregion
        #region Methods

        #region Default View

        protected override ContentView DefaultView
        {
            get
            {
                // A new view instance is created on every read of this property.
                return new JobStatusHistoryView();
            }
        }

        #endregion
        #region OnInitialize

        protected override void OnInitialize()
        {
            // Only starts the load; the list is filled later in InitializeCompleted, which
            // receives the result.
            InitializeDataContextAsync<JobStatusHistoryModel>();
        }

        #endregion
        #region Initialize Completed

        protected override void InitializeCompleted(object context)
        {
            // The base call runs before the lookup below, which reads ContentView.
            base.InitializeCompleted(context);

            // Searched by name inside the content view; if nothing has that name the result is
            // null and the list is skipped.
            ListView listViewItems = ContentView.FindByName<ListView>("listViewItems");

            if (listViewItems != null)
            {
                listViewItems.ItemsSource = BuildGroupedList();
            }
        }
        #endregion
        #region CurrentViewActionCompleted

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            // The base handling runs first, before the messages below are matched.
            base.CurrentViewActionCompleted(sender, e);

            switch (e.ActionType)
            {
                case ViewActionType.Refresh:
                    {
                        // Messages are matched by exact, case-sensitive string comparison; any
                        // other message is ignored.
                        if (e.Message == "SourceCollection")
                        {
                            try
                            {
                                ListView listViewItems = ContentView.FindByName<ListView>("listViewItems");

                                if (listViewItems != null)
                                {
                                    // A fresh collection replaces ItemsSource rather than updating
                                    // the old one, so all earlier groups are dropped. Exceptions
                                    // here are logged and not rethrown.
                                    System.Collections.ObjectModel.ObservableCollection<GroupedListItem> groupedListItemCollection = BuildGroupedList();

                                    listViewItems.ItemsSource = groupedListItemCollection;
                                }
                            }
                            catch (Exception ex)
                            {
                                ErrorLogger.WriteLog(ex);
                            }
                        }
                        else if (e.Message == "JobStatusHistorySelected")
                        {
                            // Acts on the model's current JobStatusHistory, not on the event
                            // sender; when CanNavigate is false, nothing happens.
                            if (CurrentView.JobStatusHistory.CanNavigate)
                            {
                                // The details page receives the entry under the key
                                // "JobStatusHistory".
                                NameValueItemCollection parameterCollection = new NameValueItemCollection() { new NameValueItem() { Key = "JobStatusHistory", Value = CurrentView.JobStatusHistory } };

                                WindowManager.PushAsync<StatusHistoryDetailsPage>(parameterCollection);
                            }                          
                        }

                        break;
                    }
                case ViewActionType.NavigateAction:
                    {
                        if (e.Message == "Close")
                        {
                            // Removes this page from the navigation stack.
                            WindowManager.PopAsync();
                        }

                        break;
                    }
            }
        }

        #endregion
        #region BuildGroupedList

        /// <summary>
        /// Rebuilds the groups from scratch in collection order. Each entry with a non-empty
        /// StageType starts a new group, even when an earlier group has the same stage type.
        /// Entries with an empty StageType join the most recent group, or start one if there is
        /// none yet. Example: types "A", "", "B",
        /// "A" give three groups of sizes 2, 1 and 1.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<GroupedListItem> BuildGroupedList()
        {
            #region Initialize

            var groupedListItemCollection = new System.Collections.ObjectModel.ObservableCollection<GroupedListItem>();

            GroupedListItem groupedListItem = null;

            #endregion

            // If the first entry has no StageType there is no group yet, so it starts one. Any
            // exception is logged and whatever groups were built so far are returned; it does not
            // propagate.
            try
            {
                foreach(Pelratia.AdvancedServices.Jobs.JobStatusHistory jobStatusHistory in CurrentView.JobStatusHistoryCollection)
                {
                    if (!string.IsNullOrEmpty(jobStatusHistory.StageType) || groupedListItem == null)
                    {
                        // The title is the text "Stage type " plus the stage type; for example,
                        // "A" gives "Stage type A". A first entry with an empty stage type gives
                        // "Stage type " with a trailing space.
                        groupedListItem = new GroupedListItem { GroupTitle = "Stage type " + jobStatusHistory.StageType };
                        groupedListItemCollection.Add(groupedListItem);
                        // Each item copies its group's title, shows the Hyperlink value as Name,
                        // and keeps the source entry in Tag.
                        groupedListItem.Add(new ListItem { GroupTitle = groupedListItem.GroupTitle, Name = jobStatusHistory.Hyperlink, Tag = jobStatusHistory });
                    }
                    else
                    {
                        // An entry with an empty stage type is added to the group created most
                        // recently.
                        groupedListItem.Add(new ListItem { GroupTitle = groupedListItem.GroupTitle, Name = jobStatusHistory.Hyperlink, Tag = jobStatusHistory });
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // When the collection is empty, an empty collection is returned, and the list shows no
            // groups.
            return groupedListItemCollection;
        }
        #endregion

        #endregion
    }
}
