namespace Pelratia.AdvancedServices.UserInterface
{
    using System;
    using System.ComponentModel;
    using Pelratia.AdvancedServices.Core;
    using Pelratia.AdvancedServices.DataClient;
    using Pelratia.AdvancedServices.DataClient.ViewModel;
    using Pelratia.Base;
    using Xamarin.Forms;

    /// <summary>
    /// A navigation page used to authenticate the user and perform a first time initialization before
    /// a navigation page
    /// </summary>
    /// <typeparam name="MenuPage">The type of the menu page</typeparam>
    /// <typeparam name="StartupModel">The type of the startup model</typeparam>
    public class AuthenticatedNavigationPage<MenuPage, StartupModel> : Pelratia.Common.UI.MasterDetailNavigationPage<MenuPage>
        where MenuPage : Pelratia.Common.UI.MenuPage
        where StartupModel : IStartupModel
    {
        /// <summary>
        /// Start page of the welcome page
        /// </summary>
        protected const string WelcomePage = "Pelratia.AdvancedServices.UserInterface.WelcomePage";

        /// <summary>
        /// The start page of the login page
        /// </summary>
        protected const string LoginPage = "Pelratia.AdvancedServices.UserInterface.Settings.LoginPage";

        /// <summary>
        /// This page is used to perform first time initialisation on a new device
        /// </summary>
        protected const string InitialisationPage = "Pelratia.AdvancedServices.UserInterface.Settings.FirstTimeInitializationPage";

        /// <summary>
        /// The page shown while waiting
        /// </summary>
        protected const string WaitPage = "Pelratia.AdvancedServices.UserInterface.Settings.WaitPage";

        /// <summary>
        /// User is currently authenticated for the application
        /// </summary>
        protected bool isAuthenticated = false;

        /// <summary>
        /// Is the first-time initialisation running?
        /// </summary>
        protected bool isFirstTimeInitializationRunning = false;

        /// <summary>
        /// Has the application loaded the default page? - Stops it from subsequently loading the
        /// default page when it performs the first time initialisation process for a second time.
        /// </summary>
        protected bool hasLoadedDefaultPage = false;

        /// <summary>
        /// Page URL loaded when the user has no saved ActiveUrl; a saved URL equal to this also
        /// opens the WelcomePage instead of being created through the WindowManager.
        /// </summary>
        public string DefaultPage { get; set; }

        /// <summary>
        /// Attaches the handlers of the application's authentication and first-time initialisation events and of the
        /// menu's flyout, and shows the login page until the user is authenticated
        /// </summary>
        public AuthenticatedNavigationPage()
        {
            MasApplication.Current.AuthenticationSuccess += Current_AuthenticationSuccess;
            MasApplication.Current.AuthenticationFailure += Current_AuthenticationFailure;
            MasApplication.Current.PerformFirstTimeInitialization += Current_PerformFirstTimeInitialization;
            IsPresentedChanged += AuthenticatedNavigationPage_IsPresentedChanged;
            // A flyout page needs its detail before it is shown; RefreshDetail sets the real one on the dispatcher
            Detail = new NavigationPage(new Settings.WaitPage());

            if (MasApplication.Current.IsAuthenticated)
            {
                Current_AuthenticationSuccess(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shows the login page once the page is attached to the application, so the detail is not swapped on the UI
        /// thread while the application (built on a worker thread at start-up) is still attaching it
        /// </summary>
        protected override void OnParentSet()
        {
            base.OnParentSet();
            if (Parent != null && !MasApplication.Current.IsAuthenticated)
            {
                this.RefreshDetail(new Settings.LoginPage());
            }
        }

        /// <summary>
        /// The page is appearing
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                // A user whose first-time initialisation never completed is logged out, so the
                // download cannot be skipped by reopening the app.
                if (MasApplication.Current != null && MasApplication.Current.UserDetails != null && !MasApplication.Current.UserDetails.FirstTimeInitialisationCompleted)
                {
                    MasApplication.Current.Logout();
                }

                // On Android the post-upgrade rerun happens here; on iOS it waits until
                // authentication succeeds. The flag is cleared after the rerun so it fires once.
                if (Device.RuntimePlatform == Device.Android)
                {
                    if (Core.Application.RunFirstTimeSetupAfterUpgrade)
                    {
                        MasApplication.Current.ReRunFirstTimeInitialization();
                        Core.Application.RunFirstTimeSetupAfterUpgrade = false;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Handle the FlyOut opening
        /// </summary>
        /// <param name="sender">The menu event is fired from</param>
        /// <param name="e">Event arguments</param>
        private void AuthenticatedNavigationPage_IsPresentedChanged(object sender, EventArgs e)
        {
            // Refreshes the menu's data each time the flyout is shown or hidden, but only when its
            // binding context is a MenuBaseModel.
            if (Master.BindingContext is MenuBaseModel)
            {
                ((Master.BindingContext as MenuBaseModel) as BaseView).Fetch();
            }
        }

        /// <summary>
        /// Handle the Navigating event from the real detail page
        /// </summary>
        /// <param name="pageUrl"> Navigation about to be performed</param>
        /// <param name="args"> Any arguments to the navigation event</param>
        protected override void OnPageNavigating(string pageUrl, CancelEventArgs args)
        {
            // Are they journeying to the login page, performing first time initialisation or a wait?
            if (!pageUrl.StartsWith(LoginPage) && !pageUrl.StartsWith(InitialisationPage) && !pageUrl.StartsWith(WaitPage))
            {
                // Login, initialisation and wait pages stay reachable so the user can still log in
                // or watch progress; every other page is blocked while initialisation runs,
                // whatever the authentication state.
                if (isFirstTimeInitializationRunning)
                {
                    // Stop the device from going to any page while FTI is running
                    args.Cancel = true;
                    return;
                }
                else
                {
                    // Prevent them going anywhere if they are not authenticated
                    args.Cancel = !MasApplication.Current.IsAuthenticated;
                }
            }
        }

        /// <summary>
        /// Handle the navigation event for this page
        /// </summary>
        /// <param name="pageUrl">The url of the page navigated</param>
        protected override void OnPageNavigated(string pageUrl)
        {
            // Are they journeying to the login page, performing first time initialisation or a wait (if so, then this page is the current page)?
            if (MasApplication.Current.UserDetails != null && !pageUrl.StartsWith(LoginPage) && !pageUrl.StartsWith(InitialisationPage) && !pageUrl.StartsWith(WaitPage))
            {
                // Title order: the shell's own Title, then the detail page's Title, then a
                // DynamicPage's DefaultTitle. It stays empty if none apply.
                string title = "";
                if (!string.IsNullOrEmpty(Title))
                {
                    // Prefer explicit title set on MasterDetailPage.
                    title = Title;
                }
                else if (Detail != null)
                {
                    if (!string.IsNullOrEmpty(Detail.Title))
                    {
                        // Prefer explicit title set on Page. If that is empty, try the DynamicPage's default title.
                        title = Detail.Title;
                    }
                    else
                    {
                        // DefaultTitle throws NotImplementedException on a DynamicPage that does
                        // not override it; that exception is logged and the title is left empty.
                        try
                        {
                            NavigationPage navPage = Detail as NavigationPage;
                            if (navPage != null)
                            {
                                DynamicPage dynamicPage = navPage.CurrentPage as DynamicPage;
                                if (dynamicPage != null)
                                {
                                    title = dynamicPage.DefaultTitle;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                        }
                    }
                }

                // Saving the title and URL here is what lets LoadDefaultPage reopen this page on
                // the next start. Login, initialisation and wait pages are never saved.
                MasApplication.Current.UserDetails.ActiveTitle = title;
                MasApplication.Current.UserDetails.ActiveUrl = pageUrl;
                MasApplication.Current.UserDetails.Save();

                if (!string.IsNullOrEmpty(title))
                {
                    Base.Analytics.Insights.Track(title);
                }

                // Deferred through the dispatcher so the menu highlight runs after navigation has
                // finished.
                Base.CurrentDispatcher.BeginInvoke(() =>
                {
                    if (Master != null)
                    {
                        // Highlight the selected item if we can
                        (Master as MenuPage).SetSelectedMenuItem(pageUrl);
                    }
                });
            }
        }

        /// <summary>
        /// Handle the login failure
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">Event arguments</param>
        private void Current_AuthenticationFailure(object sender, EventArgs e)
        {
            // All three flags are cleared so the next login starts over: initialisation can run
            // again and the default page loads again.
            isAuthenticated = false;
            isFirstTimeInitializationRunning = false;
            hasLoadedDefaultPage = false;
            AuthenticationFailure();
            Base.CurrentDispatcher.BeginInvoke(() =>
            {
                this.RefreshDetail(new Settings.LoginPage());
            });
        }

        /// <summary>
        /// Handle the request to perform the first time initialization
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void Current_PerformFirstTimeInitialization(object sender, EventArgs e)
        {
            // Ignores repeated requests while a run is in progress, so callback handlers are not
            // registered twice and the page is not swapped twice.
            if (!isFirstTimeInitializationRunning)
            {
                isFirstTimeInitializationRunning = true;
                // Cleared so the default page is loaded again after this run completes.
                hasLoadedDefaultPage = false;
                PerformFirstTimeInitialization();
                this.RefreshDetail(new Settings.FirstTimeInitializationPage()
                {
                    BindingContext = MasApplication.Current.StartupModel
                });
            }
        }

        /// <summary>
        /// Handle the successful login of the user
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">Event arguments</param>
        private void Current_AuthenticationSuccess(object sender, EventArgs e)
        {
            // If initialisation is already running, the default page is not loaded here;
            // FirstTimeInitializationCompleted loads it once the download has finished.
            OnApplicationAuthenticated();
            isAuthenticated = true;
            AuthenticationSuccess();
            if (!isFirstTimeInitializationRunning)
            {
                LoadDefaultPage();
            }

            if (Device.RuntimePlatform == Device.iOS)
            {
                if (Core.Application.RunFirstTimeSetupAfterUpgrade)
                {
                    MasApplication.Current.ReRunFirstTimeInitialization();
                    Core.Application.RunFirstTimeSetupAfterUpgrade = false;
                }
            }
        }

        /// <summary>
        /// Load the default page of this master detail page
        /// </summary>
        private void LoadDefaultPage()
        {
            // Guard so the default page loads only once per login or initialisation cycle, even
            // though both the authentication-success path and the completion path call this.
            if (!hasLoadedDefaultPage)
            {
                hasLoadedDefaultPage = true;

                Page pageToLoad = null;
                string activeUrl = MasApplication.Current.UserDetails.ActiveUrl;
                if (string.IsNullOrEmpty(activeUrl))
                {
                    activeUrl = DefaultPage;
                }

                // An empty URL or the default page opens the WelcomePage; any other saved URL is
                // rebuilt by name.
                if (string.IsNullOrEmpty(activeUrl) || activeUrl == DefaultPage)
                {
                    pageToLoad = new WelcomePage();
                }
                else
                {
                    pageToLoad = Pelratia.Common.UI.WindowManager.CreatePage(activeUrl);
                }

                this.RefreshDetail(pageToLoad);
            }
        }

        /// <summary>
        /// Perform the first time initialization of the app
        /// </summary>
        private void PerformFirstTimeInitialization()
        {
            OnFirstTimeInitialisationStart();
            // The incomplete state is recorded before the download starts, so an interrupted run
            // is seen as unfinished and causes a logout on the next OnAppearing.
            UserDetails.UpdateFirstTimeInitialisation(false);
            MasApplication.Current.UserDetails.FirstTimeInitialisationCompleted = false;
            MasApplication.Current.RegisterStartupModel<StartupModel>();
            // Removing the handler before adding it keeps exactly one subscription if the same
            // startup model instance is reused.
            MasApplication.Current.StartupModel.CallbacksFinished -= FirstTimeInitializationCompleted;
            MasApplication.Current.StartupModel.CallbacksFinished += FirstTimeInitializationCompleted;
            MasApplication.Current.StartupModel.Initialize();
        }

        /// <summary>
        /// Handle call backs when first time initialization is finished
        /// </summary>
        /// <param name="sender">The caller of this event</param>
        /// <param name="args">Any event arguments</param>
        protected void FirstTimeInitializationCompleted(object sender, EventArgs args)
        {
            OnFirstTimeInitialisationCompleted();
            // Completion is only acknowledged for an authenticated user; otherwise the flags stay
            // as they are and initialisation is still considered running.
            if (isAuthenticated)
            {
                ClientDataCache.Logout();
                MasApplication.Current.AcknowledgeFirstTimeInitializationPullRequest();
                UserDetails.UpdateFirstTimeInitialisation(true);
                MasApplication.Current.UserDetails.FirstTimeInitialisationCompleted = true;
                isFirstTimeInitializationRunning = false;
                Base.CurrentDispatcher.BeginInvoke(() =>
                {
                    LoadDefaultPage();
                });
            }
        }

        public virtual void OnFirstTimeInitialisationStart()
        {
        }

        public virtual void OnFirstTimeInitialisationCompleted()
        {
        }

        public virtual void AuthenticationSuccess()
        {
        }

        public virtual void AuthenticationFailure()
        {
        }
    }
}
