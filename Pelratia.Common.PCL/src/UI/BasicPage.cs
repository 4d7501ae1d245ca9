/*
 * Provides a base page that shows content, optionally inside an animated Backdrop, and that
 * creates, caches and initializes a view model on a background task before assigning it on the UI
 * thread. While a page is shown it subscribes to the model's ActionCompleted event to display
 * error messages, and it unsubscribes when the page disappears. It can pause the environment's
 * background services while on screen, restarting them once no other stacked page asks for the
 * pause. It can also listen to a geolocator and show a confirmation before a back press closes the
 * page. It offers navigation helpers that pop back to a page type or to the root, and it reports
 * portrait or landscape changes from the allocated size.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Forms;
using Pelratia.Base.UI;
using Pelratia.Common.Language;
using System.Runtime.CompilerServices;
using Xamarin.Forms.Xaml;

namespace Pelratia.Common.UI
{
    public abstract class BasicPage : ContentPage
    {
        /// <summary>
        /// Cached across all pages once the device manager answers; stays null after a failed
        /// query, so the next construction asks again.
        /// </summary>
        static bool? useSafeArea;

        /// <summary>
        /// Resolved lazily from DependencyService by whichever of OnAppearing, NavigateToRootWork
        /// or OnDisappearing first needs it.
        /// </summary>
        IPelratiaEnvironment environment;

        /// <summary>
        /// Created on appearing when ShouldEnableGeolocator is set and set back to null on
        /// disappearing, so each appearance gets a fresh instance.
        /// </summary>
        IGeolocator geolocator;

        /// <summary>
        /// Makes sure OnInitialize runs only on the first appearance.
        /// </summary>
        bool hasLoaded;

        /// <summary>
        /// Duration in milliseconds handed to TranslateTo for the backdrop's slide in and slide
        /// out.
        /// </summary>
        const uint AnimatationTime = 150;

        bool disableAppearingAnimation;

        bool disableDisappearingAnimantion;

        /// <summary>
        /// Defaults to true in the constructor and is passed to
        /// BindingContextManager.CreateContext; when false, NavigateToRootWork disposes this page's
        /// context.
        /// </summary>
        internal bool ShouldCacheViewModel { get; set; }

        /// <summary>
        /// When true, OnAppearing stops the environment's services and OnDisappearing may start
        /// them again.
        /// </summary>
        internal bool ShouldDisableSyncService { get; set; }

        internal bool ShouldEnableGeolocator { get; set; }

        internal bool ShouldEnableConfirmClose { get; set; }

        /// <summary>
        /// Set only by LoadContent when a backdrop is requested; while it is null the appear and
        /// disappear animations do nothing.
        /// </summary>
        protected Backdrop Backdrop { get; private set; }

        //The actual content. This seems neccessary when Backdrop is being used...
        protected ContentView ContentView { get; private set; }

        /// <summary>
        /// Set true by every successful LoadContent path, with or without a backdrop; the appear
        /// and disappear animations require it.
        /// </summary>
        protected bool ContentSet { get; private set; }

        private static bool UseSafeArea
        {
            // Returns false without caching when the device manager throws, so a later page
            // retries the query.
            get
            {
                if (!useSafeArea.HasValue)
                {
                    try
                    {
                        useSafeArea = DependencyService.Get<IDeviceManager>().RequiresUseSafeAreas();
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                        return false;
                    }
                }
                return useSafeArea.Value;
            }
        }

        /// <summary>
        /// Name-value pairs copied onto a newly created, uncached view model by reflection in
        /// InitializeDataContextAsync; each key must match a property name on the context.
        /// </summary>
        public Dictionary<string, object> Parameters { get => parameters; }

        Dictionary<string, object> parameters = new Dictionary<string, object>();
        DeviceOrientation deviceOrientation = DeviceOrientation.Portrait;

        public BasicPage()
        {
            // Caching is on by default; DisableContextCaching turns it off for a page.
            ShouldCacheViewModel = true;
            ShouldDisableSyncService = false;

            // When the device reports that it needs safe areas, the iOS safe-area option is turned
            // on for this page.
            if (UseSafeArea)
            {
                Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this.On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
            }
        }

        /// <summary>
        /// Returning true consumes the back press, so with confirm-close enabled the page is popped
        /// only through the dialog's Yes answer.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (ShouldEnableConfirmClose)
            {
                ShowConfirmCloseDialog();
                return true;
            }

            return base.OnBackButtonPressed();
        }

        /// <summary>
        /// Runs as async void from the back-button handler because the handler must return
        /// synchronously; the page pops only when the result equals MessageWindow.ResultYes.
        /// </summary>
        async void ShowConfirmCloseDialog()
        {
            if (await MessageWindow.ShowAsync(Pelratia.Common.Language.Resources.ConfirmCloseTitle, Pelratia.Common.Language.Resources.ConfirmCloseBody, MessageWindowButtonEnum.YesNo) == MessageWindow.ResultYes)
            {
                await WindowManager.PopAsync();
            }
        }

        /// <summary>
        /// The first appearance calls OnInitialize, which is where a subclass is expected to load
        /// content and start its data context. Later appearances re-subscribe to the model's
        /// ActionCompleted event because OnDisappearing removes that subscription.
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (!hasLoaded)
            {
                hasLoaded = true;

                OnInitialize();
            }
            else if (this.BindingContext is IBaseModelList)
            {
                (this.BindingContext as IBaseModelList).ActionCompleted += CurrentViewActionCompleted;
            }
            else if (this.BindingContext is IBaseModel)
            {
                (this.BindingContext as IBaseModel).ActionCompleted += CurrentViewActionCompleted;
            }

            // Services stay stopped while this page is on top; OnDisappearing or
            // NavigateToRootWork starts them again.
            if (ShouldDisableSyncService)
            {
                if (environment == null)
                {
                    environment = DependencyService.Get<IPelratiaEnvironment>();
                }
                environment.StopServices();
            }

            if (ShouldEnableGeolocator)
            {
                // The PositionChanged subscription is made only once per geolocator instance, so
                // repeated appearances do not stack handlers.
                if (geolocator == null)
                {
                    geolocator = DependencyService.Get<IGeolocator>().Create();
                    geolocator.PositionChanged += geolocator_PositionChanged;
                }

                geolocator.StartListening(5000, 0);
            }

            // Both calls run on every appearance, after the optional services and geolocator have
            // been set up.
            CheckForMap(Content);
            RunAppearAnimation(ContentView);
        }

        /// <summary>
        /// Walks the visual tree and calls ForceRefresh on each Map it finds, and does this only on
        /// UWP. It matches exact types with GetType() ==, so subclasses of these containers and
        /// other layouts are not descended into.
        /// </summary>
        private void CheckForMap(Element view)
        {
            if (Device.RuntimePlatform == Device.UWP)
            {
                if (Content != null)
                {
                    // Ends the recursion when a container has no content.
                    if (view == null)
                    {
                        return;
                    }

                    if (view.GetType() == typeof(Map))
                    {
                        (view as Map).ForceRefresh();
                    }
                    else if (view.GetType() == typeof(ContentPresenter))
                    {
                        CheckForMap((view as ContentPresenter).Content);
                    }
                    else if (view.GetType() == typeof(ContentView))
                    {
                        CheckForMap((view as ContentView).Content);
                    }
                    else if (view.GetType() == typeof(ScrollView))
                    {
                        CheckForMap((view as ScrollView).Content);
                    }
                    else if (view.GetType() == typeof(Frame))
                    {
                        CheckForMap((view as Frame).Content);
                    }
                    else if (view.GetType() == typeof(StackLayout))
                    {
                        foreach (View child in (view as StackLayout).Children)
                        {
                            CheckForMap(child);
                        }
                    }
                    else if (view.GetType() == typeof(AbsoluteLayout))
                    {
                        foreach (View child in (view as AbsoluteLayout).Children)
                        {
                            CheckForMap(child);
                        }
                    }
                    else if (view.GetType() == typeof(RelativeLayout))
                    {
                        foreach (View child in (view as RelativeLayout).Children)
                        {
                            CheckForMap(child);
                        }
                    }
                    else if (view.GetType() == typeof(Grid))
                    {
                        foreach (View child in (view as Grid).Children)
                        {
                            CheckForMap(child);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// iOS takes the NavigateToRootSync path and every other platform takes
        /// NavigateToRootAsync; both show the wait dialog and do the work on a background task.
        /// </summary>
        public void NavigateToRoot()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                NavigateToRootSync();
            }
            else
            {
                NavigateToRootAsync();
            }
        }

        /// <summary>
        /// The wait dialog is hidden in finally, so it is closed even when NavigateToRootWork
        /// throws.
        /// </summary>
        private void NavigateToRootAsync()
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                try
                {
                    NavigateToRootWork();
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

        private void NavigateToRootSync()
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                try
                {
                    NavigateToRootWork();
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

        /// <summary>
        /// Restarts services if this page paused them, disposes the contexts of non-caching
        /// BasicPages, resets the main page's NavigationCount to 0, and only then pops to the root
        /// on the UI thread.
        /// </summary>
        private void NavigateToRootWork()
        {
            try
            {
                if (ShouldDisableSyncService)
                {
                    if (environment == null)
                    {
                        environment = DependencyService.Get<IPelratiaEnvironment>();
                    }
                    environment.StartServices();
                }

                // Starts at index 1 so the root page, which stays after PopToRootAsync, keeps its
                // context; only pages with ShouldCacheViewModel false are disposed.
                for (int i = 1; i < WindowManager.Navigation.NavigationStack.Count; i++)
                {
                    Page curPage = WindowManager.Navigation.NavigationStack[i];
                    if (curPage is BasicPage && !(curPage as BasicPage).ShouldCacheViewModel)
                    {
                        BindingContextManager.DisposeOfContext(curPage);
                    }
                }

                // Sets NavigationCount by reflection on whatever type MainPage is at run time; if
                // the property is missing, the resulting exception is logged by the catch below
                // and the pop still runs.
                Application.Current.MainPage.GetType().GetRuntimeProperty("NavigationCount").SetValue(Application.Current.MainPage, 0);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }

            // The pop is sent to the UI thread because this method runs inside Task.Run.
            CurrentDispatcher.BeginInvoke(async () =>
            {
                try
                {
                    if (Navigation.NavigationStack.Count > 0)
                    {
                        await Navigation.PopToRootAsync();
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Walks the stack from the top down and checks each listed type at every position, so the
        /// nearest matching page wins and list order only breaks ties at the same position. For
        /// example, with stack [Root, A, B] and types {A, B}, B is found first and the single-type
        /// overload is called with B.
        /// </summary>
        public void NavigateBackToPageAsync(List<Type> pageTypes)
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                try
                {
                    bool typeFound = false;

                    for (int i = Navigation.NavigationStack.Count - 1; i >= 0; i--)
                    {
                        foreach (Type pageType in pageTypes)
                        {
                            if (Navigation.NavigationStack[i].GetType() == pageType)
                            {
                                // The single-type overload starts its own task and wait dialog, so
                                // the actual popping finishes after this task has ended.
                                NavigateBackToPageAsync(pageType);
                                typeFound = true;
                            }
                            if (typeFound)
                            {
                                break;
                            }
                        }
                        if (typeFound)
                        {
                            break;
                        }
                    }

                    // With no listed type on the stack, the fallback is the asynchronous root
                    // navigation.
                    if (!typeFound)
                    {
                        NavigateToRootAsync();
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

        /// <summary>
        /// Pops back on a background task, leaving the nearest page of the given type on top. If no
        /// page of that type is found, it falls back to NavigateToRootAsync.
        /// </summary>
        public void NavigateBackToPageAsync(Type pageType)
        {
            WindowManager.ShowWaitDialog();

            Task.Run(() =>
            {
                try
                {
                    int pops = GetNumberOfPagesToPop(pageType);

                    // A count of 0 comes from a type that is missing or is the topmost page;
                    // either way the fallback goes to the root.
                    if (pops <= 0 || pops > Navigation.NavigationStack.Count)
                    {
                        NavigateToRootAsync();
                    }
                    else
                    {
                        WindowManager.PopPages(pops);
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

        /// <summary>
        /// Same calculation as the async overload but run on the caller's thread, with
        /// NavigateToRoot as the fallback.
        /// </summary>
        public void NavigateBackToPage(Type pageType)
        {
            try
            {
                int pops = GetNumberOfPagesToPop(pageType);

                if (pops <= 0 || pops > Navigation.NavigationStack.Count)
                {
                    NavigateToRoot();
                }
                else
                {
                    WindowManager.PopPages(pops);
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Counts down from the stack size until the first page, from the bottom, of the given
        /// type. For example, with stack [Root, A, B, C] and type A, pops goes 4 to 3 at Root and 3
        /// to 2 at A, so 2 pages (C and B) are popped and A ends on top. If the type is absent, the
        /// count reaches 0.
        /// </summary>
        private int GetNumberOfPagesToPop(Type pageType)
        {
            int pops = Navigation.NavigationStack.Count;
            foreach (Page page in Navigation.NavigationStack)
            {
                pops--;
                if (page.GetType() == pageType)
                {
                    break;
                }
            }

            return pops;
        }

        protected override void OnDisappearing()
        {
            // The slide-out is started before base handling; it does nothing unless a backdrop is
            // in use on Android.
            RunDisappearAnimation();
            base.OnDisappearing();

            Task.Run(() =>
            {
                try
                {
                    // Services are restarted only when this page is the last entry of
                    // WindowManager's navigation stack at the time the task runs, and only if no
                    // other BasicPage in that stack still asks for them to be paused.
                    if (ShouldDisableSyncService && WindowManager.Navigation.NavigationStack[WindowManager.Navigation.NavigationStack.Count - 1] == this)
                    {
                        bool noOtherPage = true;
                        //We need to "Start" the syncservice if no other pages in the stack requires the syncservice to be disabled
                        foreach (Page page in WindowManager.Navigation.NavigationStack)
                        {
                            if (page != this && page is BasicPage && (page as BasicPage).ShouldDisableSyncService)
                            {
                                noOtherPage = false;
                                break;
                            }
                        }

                        if (noOtherPage)
                        {
                            if (environment == null)
                            {
                                environment = DependencyService.Get<IPelratiaEnvironment>();
                            }
                            environment.StartServices();
                        }
                    }

                    // Stops and detaches the listener so the next appearance creates a new one.
                    if (geolocator != null)
                    {
                        geolocator.StopListening();
                        geolocator.PositionChanged -= geolocator_PositionChanged;
                        geolocator = null;
                    }

                    // Removes the handler added on appearing or during context initialization, so
                    // events raised while the page is hidden show no messages.
                    if (this.BindingContext is IBaseModelList)
                    {
                        (this.BindingContext as IBaseModelList).ActionCompleted -= CurrentViewActionCompleted;
                    }
                    else if (this.BindingContext is IBaseModel)
                    {
                        (this.BindingContext as IBaseModel).ActionCompleted -= CurrentViewActionCompleted;
                    }
                }
                catch (Exception ex)
                {
                    ErrorLogger.WriteLog(ex);
                }
            });
        }

        /// <summary>
        /// Key used to look up context. Always override if inheritance is being used!
        /// </summary>
        public virtual string CacheKey
        {
            get
            {
                // The full type name by default; it is the lookup key for BindingContextManager's
                // cache and becomes the Id of a dashboard model.
                return GetType().FullName;
            }
        }

        /// <summary>
        /// Creates the context through BindingContextManager, because a null model selects that
        /// path in the overload below.
        /// </summary>
        public void InitializeDataContextAsync<T>()
        {
            InitializeDataContextAsync<T>(null);
        }

        /// <summary>
        /// Does nothing once BindingContext is set. Otherwise it builds or takes the model on a
        /// background task, applies parameters and runs the model's initialization only when
        /// nothing was cached, subscribes to ActionCompleted, and assigns the context on the UI
        /// thread through InitializeCompleted.
        /// </summary>
        public void InitializeDataContextAsync<T>(object model)
        {
            if (BindingContext == null)
            {
                WindowManager.ShowWaitDialog();

                Task.Run(() =>
                {
                    try
                    {
                        // Read before CreateContext so the result tells whether the context came
                        // from the cache; a cached context keeps its state and skips the parameter
                        // and Initialize steps below.
                        bool isCached = BindingContextManager.CacheContains(CacheKey);
                        object context = null;

                        //Render a new context if needed
                        if (model == null)
                        {
                            context = BindingContextManager.CreateContext<T>(this, ShouldCacheViewModel);
                        }
                        else
                        {
                            // With a supplied model, isCached still comes from CacheKey, so the
                            // Initialize steps are skipped for a model whose key is already in the
                            // cache.
                            context = model;
                        }

                        //Apply parameters to context if context is not cached
                        if (!isCached)
                        {
                            foreach (KeyValuePair<string, object> par in parameters)
                            {
                                try
                                {
                                    // Throws when no property with that name exists or the value
                                    // has the wrong type; each failure is logged and the remaining
                                    // parameters are still applied.
                                    context.GetType().GetRuntimeProperty(par.Key).SetValue(context, par.Value);
                                }
                                catch (Exception ex)
                                {
                                    ErrorLogger.WriteLog(ex);
                                }
                            }
                        }

                        //Events...
                        OnInitializeLanguage();

                        // Editable models are checked first, so a model that is both editable and
                        // a list goes through this branch and is not initialized as a list.
                        if (context is IEditableModel)
                        {
                            if (context is IBaseModel)
                            {
                                (context as IBaseModel).ActionCompleted += CurrentViewActionCompleted;
                            }

                            // A fresh editable model is placed in AddNew mode and then initialized
                            // with its own ObjectId.
                            if (!isCached)
                            {
                                (context as IEditableModel).EditMode = EditFormModeEnum.AddNew;
                                (context as IEditableModel).Initialize((context as IEditableModel).ObjectId);
                            }
                        }
                        else
                        {
                            // List models also get FormName set from the page type on every
                            // initialization, cached or not.
                            if (context is IBaseModelList)
                            {
                                (context as IBaseModelList).ActionCompleted += CurrentViewActionCompleted;
                                (context as IBaseModelList).FormName = GetType().FullName;
                                if (!isCached)
                                {
                                    (context as IBaseModelList).Initialize();
                                }
                            }
                            else if (context is IBaseModel)
                            {
                                (context as IBaseModel).ActionCompleted += CurrentViewActionCompleted;

                                if (!isCached)
                                {
                                    (context as IBaseModel).Initialize();
                                }
                            }
                        }

                        //If context is dashboard, start refreshing
                        if (context is IDashboardModel && !CancelAutoRefresh)
                        {
                            (context as IDashboardModel).Id = CacheKey;
                            (context as IDashboardModel).OnResume(PagePreferences);

                            // A cached dashboard is resumed without an immediate refresh.
                            if (!isCached)
                            {
                                (context as IDashboardModel).Refresh.Execute(null);
                            }
                        }

                        // BindingContext must be set on the UI thread, so assignment and hiding
                        // the wait dialog are dispatched from the background task.
                        CurrentDispatcher.BeginInvoke(() =>
                        {
                            InitializeCompleted(context);
                            WindowManager.HideWaitDialog();
                        });
                    }
                    catch (Exception ex)
                    {
                        // Any failure above is logged and the wait dialog shown at the start is
                        // hidden. InitializeCompleted is reached only on the success path.
                        ErrorLogger.WriteLog(ex);
                        WindowManager.HideWaitDialog();
                    }
                });
            }
        }

        /// <summary>
        /// Exceptions from assigning the context or from a subclass's BindingContextSet are
        /// swallowed here, so a failure leaves the page without any log entry.
        /// </summary>
        protected virtual void InitializeCompleted(object context)
        {
            try
            {
                BindingContext = context;
                BindingContextSet();
            }
            catch(Exception)
            {
            }
        }

        protected virtual void BindingContextSet()
        {
        }

        public bool CancelAutoRefresh { get; set; }

        /// <summary>
        /// Preferences handed to a dashboard model's OnResume; subclasses with dashboard models
        /// override this.
        /// </summary>
        public virtual NameValueItemCollection PagePreferences
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Called on the background task during context initialization, before the model is
        /// initialized.
        /// </summary>
        public virtual void OnInitializeLanguage()
        {
        }

        /// <summary>
        /// Called once, on the first appearance.
        /// </summary>
        protected virtual void OnInitialize()
        {
        }

        public void DisableContextCaching()
        {
            ShouldCacheViewModel = false;
        }

        public void DisableBackgroundSyncService()
        {
            ShouldDisableSyncService = true;
        }

        public void EnableGeolocator()
        {
            ShouldEnableGeolocator = true;
        }

        public void EnableConfirmClose()
        {
            ShouldEnableConfirmClose = true;
        }

        /// <summary>
        /// Runs on the UI thread because models may raise the event from background work. Only
        /// Error and NoInternetError are handled; each closes any processing window and wait dialog
        /// before showing the message, and other action types are ignored.
        /// </summary>
        public virtual void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            CurrentDispatcher.BeginInvoke(() =>
            {
                switch (e.ActionType)
                {
                    case ViewActionType.Error:
                        WindowManager.CloseProcessingWindow(); //Just in case?
                        WindowManager.ForceWaitDialogClosed();
                        MessageWindow.Show(e.Message, Pelratia.Common.Language.Resources.ErrorActionTitle, MessageWindowIconEnum.Error);
                        break;
                    case ViewActionType.NoInternetError:
                        WindowManager.CloseProcessingWindow();
                        WindowManager.ForceWaitDialogClosed();
                        MessageWindow.Show(e.Message, Pelratia.Common.Language.Resources.NoInternetActionTitle, MessageWindowIconEnum.Error);
                        break;
                }
            });
        }

        /// <summary>
        /// Wraps the overridable handler so exceptions, including the default
        /// NotImplementedException, are logged and do not escape the geolocator's event.
        /// </summary>
        private void geolocator_PositionChanged(object sender, PositionEventArgs e)
        {
            try
            {
                GeolocatorPositionChanged(e);
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Pages that call EnableGeolocator override this to receive positions.
        /// </summary>
        protected virtual void GeolocatorPositionChanged(PositionEventArgs e)
        {
            throw new NotImplementedException("Geo-positions are not being handled on this page");
        }

        /// <summary>
        /// Parses the XAML string into a new ContentView and loads it through LoadContent.
        /// </summary>
        protected void DynamicallyLoadContent(string content, bool useBackdrop)
        {
            LoadContent(new ContentView().LoadFromXaml<ContentView>(content), useBackdrop);
        }

        /// <summary>
        /// With a backdrop, the content is wrapped and animated in; if building the backdrop or
        /// starting the animation throws, the plain content is shown instead. Without a backdrop,
        /// the content becomes the page's Content directly.
        /// </summary>
        protected void LoadContent(ContentView content, bool useBackdrop)
        {
            try
            {
                if (useBackdrop)
                {
                    bool addBackdropSucceded = false;
                    try
                    {
                        View headerView = null;
                        object header = null;
                        bool showHeader = false;
                        try
                        {
                            // An optional resource named backdropHeader in the content supplies
                            // the backdrop's header.
                            showHeader = content.Resources.TryGetValue("backdropHeader", out header);
                            if (showHeader && header != null)
                            {
                                // A header resource that is not a View makes this cast throw; the
                                // catch then hides the header, and the backdrop is still built.
                                headerView = (View)header;
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorLogger.WriteLog(ex);
                            showHeader = false;
                            headerView = null;
                        }

                        // Backdrop is assigned before the animation starts, so it stays set even
                        // when the fallback below puts plain content on the page.
                        Backdrop = new Backdrop { BackdropContent = content, ShowHeader = showHeader, BackdropHeader = headerView };

                        //If this fails, the catch will set addBackdropSucceded to false regardless of what's happened before... :(
                        RunAppearAnimationActions(content);

                        addBackdropSucceded = true;

                        ContentSet = true;
                    }
                    catch (Exception ex)
                    {
                        ErrorLogger.WriteLog(ex);
                        addBackdropSucceded = false;
                    }

                    // The plain-content fallback runs only when the backdrop path threw.
                    if (!addBackdropSucceded)
                    {
                        Content = content;
                        ContentView = content;
                        ContentSet = true;
                    }
                }
                else
                {
                    Content = content;
                    ContentView = content;
                    ContentSet = true;
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }
        /// <summary>
        /// These four methods only set flags that RunAppearAnimationActions and
        /// RunDisappearAnimationActions read the next time they run.
        /// </summary>
        protected void EnabledAppearingAnimation()
        {
            disableAppearingAnimation = false;
        }

        protected void DisableAppearingAnimation()
        {
            disableAppearingAnimation = true;
        }

        protected void EnabledDisappearingAnimation()
        {
            disableDisappearingAnimantion = false;
        }

        protected void DisableDisappearingAnimation()
        {
            disableDisappearingAnimantion = true;
        }

        /// <summary>
        /// Replays the slide-in on later appearances, and only on Android; elsewhere the backdrop
        /// animates once, when LoadContent runs.
        /// </summary>
        private void RunAppearAnimation(ContentView content)
        {
            if (Device.RuntimePlatform == Device.Android) //IOS has a bug, where refreshing of the map will be unreliable with the use of a backdrop.
            {
                if (Backdrop != null && ContentView != null && ContentSet)
                {
                    RunAppearAnimationActions(ContentView);
                }
            }
        }

        /// <summary>Sets the event once the page is removed from the navigation, which clears its parent.</summary>
        protected static void SetWhenRemoved(Page page, System.Threading.EventWaitHandle resetEvent)
        {
            page.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Parent) && page.Parent == null)
                    resetEvent.Set();
            };
        }

        /// <summary>
        /// Puts the Backdrop in place of Content and either shows it directly or slides it in from
        /// off screen. The off-screen offset is the main page's height downward on Android and its
        /// width to the right elsewhere; for a height of 800, the backdrop jumps to Y 800 and then
        /// slides to 0 over 150 ms.
        /// </summary>
        private void RunAppearAnimationActions(ContentView content)
        {
            // With the animation disabled, any offset left by an earlier slide-out is cleared so
            // the backdrop shows in place.
            if (disableAppearingAnimation) //App has disabled the animations...
            {
                Backdrop.TranslationX = 0;
                Backdrop.TranslationY = 0;
                Content = Backdrop;
                ContentView = content;
                return;
            }

            //Run the animation in a seperate task to save the UI-thread, to avoid the stuttering that can sometimes occur...
            //Do not attempt to kill this thread, the opening animation will be reset if a new animation starts to early...

            double preX = 0, preY = 0;

            if (Device.RuntimePlatform == Device.Android)
            {
                preY = Application.Current.MainPage.Height;
            }
            else
            {
                preX = Application.Current.MainPage.Width;
            }

            // Hidden before it becomes the content so that it does not flash at its old position
            // before being moved off screen.
            Backdrop.IsVisible = false;
            Content = Backdrop;
            ContentView = content;

            Task.Run(async () => 
            {
                try
                {
                    // A 1 ms translation moves the hidden backdrop off screen almost at once,
                    // before it is made visible.
                    await this.Backdrop.TranslateTo(preX, preY, 1);
                    // Visibility is changed on the UI thread, and the slide back to 0,0 is then
                    // started on another task.
                    CurrentDispatcher.BeginInvoke(() =>
                    { 
                        try
                        {
                            this.Backdrop.IsVisible = true;

                            Task.Run(async () =>
                            {
                                try
                                {
                                    await Backdrop.TranslateTo(0, 0, AnimatationTime);
                                }
                                catch (Exception ex)
                                {
                                    // Any failure in these steps puts the plain content on the
                                    // page in place of the backdrop.
                                    CatchAppearingAnimationException(ex, content);
                                }
                            });
                        }
                        catch (Exception ex)
                        {
                            CatchAppearingAnimationException(ex, content);
                        }
                    });
                }
                catch (Exception ex)
                {
                    CatchAppearingAnimationException(ex, content);
                }
            });

        }

        /// <summary>
        /// Runs only on Android and only when a backdrop has been loaded; it is called at the start
        /// of OnDisappearing.
        /// </summary>
        private void RunDisappearAnimation()
        {
            if (Device.RuntimePlatform == Device.Android) //IOS has a bug, where refreshing of the map will be unreliable with the use of a backdrop.
            {
                if (Backdrop != null && ContentSet)
                {
                    RunDisappearAnimationActions();
                }
            }
        }

        /// <summary>
        /// Slides the backdrop back off screen over 150 ms. When called from RunDisappearAnimation
        /// the platform is always Android, so the vertical offset is the one used.
        /// </summary>
        private void RunDisappearAnimationActions()
        {
            try
            {
                if (disableDisappearingAnimantion) { return; }

                double preX = 0, preY = 0;

                if (Device.RuntimePlatform == Device.Android)
                {
                    preY = Application.Current.MainPage.Height;
                }
                else
                {
                    preX = Application.Current.MainPage.Width;
                }

                Task.Run(async () =>
                {
                    try
                    {
                        await Backdrop.TranslateTo(preX, preY, AnimatationTime);
                    }
                    catch (Exception ex)
                    {
                        CatchDisappearingAnimationException(ex);
                    }
                });
            }
            catch(Exception ex)
            {
                CatchDisappearingAnimationException(ex);
            }
        }

        /// <summary>
        /// Logs the failure and puts the bare content in place of the backdrop.
        /// </summary>
        private void CatchAppearingAnimationException(Exception ex, ContentView content)
        {
            ErrorLogger.WriteLog(ex);
            Content = content;
            ContentView = content;
        }

        private void CatchDisappearingAnimationException(Exception ex)
        {
            ErrorLogger.WriteLog(ex);
        }

        /// <summary>
        /// The grid that a page's XAML gives as its content; it becomes the page's Content.
        /// </summary>
        public Grid ContentGrid
        {
            get { return Content as Grid; }
            set { Content = value; }
        }

        /// <summary>
        /// The setter calls OnOrientationChanged only on a real change; the value starts at
        /// Portrait, so a first layout in portrait raises nothing.
        /// </summary>
        public DeviceOrientation DeviceOrientation
        {
            get { return deviceOrientation; }
            private set
            {
                if (deviceOrientation != value)
                {
                    deviceOrientation = value;
                    OnOrientationChanged();
                }
            }
        }

        double width;
        double height;
        /// <summary>
        /// Orientation is derived from every size allocation: wider than tall is Landscape,
        /// anything else, including a square, is Portrait. For example, 800 by 600 gives Landscape
        /// and 600 by 600 gives Portrait.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            if (this.width != width || this.height != height)
            {
                this.width = width;
                this.height = height;
            }

            if (width > height) //We are in landscape mode...
            {
                DeviceOrientation = DeviceOrientation.Landscape;
            }
            else
            {
                DeviceOrientation = DeviceOrientation.Portrait;
            }
        }

        /// <summary>
        /// Called from the DeviceOrientation setter on the thread that allocated the size.
        /// </summary>
        protected virtual void OnOrientationChanged()
        {

        }
    }
}
