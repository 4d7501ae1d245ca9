/*
 * Static hub for navigation and UI feedback in a Xamarin.Forms app. Pushes, pops and modal
 * navigation all go through the shared navigationPage field, which must be assigned before any
 * navigation call, or Navigation throws. Most work that touches the UI is queued through
 * CurrentDispatcher.BeginInvoke, so those calls return before the effect happens. Platform
 * features such as toast, wait dialog, email, telephone and environment come from
 * DependencyService. The wait dialog is reference-counted under a lock. Most failures are logged
 * through ErrorLogger instead of being rethrown, and a failed page creation is replaced by a page
 * that shows the error text.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Xamarin.Forms;

namespace Pelratia.Common.UI
{
    public static class WindowManager
    {
        #region Static members

        /// <summary>
        /// Shared root of all navigation. Navigation throws while this is null, and
        /// IsPageOnTopOfStack and the busy and keyboard helpers treat null as "nothing to do".
        /// </summary>
        public static NavigationPage navigationPage;
        /// <summary>
        /// One field is shared by every highlight. When highlights on two views overlap, each reset
        /// restores whichever color was stored last.
        /// </summary>
        private static Color originalBackgroundColor;

        internal static INavigation Navigation
        {
            get
            {
                if (navigationPage == null)
                {
                    throw new InvalidOperationException();
                }
                return navigationPage.Navigation;
            }
        }

        /// <summary>
        /// Checks both the normal and the modal stack, comparing by reference. Returns false
        /// instead of throwing when no navigation page has been set.
        /// </summary>
        public static bool IsPageOnTopOfStack(Page value)
        {
            if (navigationPage == null || navigationPage.Navigation == null)
            {
                return false;
            }
            var lastNavigationPage = navigationPage.Navigation.NavigationStack.LastOrDefault();

            if (lastNavigationPage == value)
            {
                return true;
            }

            var lastModalNavigationPage = navigationPage.Navigation.ModalStack.LastOrDefault();

            if (lastModalNavigationPage == value)
            {
                return true;
            }

            return false;
        }

        public static void SetToolBarTop(this Page page)
        {
            Xamarin.Forms.PlatformConfiguration.WindowsSpecific.Page.SetToolbarPlacement(page,
                Xamarin.Forms.PlatformConfiguration.WindowsSpecific.ToolbarPlacement.Top);
        }

        public static void ShowDialog(object form)
        {

        }

        #endregion

        #region Toast

        /// <summary>
        /// Resolved once when the class is first initialized. Every toast goes through this one
        /// instance.
        /// </summary>
        private static IToastRenderer toastRenderer = DependencyService.Get<IToastRenderer>();

        public static void ShowToast(string toastMessage)
        {
            ShowToast(toastMessage, ToastLength.Short);
        }

        public static void ShowToast(string toastMessage, ToastLength length)
        {
            // Queued on the dispatcher, so this can be called from a background thread.
            CurrentDispatcher.BeginInvoke(() =>
            {
                toastRenderer.Show(toastMessage, length);
            });
        }

        public static void ShowToast(string toastMessage, ToastLength length, MessageWindowIconEnum messageWindowIconEnum)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                toastRenderer.Show(toastMessage, length, messageWindowIconEnum);
            });
        }

        #endregion

        #region Processing window

        public static void ShowProcessingWindowDownloadingData()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {

                // The busy indicator is turned on for every platform except Android.
                // CloseProcessingWindow clears it on all platforms.
                if (navigationPage != null && Device.RuntimePlatform != "Android")
                {
                    navigationPage.IsBusy = true;
                }
            });
        }


        public static void CloseProcessingWindow()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {

                if (navigationPage != null)
                {
                    navigationPage.IsBusy = false;
                }
            });
        }

        #endregion

        #region Mail and sms

        /// <summary>
        /// Resolved from DependencyService again on each call.
        /// </summary>
        public static IEmailForm CreateEmailForm()
        {
            return DependencyService.Get<IEmailForm>();
        }

        #endregion

        #region Wait dialog

        private static IWaitDialog waitDialog = DependencyService.Get<IWaitDialog>();
        /// <summary>
        /// Number of ShowWaitDialog calls not yet matched by a Hide, guarded by waitLock. For
        /// example: Show, Show gives 2 and shows the dialog once; Hide gives 1 and the dialog
        /// stays; Hide gives 0 and the dialog hides.
        /// </summary>
        private static int waitCount = 0;
        private static object waitLock = new object();
        public static void ShowWaitDialog()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                lock (waitLock)
                {
                    try
                    {
                        waitCount++;

                        // Only the step from 0 to 1 shows the dialog, so nested callers don't show
                        // it again.
                        if (waitCount == 1)
                        {
                            if (waitDialog != null)
                            {
                                waitDialog.Show();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }
            });
        }

        public static void HideWaitDialog()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                lock (waitLock)
                {
                    try
                    {
                        waitCount--;

                        // Clamps at zero. An extra Hide would otherwise leave a negative count,
                        // and the next Show would bring it only to 0, so the dialog would not
                        // appear.
                        if (waitCount <= 0)
                        {
                            waitCount = 0;
                            if (waitDialog != null)
                            {
                                waitDialog.Hide();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }});
        }

        public static void ForceWaitDialogClosed()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                lock (waitLock)
                {
                    try
                    {
                        // Drops every outstanding Show at once, so the next ShowWaitDialog shows
                        // the dialog again.
                        waitCount = 0;
                        if (waitDialog != null)
                        {
                            waitDialog.Hide();
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                }
            });
        }

        #endregion

        #region Navigation

        /// <summary>
        /// First tries Type.GetType on the name. If that finds nothing, it looks for a type with
        /// that exact full name in each assembly the environment reports, and the first match wins.
        /// Activator.CreateInstance needs a public parameterless constructor. The "as Page" cast
        /// returns null for a type that is not a Page. A missing type or a constructor exception
        /// yields a message page instead of an exception.
        /// </summary>
        public static Page CreatePage(string name)
        {
            Type type = Type.GetType(name);

            if (type == null)
            {
                foreach (var iAssemblyInfo in DependencyService.Get<IPelratiaEnvironment>()
                    .GetAssemblies())
                {
                    var typeInfo = iAssemblyInfo.DefinedTypes.Where(o => o.FullName == name).SingleOrDefault();
                    if (typeInfo != null)
                    {
                        type = typeInfo.AsType();
                        break;
                    }
                }


                if (type == null)
                    return MessagePage(string.Format("Cant find type: {0}", name));
            }
            try
            {
                return Activator.CreateInstance(type) as Page;
            }
            catch (Exception ex)
            {
                return MessagePage(string.Format("Cant create type: {0}{1}Exception:{2}", name, Environment.NewLine,
                    ex.ToString()));
            }
        }


        public static Page MessagePage(string message)
        {
            // Closes the wait dialog first so it does not stay over the error message.
            ForceWaitDialogClosed();
            ContentPage page = new ContentPage();
            page.Title = Pelratia.Common.Language.Resources
                .WindowManagerDefaultTitle;
            {
                page.Content = new ScrollView()
                {
                    Content = new Label
                    {
                        Text = message,
                        VerticalOptions = LayoutOptions.CenterAndExpand,
                        HorizontalOptions = LayoutOptions.CenterAndExpand
                    }
                };

            }
            return page;
        }

        #region PushAsync

        public static void PushAsync<T>() where T : BasicPage
        {
            PushAsync<T>(null);
        }

        /// <summary>
        /// async void, so callers cannot await it or see its exceptions. Any exception while
        /// creating or pushing the page is caught, and an error page is pushed in its place without
        /// being awaited.
        /// </summary>
        public static async void PushAsync<T>(NameValueItemCollection parameters) where T : BasicPage
        {

            try
            {
                // Built through TypeFactory, and the parameters are copied into the page before it
                // is pushed, so they are already set when the push happens.
                BasicPage newPage = (BasicPage)TypeFactory.Current.Create<T>();
                if (newPage != null)
                {
                    if (parameters != null)
                    {
                        foreach (var parameter in parameters)
                        {
                            newPage.Parameters.Add(parameter.Key, parameter.Value);
                        }
                    }

                    await PushAsync(newPage);
                }
                else
                {
                    ErrorLogger.WriteLog(new NullReferenceException("Page is null"));
                }
            }
            catch (Exception ex)
            {
                PushAsync(MessagePage(string.Format("Error navigating to {0}{1}Exception:{2}", typeof(T).FullName,
                    Environment.NewLine, ex.ToString())));
            }
        }

        public static Task PushAsync(Page page)
        {
            try
            {
                // Does not push a page whose runtime type matches the current top page. It returns
                // a completed task instead. For example, pushing a second DetailPage while a
                // DetailPage is on top does nothing.
                if (Navigation.NavigationStack.Count > 0 && Navigation.NavigationStack[Navigation.NavigationStack.Count - 1].GetType().ToString() == page.GetType().ToString())
                {
                    return Task.FromResult(0);
                }

                NavigationPage.SetBackButtonTitle(page, Pelratia.Common.Language.Resources.WindowManagerBack);

                Base.Analytics.Insights.TrackPage(page);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
            // This line is outside the try, so if navigationPage is unset the
            // InvalidOperationException reaches the caller. Errors from the setup steps above are
            // only logged, and the push still happens.
            return Navigation.PushAsync(page);
        }

        #endregion

        #region PopAsync

        public static Task<Page> PopAsync()
        {
            return Navigation.PopAsync();
        }





        /// <summary>
        /// On iOS the work runs on the dispatcher. Other platforms also run it on the dispatcher and
        /// show the wait dialog around it.
        /// </summary>
        public static void PopPages(int numberOfPages)
        {
            // Both branches queue the work on the dispatcher. They differ only in where
            // ShowWaitDialog is called: here on iOS it is called inside the queued action, and on
            // other platforms before the action is queued.
            if (Device.RuntimePlatform == Device.iOS)
            {
                PopPagesSync(numberOfPages);
            }
            else
            {
                PopPagesAsync(numberOfPages);
            }
        }

        private static void PopPagesAsync(int numberOfPages)
        {
            ShowWaitDialog();
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    PopPagesWork(numberOfPages);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    HideWaitDialog();
                }
            });

        }

        private static void PopPagesSync(int numberOfPages)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    ShowWaitDialog();
                    PopPagesWork(numberOfPages);
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
                finally
                {
                    HideWaitDialog();
                }
            });

        }

        /// <summary>
        /// Removes numberOfPages pages from the top of the stack. All but the top page are taken
        /// out with RemovePage, and the top page then leaves through a single PopAsync. Example:
        /// with stack [A,B,C,D] and 3, C is removed, then B, and the final pop leaves [A]. A value
        /// of 0 or 1 skips both blocks, so only the final pop runs. A count larger than the stack
        /// throws inside the try and is logged, and the final pop is still queued.
        /// </summary>
        private static void PopPagesWork(int numberOfPages)
        {
            try
            {
                if (numberOfPages > 1)
                {
                    bool enable = false;
                    // Scans the pages about to leave. In the example above that is B, C and D.
                    for (int i = Navigation.NavigationStack.Count - numberOfPages;
                        i < Navigation.NavigationStack.Count;
                        i++)
                    {
                        if ((Navigation.NavigationStack[i]) is BasicPage &&
                            ((BasicPage)Navigation.NavigationStack[i]).ShouldDisableSyncService)
                        {
                            enable = true;
                            break;
                        }
                    }

                    if (enable)
                    {
                        //don't start services if there is one page that disable SyncService
                        bool isOkToStartService = true;
                        // Services are started only if no page that stays on the stack, A in the
                        // example, also has ShouldDisableSyncService set.
                        for (int i = 0; i < Navigation.NavigationStack.Count - numberOfPages; i++)
                        {
                            if ((Navigation.NavigationStack[i]) is BasicPage &&
                                ((BasicPage)Navigation.NavigationStack[i]).ShouldDisableSyncService)
                            {
                                isOkToStartService = false;
                                break;
                            }
                        }

                        if (isOkToStartService)
                            DependencyService.Get<IPelratiaEnvironment>().StartServices();
                    }
                }

                while (numberOfPages > 1)
                {
                    // Always takes the page just below the top, so the top page stays in place for
                    // the animated pop at the end.
                    var pageToRemove = Navigation.NavigationStack[Navigation.NavigationStack.Count - 2];

                    // Pages that do not ask to keep their view model have their binding context
                    // disposed before they are removed.
                    if (pageToRemove is BasicPage && !((BasicPage)pageToRemove).ShouldCacheViewModel)
                    {
                        BindingContextManager.DisposeOfContext(pageToRemove);
                    }

                    if (Navigation.NavigationStack.Contains(pageToRemove))
                    {
                        Navigation.RemovePage(pageToRemove);
                    }

                    try
                    {
                        // Uses reflection to decrease a NavigationCount property on the main page
                        // by one for each removed page. If the main page has no such property, the
                        // lookup returns null and the resulting exception is only logged.
                        var properties = Application.Current.MainPage.GetType().GetRuntimeProperty("NavigationCount");
                        properties.SetValue(Application.Current.MainPage, (int)properties.GetValue(Application.Current.MainPage) - 1);
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }

                    numberOfPages--;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // The final pop is queued on the UI thread so it runs after the removals above.
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    // The catch here only sees exceptions thrown synchronously. The returned task
                    // is not observed.
                    Navigation.PopAsync();
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        #endregion

        #region PushModalAsync

        public static void PushModalAsync<T>() where T : BasicPage
        {
            PushModalAsync<T>(null);
        }

        /// <summary>
        /// Same construction and parameter copying as PushAsync&lt;T&gt;, but synchronous and
        /// fire-and-forget. A failure pushes an error page modally.
        /// </summary>
        public static void PushModalAsync<T>(NameValueItemCollection parameters) where T : BasicPage
        {
            try
            {
                BasicPage newPage = (BasicPage)TypeFactory.Current.Create<T>();
                if (newPage != null)
                {
                    if (parameters != null)
                    {
                        foreach (var parameter in parameters)
                        {
                            newPage.Parameters.Add(parameter.Key, parameter.Value);
                        }
                    }
                    PushModalAsync(newPage);
                }
                else
                {
                    ErrorLogger.WriteLog(new NullReferenceException("Page is null"));
                }
            }
            catch (Exception ex)
            {
                PushModalAsync(MessagePage(string.Format("Error navigating to {0}{1}Exception:{2}", typeof(T).FullName,
                    Environment.NewLine, ex.ToString())));
            }
        }

        public static void PushModalAsync(Page page)
        {
            try
            {
                // On Android and UWP a "modal" page is pushed onto the normal navigation stack. On
                // other platforms it is wrapped in a themed NavigationPage so it gets its own
                // navigation bar, then pushed modally. Each branch checks for a duplicate type on
                // the top of its own stack.
                if (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.UWP)
                {
                    if (Navigation.NavigationStack.Count > 0 && Navigation.NavigationStack[Navigation.NavigationStack.Count - 1].GetType().ToString() == page.GetType().ToString())
                    {
                        return;
                    }

                    Navigation.PushAsync(page);
                }
                else
                {
                    if (Navigation.ModalStack.Count > 0 && Navigation.ModalStack[Navigation.ModalStack.Count - 1].GetType().ToString() == page.GetType().ToString())
                    {
                        return;
                    }

                    NavigationPage navPage = new NavigationPage(page);
                    navPage.AssignPelratiaTheme();
                    navPage.Title = page.Title;
                    Navigation.PushModalAsync(navPage);
                }
                

                // Reached only after a push. A page skipped as a duplicate returns early and is
                // not tracked.
                Base.Analytics.Insights.TrackPage(page);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #region PopModalAsync

        public static void PopModalAsync()
        {
            try
            {
                // Uses the same platform split as PushModalAsync, so a modal page is popped from
                // the same stack it was pushed onto.
                if (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.UWP)
                {
                    Navigation.PopAsync();
                }
                else
                {
                    Navigation.PopModalAsync();
                }
                
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        #endregion

        #endregion

        #region Keyboard

        /// <summary>
        /// Takes the focus from whichever input on the current page holds it, which closes the
        /// on-screen keyboard.
        /// </summary>
        public static void HideOnScreenKeyboard()
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                // Only the current page of navigationPage is searched. Pages on the modal stack
                // are not visited.
                if (navigationPage != null && navigationPage.CurrentPage != null)
                {
                    Unfocus(navigationPage.CurrentPage);
                }
            });
        }

        /// <summary>
        /// Walks the logical tree depth-first and unfocuses every focused InputView it meets. It
        /// also keeps searching inside an input's own children.
        /// </summary>
        private static void Unfocus(Element element)
        {
            if (element is InputView && (element as InputView).IsFocused)
            {
                (element as InputView).Unfocus();
            }

            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                Unfocus(child);
            }
        }

        #endregion

        #region Call

        public static void MakeCall(string telephone)
        {
            // A null or empty number is ignored without calling the telephone service.
            if (!string.IsNullOrEmpty(telephone))
            {
                DependencyService.Get<ITelephone>().MakeCall(telephone);
            }
        }

        #endregion

        #region Highlight

        public static void HighlightView(View view)
        {
            // The shorter overloads fill in a 500 ms duration and the light accent color.
            HighlightView(view, new TimeSpan(0, 0, 0, 0, 500), ResourceHelper.LightAccentWithTransparencyColor);
        }

        public static void HighlightView(View view, TimeSpan duration)
        {
            HighlightView(view, duration, ResourceHelper.LightAccentWithTransparencyColor);
        }

        public static void HighlightView(View view, Color highlightColor)
        {
            HighlightView(view, new TimeSpan(0, 0, 0, 0, 500), highlightColor);
        }

        /// <summary>
        /// Records the view's color, sets the highlight color on the dispatcher, and starts a timer
        /// that calls ResetView after the duration. An exact type check sends BoxView through Color
        /// and every other view, including BoxView subclasses, through BackgroundColor.
        /// </summary>
        public static void HighlightView(View view, TimeSpan duration, Color highlightColor)
        {
            try
            {
                if (view == null)
                {
                    return;
                }

                Color currentColor = view.GetType() == typeof(BoxView) ? ((BoxView)view).Color : view.BackgroundColor;
                // Not overwriting the stored color while the view already shows the highlight
                // keeps a repeated highlight from storing the highlight as the original. Example:
                // a white view highlighted yellow stores white; a second yellow highlight before
                // the reset leaves white stored.
                if (currentColor != highlightColor)
                {
                    originalBackgroundColor = currentColor;
                }

                CurrentDispatcher.BeginInvoke(() =>
                {
                    try
                    {
                        if (view.GetType() == typeof(BoxView))
                        {
                            ((BoxView)view).Color = highlightColor;
                        }
                        else
                        {
                            view.BackgroundColor = highlightColor;
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                    }
                });

                // ResetView returns false, so the timer fires only once.
                Device.StartTimer(duration, () => { return ResetView(view); });
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

        }

        public static Task HighlightViewAsync(View view)
        {
            // Runs HighlightView on a thread-pool thread, so the current color is read off the UI
            // thread. The task finishes once the highlight is queued, not when it ends.
            return Task.Run(() =>
            {
                HighlightView(view);
            });
        }

        public static Task HighlightViewAsync(View view, TimeSpan duration)
        {
            return Task.Run(() =>
            {
                HighlightView(view, duration);
            });
        }

        public static Task HighlightViewAsync(View view, Color highlightColor)
        {
            return Task.Run(() =>
            {
                HighlightView(view, highlightColor);
            });
        }

        public static Task HighlightViewAsync(View view, TimeSpan duration, Color highlightColor)
        {
            return Task.Run(() =>
            {
                HighlightView(view, duration, highlightColor);
            });
        }

        /// <summary>
        /// Restores the single shared originalBackgroundColor on the dispatcher. Its false result
        /// is what stops the timer from firing again.
        /// </summary>
        private static bool ResetView(View view)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                try
                {
                    if (view == null)
                    {
                        return;
                    }

                    if (view.GetType() == typeof(BoxView))
                    {
                        ((BoxView)view).Color = originalBackgroundColor;
                    }
                    else
                    {
                        view.BackgroundColor = originalBackgroundColor;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });

            return false;
        }

        #endregion

        #region Padding

        public static void AddIphoneXPadding(Page page)
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                var padding = DependencyService.Get<IDeviceManager>().GetDeviceSpecificPadding();

                // Applies the device-specific padding only on iOS, and only when its bottom value
                // is over 30. Otherwise the page's padding is left unchanged. For example, a
                // bottom of 34 is applied and a bottom of 0 is not.
                if ((padding.Bottom) > 30)
                {
                    page.Padding = padding;
                }
            }
        }

        #endregion

        #region Hamburger meny

        /// <summary>
        /// The class is static, so the raise methods below pass a fresh object as sender. Handlers
        /// can't tell callers apart by the sender.
        /// </summary>
        public static event EventHandler OpenMenuEvent;
        public static event EventHandler CloseMenuEvent;
        public static event EventHandler RefreshMenuEvent;

        public static void OpenMenu()
        {
            // Raising an event with no subscribers does nothing.
            if (OpenMenuEvent != null)
                OpenMenuEvent(new object(), new EventArgs());
        }

        public static void CloseMenu()
        {
            if (CloseMenuEvent != null)
                CloseMenuEvent(new object(), new EventArgs());
        }

        public static void RefreshMenu()
        {
            if (RefreshMenuEvent != null)
                RefreshMenuEvent(new object(), new EventArgs());
        }

        #endregion
    }
}
