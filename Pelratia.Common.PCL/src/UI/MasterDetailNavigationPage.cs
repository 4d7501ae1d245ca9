namespace Pelratia.Common.UI
{
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using Pelratia.Base;
    using Xamarin.Forms;
    using Language;

    /// <summary>
    /// Master Details Page
    /// </summary>
    public abstract class MasterDetailNavigationPage<Master> : MasterDetailPage where Master : MenuPage
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MasterDetailNavigationPage{Master}"/> class.
        /// </summary>
        public MasterDetailNavigationPage()
        {
            // If the factory returns null the page has no menu, the error is logged and
            // construction still goes on.
            var masterInstance = TypeFactory.Current.Create<Master>();
            if (masterInstance != null)
            {
                masterInstance.IconImageSource = "menu.png";
                MasterBehavior = MasterBehavior.SplitOnLandscape;
                base.Master = masterInstance;
            }
            else
            {
                ErrorLogger.WriteLog(new NullReferenceException("Master page is null"));
            }

            // Removing before adding keeps a handler from being attached twice if this runs again
            // for the same instance.
            WindowManager.OpenMenuEvent -= WindowManager_OpenMenuEvent;
            WindowManager.OpenMenuEvent += WindowManager_OpenMenuEvent;

            WindowManager.CloseMenuEvent -= WindowManager_CloseMenuEvent;
            WindowManager.CloseMenuEvent += WindowManager_CloseMenuEvent;
        }

        /// <summary>
        /// Actions to be performed on application authentication
        /// </summary>
        protected virtual void OnApplicationAuthenticated()
        {
            // The menu's navigation handler is attached only here, so menu taps do nothing until
            // authentication has been reported.
            if (base.Master != null)
            {
                (base.Master as Master).NavigationRequired -= menuPage_NavigationRequired;
                (base.Master as Master).NavigationRequired += menuPage_NavigationRequired;
            }
        }

        /// <summary>
        /// Handles the NavigationRequired event of the menuPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs{string}"/> instance containing the event data.</param>
        private void menuPage_NavigationRequired(object sender, EventArgs<string> e)
        {
            CloseMenu();
            // On UWP the page is created on the calling thread; elsewhere it is created on a
            // worker task, and RefreshDetail then moves the UI work onto the dispatcher.
            if (Device.RuntimePlatform == "UWP")
            {
                RefreshDetail(WindowManager.CreatePage(e.Data));
            }
            else
            {
                Task.Factory.StartNew(() =>
                {
                    RefreshDetail(WindowManager.CreatePage(e.Data));
                });
            }
        }

        /// <summary>
        /// Callback to assign a detail
        /// </summary>
        /// <param name="pageInstance">The page instance.</param>
        public void RefreshDetail(Page pageInstance)
        {
            // PageNavigatingResult returns true when an override of OnPageNavigating cancelled, so
            // the detail is replaced only when it was not cancelled.
            if (!PageNavigatingResult(pageInstance.GetType().FullName))
            {
                CurrentDispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        CloseMenu();
                        // The handlers are detached from the outgoing navigation page before the
                        // new one is stored, so events from the old stack no longer change
                        // NavigationCount.
                        RemoveNavigationPage();
                        // A new stack starts with only its root page, so the count goes back to
                        // zero and the menu swipe gesture is enabled again.
                        NavigationCount = 0;
                        var navPage = new NavigationPage(pageInstance);

                        navPage.AssignPelratiaTheme();
                        NavigationPage.SetBackButtonTitle(navPage, Pelratia.Common.Language.Resources.MasterDetailNavigationBack);
                        NavigationPage.SetBackButtonTitle(pageInstance, Pelratia.Common.Language.Resources.MasterDetailNavigationBack);

                        if (Device.RuntimePlatform == "iOS")
                        {
                            var padding = DependencyService.Get<IDeviceManager>().GetDeviceSpecificPadding();
                            // The padding is applied only when the device reports a bottom inset
                            // above 30.
                            if (padding.Bottom > 30)
                            {
                                base.Master.Padding = padding;
                                // This cast assumes the menu page is a ContentPage whose content
                                // is an Element; otherwise the exception is caught below and shown
                                // as a load error.
                                var menuGrid = ((base.Master as ContentPage).Content as Element).FindByName<Grid>("menuGrid");
                                if (menuGrid != null)
                                {
                                    menuGrid.Margin = new Thickness(0, 15, 0, 0);
                                }

                                navPage.Padding = padding;
                            }
                        }

                        Title = pageInstance.Title;

                        base.Detail = navPage;
                        // The shared reference is set here because MessageWindow and
                        // RemoveNavigationPage read it later.
                        WindowManager.navigationPage = navPage;
                        if (Device.RuntimePlatform == "iOS")
                        {
                            pageInstance.IconImageSource = "menu.png";
                            navPage.IconImageSource = "menu.png";
                        }

                        navPage.Popped -= navigationPage_Popped;
                        navPage.Popped += navigationPage_Popped;

                        navPage.Pushed -= navigationPage_Pushed;
                        navPage.Pushed += navigationPage_Pushed;

                        // The full type name is sent to OnPageNavigating, but OnPageNavigated gets
                        // the assembly-qualified name, so overrides see two different formats.
                        PageNavigatedInBackground(pageInstance.GetType().AssemblyQualifiedName);
                    }
                    catch (Exception ex)
                    {
                        // Any failure while the detail is being built is shown to the user as an
                        // error message rather than thrown on the dispatcher.
                        MessageWindow.Show(string.Format(Pelratia.Common.Language.Resources.MasterDetailNavigationUnableToLoadBody, ex.Message), Pelratia.Common.Language.Resources.MasterDetailNavigationUnableToLoadTitle, MessageWindowIconEnum.Error);
                    }
                });
            }
        }

        /// <summary>
        /// Navigation event
        /// </summary>
        /// <param name="pageInstanceName">Page Initialisation name</param>
        /// <returns>Can navigate</returns>
        private bool PageNavigatingResult(string pageInstanceName)
        {
            var e = new CancelEventArgs();
            this.OnPageNavigating(pageInstanceName, e);
            // The result is true when navigation was cancelled, which is the opposite of what the
            // summary says.
            return e.Cancel;
        }

        /// <summary>
        /// Closes the menu.
        /// </summary>
        protected void CloseMenu()
        {
            if (this.IsPresented)
            {
                this.IsPresented = false;
            }
        }

        /// <summary>
        /// Opens the menu.
        /// </summary>
        protected void OpenMenu()
        {
            if (!this.IsPresented)
            {
                this.IsPresented = true;
            }
        }

        /// <summary>
        /// Handles the CloseMenuEvent event of the WindowManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void WindowManager_CloseMenuEvent(object sender, System.EventArgs e)
        {
            this.CloseMenu();
        }

        /// <summary>
        /// Handles the OpenMenuEvent event of the WindowManager control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void WindowManager_OpenMenuEvent(object sender, System.EventArgs e)
        {
            this.OpenMenu();
        }

        private int _navigationCount;

        /// <summary>
        /// Remove the previous navigation page
        /// </summary>
        private void RemoveNavigationPage()
        {
            if (WindowManager.navigationPage != null)
            {
                WindowManager.navigationPage.Popped -= navigationPage_Popped;
                WindowManager.navigationPage.Pushed -= navigationPage_Pushed;
            }
        }

        /// <summary>
        /// Background method to notify the ui environment a page has been navigated too
        /// </summary>
        /// <param name="pageInstanceName">The active page instance.</param>
        private void PageNavigatedInBackground(string pageInstanceName)
        {
            Task.Factory.StartNew(() =>
            {
                // Runs on a worker thread, so an override that touches UI elements has to dispatch
                // that work itself.
                this.OnPageNavigated(pageInstanceName);
            });
        }

        /// <summary>
        /// Counts the pages pushed above the root of the current stack. The menu swipe gesture is
        /// enabled only at zero, so a back swipe is not taken as a menu open.
        /// </summary>
        public int NavigationCount
        {
            get
            {
                return _navigationCount;
            }
            set
            {
                _navigationCount = value;
                if (_navigationCount == 0)
                {
                    IsGestureEnabled = true;
                }
                else
                {
                    IsGestureEnabled = false;
                }
            }
        }

        /// <summary>
        /// Handles the Pushed event of the NavigationPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="NavigationEventArgs"/> instance containing the event data.</param>
        private void navigationPage_Pushed(object sender, NavigationEventArgs e)
        {
            NavigationCount++;
            // A page pushed onto the stack has its view model marked not to be cached, so it is
            // disposed when the page is popped.
            if (WindowManager.navigationPage.CurrentPage is BasicPage)
            {
                (WindowManager.navigationPage.CurrentPage as BasicPage).ShouldCacheViewModel = false;
            }
        }

        /// <summary>
        /// Handles the Popped event of the NavigationPage control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="NavigationEventArgs"/> instance containing the event data.</param>
        private void navigationPage_Popped(object sender, NavigationEventArgs e)
        {
            NavigationCount--;
            // Only BasicPage instances that are not caching their view model have their binding
            // context disposed when popped.
            if (e.Page is BasicPage && !(e.Page as BasicPage).ShouldCacheViewModel)
            {
                BindingContextManager.DisposeOfContext(e.Page);
            }
        }

        /// <summary>
        /// A page is being navigated event
        /// </summary>
        /// <param name="pageUrl">The page URL.</param>
        /// <param name="args">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        protected virtual void OnPageNavigating(string pageUrl, CancelEventArgs args)
        {
        }

        /// <summary>
        /// A page has been navigated event
        /// </summary>
        /// <param name="pageUrl">The page URL.</param>
        protected virtual void OnPageNavigated(string pageUrl)
        {
        }
    }
}
