/*
 * Shows the user's list of responses and opens a selected one in ResponseDisplayPage. OnInitialize
 * starts binding a ResponseListModel asynchronously. When InitializeCompleted runs, the list is
 * reloaded from the local database and a Refresh toolbar button is added that runs the model's
 * Refresh command. The model reports a selection as a Refresh action carrying the message
 * "ResponseViewInfoSelected", and CurrentViewActionCompleted turns that into navigation.
 * OnAppearing reloads from the local database so the list is current each time the page is shown.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Pelratia.Common;
using Pelratia.Common.UI;
using Pelratia.Base;
using Pelratia.AdvancedServices.Questionnaires;
using Pelratia.AdvancedServices.ViewModels.Inspections;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Core;

namespace Pelratia.AdvancedServices.UserInterface.Inspections
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ResponseListPage : DynamicPage<ResponseViewInfo>
    {
        public override string DefaultTitle => "My Checks";

        #region Properties
        public ResponseListModel CurrentView
        {
            // Null until the binding context holds a ResponseListModel, which is why callers check
            // it before use.
            get { return BindingContext as ResponseListModel; }
        }

        protected override ContentView DefaultView
        {
            get { return new DefaultViews.ResponseListPageView(); }
        }
        #endregion

        #region Construction
        public ResponseListPage()
            : base()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<ResponseListModel>();
        }
        #endregion

        #region View action handlers
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            try
            {
                // Refresh from local database
                if (CurrentView != null)
                {
                    CurrentView.ReloadFromLocalDatabase();
                }
                // The button's command reads CurrentView when tapped, not when the item is
                // created. The catch below logs any failure so it does not propagate out of
                // initialization.
                ToolbarItems.Add(new ToolbarItem()
                                 {
                                     Text = "Refresh",
                                     IconImageSource = ToolBarIconHelper.GetName("refresh",ClientDataCache.ToolbarIconThemeMode),
                                     Command = new Command(() => {CurrentView.Refresh.Execute(null);})
                                 });
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);
            try
            {
                if (e.ActionType == ViewActionType.Refresh &&
                    e.Message == "ResponseViewInfoSelected")
                {
                    // Ignores the selection while a refresh is running, so no page is pushed
                    // during a reload.
                    if (CurrentView != null && CurrentView.IsRefreshing)
                    {
                        return;
                    }

                    // Open response display page with the selected response view
                    var paramList = new NameValueItemCollection();
                    // ResponseDisplayPage receives the selected item through the parameter key
                    // BoundObject.
                    paramList.Add(new NameValueItem() { Key = "BoundObject", Value = CurrentView.SelectedResponseViewInfo });
                    WindowManager.PushAsync<ResponseDisplayPage>(paramList);
                }
            }
            catch (System.Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        #endregion

        #region Event handlers
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Refresh from local database
            if (CurrentView != null)
            {
                // Runs on every appearance, such as a return from ResponseDisplayPage. The null
                // check covers an appearance before the model is bound.
                CurrentView.ReloadFromLocalDatabase();
            }
        }
        #endregion
    }
}
