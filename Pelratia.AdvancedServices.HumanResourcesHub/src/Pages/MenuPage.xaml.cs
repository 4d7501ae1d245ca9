/*
 * Builds the side menu once language resources are ready and rebuilds it when the language
 * changes. The constructor shows an empty placeholder, subscribes to the cache's language event
 * and runs the handler at once if the language is already loaded. ClearMenu, LoadMenu and
 * RefreshMenu only queue their work on CurrentDispatcher, and each swallows any exception. The
 * menu view and MenuModel are built only while the user is authenticated, and the model's action
 * events then drive navigation and the refresh indicator.
 */
using System;
using Pelratia.AdvancedServices.HumanResourcesHub.Pages.Language;
using Pelratia.AdvancedServices.HumanResourcesHub.ViewModel;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Common;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.HumanResourcesHub.Pages
{
    public partial class MenuPage : Pelratia.Common.UI.MenuPage
    {
        public MenuPage()
        {
            InitializeComponent();
            Content = new EmptyMenu();
            // Removing before adding keeps this handler from being attached twice.
            ClientDataCache.LanguageUpdated -= ClientDataCache_LanguageUpdated;
            ClientDataCache.LanguageUpdated += ClientDataCache_LanguageUpdated;
            // If the language loaded before this page existed, the event has already fired, so the
            // handler is called directly.
            if (ClientDataCache.LanguageLoaded)
            {
                ClientDataCache_LanguageUpdated(this, new EventArgs());
            }
        }

        void ClientDataCache_LanguageUpdated(object sender, EventArgs e)
        {
            // Merging this assembly's strings first means views built afterwards use the current
            // language.
            Pelratia.AdvancedServices.Core.Application.LanguageManager.MergeAssemblyResource(Language.Resources.ResourceManager);
            if (BindingContext != null) //if we already has binding context, those are outdated, need to create them again.
            {
                // Both calls only queue work on the dispatcher, with the clear queued before the
                // load.
                ClearMenu();
                LoadMenu();
            }
        }
        public void ClearMenu()
        {
            // Nulling BindingContext here makes RefreshMenu call LoadMenu again and makes the
            // language handler skip rebuilding.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    Content = new EmptyMenu();
                    BindingContext = null;
                }
                catch (Exception)
                {

                }

            });
        }
        public void LoadMenu()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // When not authenticated nothing is built, so a cleared page keeps a null
                    // BindingContext.
                    if (MasApplication.Current.IsAuthenticated)
                    {
                        CreateMenu();

                    }
                }
                catch (Exception)
                {

                }

            });
        }

        public override void RefreshMenu()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // LoadMenu is queued rather than run here, so in this pass the model below can
                    // still be null and only the view is replaced.
                    if (BindingContext == null)
                    {
                        LoadMenu();
                    }
                    if (MasApplication.Current.IsAuthenticated)
                    {
                        // The as cast gives null for a missing or non-MenuModel context, and the
                        // summary refresh is then skipped.
                        var model = BindingContext as MenuModel;
                        if (model != null)
                        {
                            model.RefreshSummary();
                        }
                        this.Content = null;
                        this.Content = new Pages.MenuView();
                    }
                }
                catch (Exception)
                {

                }

            });
        }

        private void CreateMenu()
        {
            try
            {
                Content = new Pages.MenuView();
                // The next line depends on this call leaving a MenuModel in BindingContext;
                // otherwise it throws and the empty catch swallows the exception.
                InitializeDataContext<MenuModel>();
                (BindingContext as MenuModel).ActionCompleted += MenuPage_ActionCompleted;
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fetch actions (raised by MenuBaseModel when a synchronisation result arrives) match only
        /// the exact messages "Refreshing" and "Finished". Any other
        /// message or action type is ignored.
        /// </summary>
        void MenuPage_ActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            try
            {
                if (e.ActionType == ViewActionType.NavigatePage)
                {
                    // The action's message is passed on unchanged as the navigation target.
                    this.OnNavigationRequired(e.Message);
                }
                else if (e.ActionType == ViewActionType.Fetch)
                {
                    if (e.Message == "Refreshing")
                    {
                        this.StartRefresh();
                    }
                    else if (e.Message == "Finished")
                    {
                        this.EndRefresh();
                    }
                }
            }
            catch (Exception)
            {

            }
        }
    }
}
