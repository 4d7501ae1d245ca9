/*
 * Drives the conformance summary page: the constructor puts up a wait dialog, and once
 * initialization completes a dispatched callback wires the summary list's tap handler, refreshes
 * the current view's source collection and takes the dialog down. A dialog action answered with
 * "Disagree" closes the page, and every other view action goes to the base handling.
 */
using System;
using Pelratia.AdvancedServices.UserInterface.Drivers.DefaultViews.V1;
using Pelratia.AdvancedServices.ViewModels.Drivers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AP = Pelratia.AdvancedServices.Core.Application;
using BaseUI = Pelratia.Common.UI;
using Pelratia.AdvancedServices.Core;
using BaseCurrent = Pelratia.Base.CurrentDispatcher;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.UserInterface.Drivers
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TorvelinConformanceSummaryPage : SaveablePage<TorvelinConformanceSummaryModel>
    {
        public override string DefaultTitle => AP.LanguageManager.GetString("TorvelinConformanceSummaryDefaultTitle");
        protected override ContentView DefaultView => new TorvelinConformanceSummaryView();

        public TorvelinConformanceSummaryPage()
        {
            InitializeComponent();

            BaseUI.WindowManager.ShowWaitDialog();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

           // The wiring and refresh are queued through the dispatcher rather than run inline, so
           // the wait dialog stays up until that queued work has run.
           BaseCurrent.BeginInvoke(() =>
           {
               try
               {
                   // The list lives inside the content view, so it is looked up by its XAML name;
                   // if no element has that name the tap handler is simply not attached.
                   var listView = ContentView.FindByName<ListView>("listViewSummary");

                   if (listView != null)
                   {
                       listView.ItemTapped += listViewItems_ItemTapped;
                   }                  
               
                   // Skipped when no current view is set, and the finally block still hides the
                   // dialog.
                   CurrentView?.RefreshSourceCollection();
               }
                  catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    BaseUI.WindowManager.HideWaitDialog();
                }
            });
        }

        public override void CurrentViewActionCompleted(object sender, Base.ViewModel.ViewActionCompletedEventArgs e)
        {
            // Only this one combination pops the page; a ShowDialog with any other message falls
            // through to the base handler.
            if (e.ActionType == Base.ViewModel.ViewActionType.ShowDialog && e.Message == "Disagree")
            {
                BaseUI.WindowManager.PopAsync();
            }
            else
            {
                base.CurrentViewActionCompleted(sender, e);
            }
        }

        private void listViewItems_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                var listView = ContentView.FindByName<ListView>("listViewSummary");

                if (listView != null)
                {
                    // Clearing the selection after each tap keeps the tapped row from staying
                    // selected.
                    listView.SelectedItem = null;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
