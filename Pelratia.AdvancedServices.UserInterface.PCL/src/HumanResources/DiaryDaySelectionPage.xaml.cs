/*
 * Shows a single diary day and lets the user refresh it or move on to timesheet, leave or expense
 * pages for that date. OnInitialize starts building the DiaryDaySelectionModel in the background.
 * When that finishes, InitializeCompleted adds a refresh toolbar button bound to the model's
 * Refresh command. The model's ChangeView actions are mapped by message to navigation: "Close"
 * leaves the page, and each of the other three pushes a page with the model's SelectedDate. Every
 * time the page appears, a background task waits one second and then asks the model to refresh its
 * summary.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class DiaryDaySelectionPage : DynamicPage
   {
      #region Public Properties

      /// <summary>
      /// Null until the data context has been created, because the cast gives null for any other
      /// BindingContext.
      /// </summary>
      public ViewModels.HumanResources.DiaryDaySelectionModel CurrentView
      {
         get
         {
            return BindingContext as ViewModels.HumanResources.DiaryDaySelectionModel;
         }
      }

      #endregion

      #region Public Property Overrides

      public override string DefaultTitle
      {
         get
         {
            return Core.Application.UserName;
         }
      }

      protected override ContentView DefaultView
      {
         get
         {
            return new DefaultViews.DiaryDaySelectionView();
         }
      }

      #endregion

      #region Constructors

      public DiaryDaySelectionPage()
      {
         DisableContextCaching();

         InitializeComponent();
      }

      #endregion

      #region Protected Virtuals

      protected override void OnInitialize()
      {
         InitializeDataContextAsync<ViewModels.HumanResources.DiaryDaySelectionModel>();
      }

      protected override void InitializeCompleted(object context)
      {
         base.InitializeCompleted(context);

         try
         {
            // Clearing first stops a repeated initialization from adding a second refresh button.
            ToolbarItems.Clear();

            ToolbarItems.Add(new ToolbarItem()
            {
               Text = Core.Application.LanguageManager.GetString("DiaryDaySelectionRefresh"),
               IconImageSource = Common.UI.ToolBarIconHelper.GetName("refresh", Core.ClientDataCache.ToolbarIconThemeMode),
               Command = CurrentView.Refresh
            });
         }
         catch (Exception ex)
         {
            // Failures are logged instead of rethrown, for example reading Refresh while
            // CurrentView is still null.
            Base.ErrorLogger.WriteLog(ex);
         }
      }

      public override void CurrentViewActionCompleted(object sender, Base.ViewModel.ViewActionCompletedEventArgs e)
      {
         base.CurrentViewActionCompleted(sender, e);

         if (e.ActionType == Base.ViewModel.ViewActionType.ChangeView)
         {
            switch (e.Message)
            {
               case "Close":
                  // When this page is the only one on the navigation stack there is nothing to pop
                  // back to, so the menu is opened instead.
                  if (Common.UI.WindowManager.navigationPage.Navigation.NavigationStack.Count == 1)
                     Common.UI.WindowManager.OpenMenu();
                  else
                     Common.UI.WindowManager.PopAsync();
                  break;

               case "Timesheet":
                  // The target page receives the day as a name/value parameter keyed
                  // "SelectedDateTime". All three destinations use this same key.
                  Base.ObjectModel.NameValueItemCollection parms = new Base.ObjectModel.NameValueItemCollection();
                  parms.Add(new Base.ObjectModel.NameValueItem() { Key = "SelectedDateTime", Value = CurrentView.SelectedDate });

                  Common.UI.WindowManager.PushAsync<RecordTimesheetPage>(parms);
                  break;

               case "StaffLeave":
                  Base.ObjectModel.NameValueItemCollection laparms = new Base.ObjectModel.NameValueItemCollection();
                  laparms.Add(new Base.ObjectModel.NameValueItem() { Key = "SelectedDateTime", Value = CurrentView.SelectedDate });

                  Common.UI.WindowManager.PushAsync<RequestLeavePage>(laparms);
                  break;

               case "Expenses":
                  Base.ObjectModel.NameValueItemCollection expparms = new Base.ObjectModel.NameValueItemCollection();
                  expparms.Add(new Base.ObjectModel.NameValueItem() { Key = "SelectedDateTime", Value = CurrentView.SelectedDate });

                  Common.UI.WindowManager.PushAsync<ClaimExpensesPage>(expparms);
                  break;
            }
         }
      }

      protected override void OnAppearing()
      {
         base.OnAppearing();

         System.Threading.Tasks.Task.Run(() =>
         {
            try
            {
               if (CurrentView != null)
               {
                  // The pause runs on a pool thread, so the UI thread is not blocked. CurrentView
                  // is checked before the wait, not after it.
                  System.Threading.Thread.Sleep(1000);

                  CurrentView.RefreshSummary();
               }
            }
            catch (Exception ex)
            {
               // Nothing awaits this task, so errors from the delayed refresh only surface through
               // this log.
               Base.ErrorLogger.WriteLog(ex);
            }
         });
      }

      #endregion
   }
}
