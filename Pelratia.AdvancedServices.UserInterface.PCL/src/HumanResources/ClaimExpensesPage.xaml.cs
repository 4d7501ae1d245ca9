/*
 * Runs the expense claim screen: once initialization completes, it starts a new expense claim in
 * the view model, exposes the model through ClaimExpensesPageHelper, offers a Refresh toolbar
 * command and forwards taps on expense claims in the list to the model's CreateMessage. Completed
 * view actions then drive the page. A Refresh with message "UI" moves the previous-items accordion
 * entry to the end. A Save with "Camera" opens ClaimExpensesAttachmentsPage for the current claim
 * in editable mode. A Save with "Close" either pops the page or opens the menu when it is the only
 * page on the stack.
 */
namespace Pelratia.AdvancedServices.UserInterface.HumanResources
{
    using System;
    using System.Collections.Generic;
    using Core;
    using Base.ViewModel;
    using Base;
    using Common;
    using Common.UI;
    using Base.ObjectModel;
    using ViewModels.HumanResources;
    using Telerik.XamarinForms.DataControls;
    using Telerik.XamarinForms.Primitives;
    using Xamarin.Forms;
    using Application = Pelratia.AdvancedServices.Core.Application;
    using Xamarin.Forms.Xaml;

    /// <summary>
    /// Defines the <see cref="ClaimExpensesPage" />.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClaimExpensesPage : DynamicPage
    {
        /// <summary>
        /// Gets the CurrentView.
        /// </summary>
        public ClaimExpensesModel CurrentView => BindingContext as ClaimExpensesModel;

        /// <summary>
        /// Gets the DefaultTitle.
        /// </summary>
        public override string DefaultTitle
        {
            // Same title source as the attachments page: Application.UserName.
            get { return Application.UserName; }
        }

        /// <summary>
        /// Gets the DefaultView.
        /// </summary>
        protected override ContentView DefaultView
        {
            get { return new DefaultViews.ClaimExpensesView(); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ClaimExpensesPage"/> class.
        /// </summary>
        public ClaimExpensesPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The OnInitialize.
        /// </summary>
        protected override void OnInitialize()
        {
            // Only the data context setup is started here; base.OnInitialize is not called.
            InitializeDataContextAsync<ClaimExpensesModel>();
        }

        /// <summary>
        /// The InitializeCompleted.
        /// </summary>
        /// <param name="context">The context<see cref="object"/>.</param>
        protected override void InitializeCompleted(object context)
        {
            try
            {
                base.InitializeCompleted(context);
                ClaimExpensesPageHelper.CurrentView = CurrentView;
                // A new expense claim is started in the model each time initialization completes,
                // before the toolbar and list are wired.
                CurrentView.CreateNewExpenseClaim();
                // All existing toolbar items are replaced by the single Refresh item bound to the
                // model's Refresh command.
                ToolbarItems.Clear();
                ToolbarItems.Add(new ToolbarItem
                {
                    Text = Application.LanguageManager.GetString("RequestLeaveRefreshText"),
                    IconImageSource = (ImageSource)ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode),
                    Command = CurrentView.Refresh
                });
                // If the view has no element named radListViewItems, no tap handler is attached.
                RadListView workflowRequestsListView = ContentView.FindByName<RadListView>("radListViewItems");
                if (!ReferenceEquals(workflowRequestsListView, null))
                {
                    workflowRequestsListView.ItemTapped += RadListViewItems_ItemTapped;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The CurrentViewActionCompleted.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/>.</param>
        /// <param name="e">The e<see cref="ViewActionCompletedEventArgs"/>.</param>
        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            // The base handling runs first. This method has no try block, so an exception from the
            // Close branch's navigation calls reaches the caller, while UpdateUi and
            // NavigateToAttachmentsPage catch and log their own.
            base.CurrentViewActionCompleted(sender, e);
            // Only Refresh and Save actions are acted on here. Other action types get the base
            // handling only.
            switch (e.ActionType)
            {
                case ViewActionType.Refresh:
                    if (e.Message == "UI")
                    {
                        UpdateUi();
                    }

                    break;
                case ViewActionType.Save:

                    if (e.Message == "Camera")
                    {
                        NavigateToAttachmentsPage();
                    }
                    else
                    {
                        if (e.Message == "Close")
                        {
                            // A stack of one means this page is the root, so there is no page to
                            // pop back to and the menu is opened instead.
                            if (WindowManager.navigationPage.Navigation.NavigationStack.Count == 1)
                            {
                                WindowManager.OpenMenu();
                            }
                            else
                            {
                                WindowManager.PopAsync();
                            }
                        }
                    }

                    break;
            }
        }

        /// <summary>
        /// Packs the current claim under the key ExpenseClaim, plus IsEditable set to true, into a
        /// NameValueItemCollection and pushes ClaimExpensesAttachmentsPage with it; a failure is
        /// logged and no navigation happens.
        /// </summary>
        private void NavigateToAttachmentsPage()
        {
            try
            {
                NameValueItemCollection list =
                    new NameValueItemCollection
                    {
                        new NameValueItem
                        {
                            Key = "ExpenseClaim",
                            Value = CurrentView.ExpenseClaim
                        },
                        new NameValueItem
                        {
                            Key = "IsEditable",
                            Value = true
                        }
                    };

                WindowManager.PushAsync<ClaimExpensesAttachmentsPage>(list);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void UpdateUi()
        {
            // The work is queued on CurrentDispatcher rather than run inline, and the wait dialog
            // is shown while it runs; the finally block hides the dialog even when the lookup or
            // reordering throws.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    WindowManager.ShowWaitDialog();
                    RadAccordion radAccordion = ContentView?.FindByName<RadAccordion>("radAccordion");
                    AccordionItem accordionItem = ContentView?.FindByName<AccordionItem>("accordionItemPrevious");
                    
                    // Both elements must be found; a null ContentView also leaves both null and
                    // skips the reorder.
                    if (!ReferenceEquals(radAccordion, null) && !ReferenceEquals(accordionItem, null))
                    {
                        // Removing and re-adding moves the item to the end of the accordion, so
                        // children A, Previous, B become A, B, Previous.
                        radAccordion.Children.Remove(accordionItem);
                        radAccordion.Children.Add(accordionItem);
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    WindowManager.HideWaitDialog();
                }
            });
        }

        private void RadListViewItems_ItemTapped(object sender, Telerik.XamarinForms.DataControls.ListView.ItemTapEventArgs e)
        {
            try
            {
                // Only ExpenseClaim items reach CreateMessage; taps on any other item type are
                // ignored without logging.
                var expenseClaim = e.Item as AdvancedServices.HumanResources.ExpenseClaim;
                if (!ReferenceEquals(expenseClaim, null))
                {
                    CurrentView.CreateMessage(expenseClaim);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
    }
}
