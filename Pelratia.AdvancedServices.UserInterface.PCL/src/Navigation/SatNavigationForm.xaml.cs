/*
 * Runs a map-based navigation screen. The page loads a SatNavigationModel as its binding context.
 * Once loading finishes, it finds the "hereMap" control and its buttons inside the current content
 * view and wires their events. Map events for position, route results, waypoints, finish and
 * recentring are passed into the model. Model action messages ("StartNavigation", "SelectedRoute",
 * "TiltCamera", "CalculateRoute", "Close") become calls on the map. Cancelling from the button, or
 * from the back key while navigating, asks for confirmation, stops the map, tells the model to
 * send a finish and returns to the root page, and the map's appear and disappear hooks follow the
 * page lifecycle.
 */
using Pelratia.AdvancedServices.ViewModels.Navigation;
using Pelratia.Base;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Navigation
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SatNavigationForm : DynamicPage
    {
        /// <summary>
        /// Casts BindingContext, so this is null whenever the context is not a SatNavigationModel,
        /// which is why the map and back-button handlers check it before use.
        /// </summary>
        public SatNavigationModel CurrentView => BindingContext as SatNavigationModel;
        public override string DefaultTitle => "";
        protected override ContentView DefaultView { get => new DefaultViews.SatNavigationView(); }

        public SatNavigationForm()
        {
            InitializeComponent();
        }
        protected override void OnInitialize()
        {
            base.InitializeDataContextAsync<SatNavigationModel>();
        }
        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            WindowManager.ShowWaitDialog();

            // The model is initialised before Title is read, so the page title is whatever the
            // model holds after that call.
            CurrentView.InitializeComplete();

            Title = CurrentView.Title;

            try
            {
                // Controls are looked up by name in the current ContentView, and each lookup may
                // return null, so every subscription is guarded and any exception while wiring is
                // logged rather than thrown.
                var hereMap = ContentView.FindByName<HereMap>("hereMap");

                if (hereMap != null)
                {
                    hereMap.NavigationPositionUpdate += HereMap_NavigationPositionUpdate;
                    hereMap.RouteNavigationResults += HereMap_RouteNavigationResults;
                    hereMap.RequiresRecentre += HereMap_RequiresRecentre;
                    hereMap.NavigationFinished += HereMap_NavigationFinished;
                    hereMap.WaypointReachedUpdate += HereMap_WaypointReachedUpdate;
                }


                var buttonCancelNavigation = ContentView.FindByName<SmallImageButton>("buttonCancelNavigation");

                if (buttonCancelNavigation != null)
                    buttonCancelNavigation.Command = new DelegateCommand<bool>(async (result) =>
                    {
                        // The bool command parameter is ignored; the command only starts the
                        // confirmation flow, and its true/false result is discarded.
                        await CancelNavigationAsync();
                    });

                var imageButtonRecentre = ContentView.FindByName<Pelratia.Common.UI.ImageButton>("imageButtonRecentre");

                if (imageButtonRecentre != null)
                    imageButtonRecentre.Clicked += imageButtonRecentre_Clicked;
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// The model records the finish data, which is null if the payload is not a
        /// NavigationFinish. The page then shows the model's summary message and returns to the
        /// root only after the user dismisses it.
        /// </summary>
        async void HereMap_NavigationFinished(object sender, EventArgs<object> e)
        {
            CurrentView.FinishNavigation(e.Data as AdvancedServices.Navigation.NavigationFinish);

            await MessageWindow.ShowAsync(CurrentView.GenerateNavigationFinishMessage(), "Navigation finished", MessageWindowIconEnum.Info);

            NavigateToRoot();
        }
        void CancelNavigation()
        {
            // Posted to the main thread because OnBackButtonPressed calls this synchronously and
            // must return at once; the dialog and the teardown run afterwards.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (await MessageWindow.ShowAsync("Cancel navigation", "Are you sure you want to cancel navigation?", MessageWindowButtonEnum.OKCancel) == MessageWindow.ResultYes)
                {
                    var hereMap = ContentView.FindByName<HereMap>("hereMap");

                    if (hereMap != null)
                    {
                        hereMap.CancelNavigation();
                    }

                    CurrentView.SendNavigationFinish();

                    NavigateToRoot();
                }
            });
        }

        /// <summary>
        /// Same flow as CancelNavigation but awaited directly; returns true only when the user
        /// confirmed and navigation was torn down, otherwise false with nothing changed.
        /// </summary>
        async Task<bool> CancelNavigationAsync()
        {
            if (await MessageWindow.ShowAsync("Cancel navigation", "Are you sure you want to cancel navigation?", MessageWindowButtonEnum.OKCancel) == MessageWindow.ResultYes)
            {
                var hereMap = ContentView.FindByName<HereMap>("hereMap");

                if (hereMap != null)
                {
                    hereMap.CancelNavigation();
                }

                // The map is stopped first, then the model sends its finish, and only then does
                // the page leave for the root.
                CurrentView.SendNavigationFinish();

                NavigateToRoot();

                return true;
            }

            return false;
        }

        public override void CurrentViewActionCompleted(object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            var hereMap = ContentView.FindByName<HereMap>("hereMap");

            switch (e.ActionType)
            {
                // CloseView either pops this page ("Close") or starts guidance on the map and
                // hides the navigation bar ("StartNavigation"); any other message is ignored.
                case ViewActionType.CloseView:

                    if (e.Message == "Close")
                    {
                        WindowManager.PopAsync();
                    }

                    else if (e.Message == "StartNavigation")
                    {
                        hereMap?.StartNavigation();
                        NavigationPage.SetHasNavigationBar(this, false);
                    }
                    break;

                // UpdateView messages are passed to the map using model state read at that moment;
                // hereMap?. makes each one do nothing when the map control is absent.
                case ViewActionType.UpdateView:

                    if (e.Message == "SelectedRoute")
                    {
                        hereMap?.SelectRoute(CurrentView.SelectedRoute);
                    }
                    else if (e.Message == "TiltCamera")
                    {
                        hereMap?.SwitchTilt();
                    }

                    else if (e.Message == "CalculateRoute")
                    {
                        hereMap?.DirectionsTo(CurrentView.SearchRequestCollection.ToList(), CurrentView.CurrentTruckAttributes, CurrentView.FromAddress);
                    }
                    break;
            }
        }

        void HereMap_RouteNavigationResults(object sender, EventArgs<List<object>> e)
        {
            // A null result clears the model's collection. Otherwise each item is cast, and items
            // that are not CalculatedRoute become null entries instead of being dropped.
            if (e.Data == null)
            {
                CurrentView.ReloadCollection(null);
                return;
            }

            CurrentView.ReloadCollection(e.Data.Select(o => o as AdvancedServices.Navigation.CalculatedRoute));
        }

        void HereMap_RequiresRecentre(object sender, EventArgs<bool> e)
        {
            // Dispatched to the UI thread before touching the button: the recentre button becomes
            // visible when e.Data is true and hidden when false.
            CurrentDispatcher.BeginInvoke(() =>
            {
                var imageButtonRecentre = ContentView.FindByName<Pelratia.Common.UI.ImageButton>("imageButtonRecentre");

                if (imageButtonRecentre != null)
                    imageButtonRecentre.IsVisible = e.Data;
            });
        }

        void imageButtonRecentre_Clicked(object sender, EventArgs e)
        {
            var hereMap = ContentView.FindByName<HereMap>("hereMap");

            if (hereMap != null)
                hereMap.RecentreMap();
        }

        void HereMap_NavigationPositionUpdate(object sender, EventArgs<object> e)
        {
            if (CurrentView != null)
            {
                CurrentView.RefreshNavigationInformation(e.Data as AdvancedServices.Navigation.NavigationInformation);
            }
        }

        void HereMap_WaypointReachedUpdate(object sender, EventArgs<int> e)
        {
            if (CurrentView != null)
            {
                CurrentView.WaypointReached(e.Data);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // While navigation is running, the back key is consumed (returns true) and replaced by
            // the confirmation flow; otherwise default back handling applies.
            if (CurrentView != null && CurrentView.NavigationStarted)
            {
                CancelNavigation();
                return true;
            }
            return base.OnBackButtonPressed();
        }

        protected override void OnAppearing()
        {
            // ContentView can be null before the view is built, in which case the map's lifecycle
            // hook is skipped.
            if (ContentView != null)
            {
                var hereMap = ContentView.FindByName<HereMap>("hereMap");

                if (hereMap != null)
                {
                    hereMap.OnAppearing();
                }
            }

            base.OnAppearing();
        }
        protected override void OnDisappearing()
        {
            if (ContentView != null)
            {
                var hereMap = ContentView.FindByName<HereMap>("hereMap");

                if (hereMap != null)
                {
                    hereMap.OnDisappearing();
                }
            }

            base.OnDisappearing();
        }
    }
}
