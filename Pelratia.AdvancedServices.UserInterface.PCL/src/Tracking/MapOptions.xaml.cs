/*
 * Shows a modal page where the user picks map type, traffic detail, traffic incidents and weight
 * limits for a given map, and writes those choices back to the map when the page closes.
 * SelectOptions copies the map's current settings into private fields, pushes the page through the
 * dispatcher and blocks a task thread until the page disappears. InitializeCompleted wires the
 * segment groups and selects the segments that match the map's state, and each tap handler only
 * updates its private field. ClosePage, reached from Done, the close button or the legal button,
 * copies those fields onto the map and pops the modal.
 */
using Pelratia.Base;
using Pelratia.Common.UI;
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;
using Pelratia.AdvancedServices.UserInterface.Tracking.DefaultViews;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MapOptions : DynamicPage
    {
        /// <summary>
        /// Returns a task that completes with true once the page has disappeared, so callers can
        /// await it and then read the updated map. The waiting happens on a task thread, which
        /// leaves the UI thread free to show and close the page.
        /// </summary>
        public static Task<bool> SelectOptions(Pelratia.Common.UI.Map map)
        {
            // This is done on a new thread because async XAML would cause
            // ownership issues when passed around too much.
            return Task.Factory.StartNew( () =>
            {
                try
                {
                    // WaitHandle used so the calling functions will wait until the page closes.
                    ManualResetEvent resetEvent = new ManualResetEvent(false);

                    // Default result is "false" until the page closes.
                    bool result = false;

                    // This page is a vessel for the value of user input
                    MapOptions page = new MapOptions();

                    // Bind values
                    page.Title = "Map Options";
                    // Seeding the fields from the map means ClosePage writes the original value
                    // back for any group the user never taps. Map is set before initialization
                    // because InitializeCompleted reads it to choose which segments start
                    // selected.
                    page.Map = map;
                    page.mapType = map.MapType;
                    page.trafficDetailLevel = map.ShowTrafficDetail;
                    page.showTrafficIncidents = map.ShowTrafficIncidents;
                    page.showWeightLimits = map.ShowWeightLimits;
                    page.InitializeDataContextAsync<object>();

                    // This is when the page is closed.
                    page.Disappearing += (sender, e) =>
                    {
                        // Reset
                        result = true;
                        // Disappearing is the only place that sets the event, so result is true
                        // whenever the wait ends; if the page never disappears, the task thread
                        // stays blocked.
                        resetEvent.Set();
                    };

                    // Pushing the modal goes through the dispatcher because this code runs on a
                    // task thread, not the UI thread.
                    CurrentDispatcher.BeginInvoke(() =>
                    {
                        // Open the window
                        WindowManager.PushModalAsync(page);
                    });

                    // Wait until the user closes the page.
                    resetEvent.WaitOne();

                    return result;
                }
                catch (Exception ex)
                {
                    // A rethrown exception surfaces to the caller as a faulted task.
                    throw ex;
                }
            });
        }

        /// <summary>
        /// Will be populated manually. Used for binding.
        /// </summary>
        public Pelratia.Common.UI.Map Map { get; set; }

        /// <summary>
        /// Matches the title that SelectOptions sets on the page.
        /// </summary>
        public override string DefaultTitle
        {
            get
            {
                return "Map Options";
            }
        }

        protected override ContentView DefaultView
        {
            get
            {
                // A new MapOptionsView is created on each read of this property.
                return new MapOptionsView();
            }
        }

        public MapOptions()
        {
            InitializeComponent();

            // The Done item and the close button both go through ClosePage, so either one applies
            // the pending selections to the map.
            ToolbarItems.Add(new ToolbarItem()
            {
                Text = "Done",

                Command = new Command(() =>
                {
                    ClosePage();
                })
            });
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            // FindByName returns null for a name that is not in the view, and the exception that
            // follows is caught and logged below, leaving every later handler unwired and every
            // later segment unselected.
            try
            {
                // Name lookups so that we can manipulate these later on
                Button buttonLegal = ContentView.FindByName<Button>("buttonLegal");

                Button buttonClose = ContentView.FindByName<Button>("buttonClose");

                ButtonGroup buttonGroup = ContentView.FindByName<ButtonGroup>("buttonGroup");

                ButtonGroup buttonGroupTrafficDetail = ContentView.FindByName<ButtonGroup>("buttonGroupTrafficDetail");

                ButtonGroup buttonGroupTrafficIncidents = ContentView.FindByName<ButtonGroup>("buttonGroupTrafficIncidents");

                ButtonGroup buttonGroupWeightLimits = ContentView.FindByName<ButtonGroup>("buttonGroupWeightLimits");

                // Event assignments
                buttonLegal.Clicked += buttonLegal_Clicked;

                buttonGroup.ItemTapped += new EventHandler<ItemTappedEventArgs>(buttonGroup_ItemTapped);

                buttonGroupTrafficDetail.ItemTapped += new EventHandler<ItemTappedEventArgs>(buttonGroupTrafficDetail_ItemTapped);

                buttonGroupTrafficIncidents.ItemTapped += new EventHandler<ItemTappedEventArgs>(buttonGroupTrafficIncidents_ItemTapped);

                buttonGroupWeightLimits.ItemTapped += new EventHandler<ItemTappedEventArgs>(buttonGroupWeightLimits_ItemTapped);

                buttonClose.Clicked += ButtonClose_Clicked;

                // The rest of the code ensures that the right segment is selected,
                // depending on the map status.

                MapType type = Map.MapType;

                // Each switch selects the segment matching the map's current value, so every group
                // opens showing the present state; a value with no case leaves its group without a
                // selection.
                switch (type)
                {
                    case MapType.Street:
                        {
                            ContentView.FindByName<Segment>("segmentStandard").IsSelected = true;

                            break;
                        }
                    case MapType.Hybrid:
                        {
                            ContentView.FindByName<Segment>("segmentHybrid").IsSelected = true;

                            break;
                        }
                    case MapType.Satellite:
                        {
                            ContentView.FindByName<Segment>("segmentSatellite").IsSelected = true;

                            break;
                        }
                }

                ContentView.FindByName<Grid>("gridMapOptions").IsVisible = true;

                TrafficDetailLevel trafficDetailLevel = Map.ShowTrafficDetail;

                switch (trafficDetailLevel)
                {
                    case TrafficDetailLevel.None:
                        {
                            ContentView.FindByName<Segment>("segmentDetailNone").IsSelected = true;

                            break;
                        }
                    case TrafficDetailLevel.Light:
                        {
                            // TrafficDetailLevel.Light is shown by the segment named
                            // segmentDetailFree.
                            ContentView.FindByName<Segment>("segmentDetailFree").IsSelected = true;

                            break;
                        }
                    case TrafficDetailLevel.Heavy:
                        {
                            ContentView.FindByName<Segment>("segmentDetailHeavy").IsSelected = true;
                            break;
                        }
                }

                switch (Map.ShowTrafficIncidents)
                {
                    case MapFeature.Off:
                        {
                            ContentView.FindByName<Segment>("segmentIncidentsOff").IsSelected = true;

                            break;
                        }
                    case MapFeature.On:
                        {
                            ContentView.FindByName<Segment>("segmentIncidentsOn").IsSelected = true;

                            break;
                        }
                }

                switch (Map.ShowWeightLimits)
                {
                    case MapFeature.Off:
                        {
                            ContentView.FindByName<Segment>("segmentWeightOff").IsSelected = true;

                            break;
                        }
                    case MapFeature.On:
                        {
                            ContentView.FindByName<Segment>("segmentWeightOn").IsSelected = true;

                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        private void ButtonClose_Clicked(object sender, EventArgs e)
        {
            this.ClosePage();
        }

        private void buttonLegal_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Only Android, iOS and UWP open the terms in the browser; on any other platform
                // nothing opens, but the page still closes.
                if (Device.RuntimePlatform == Device.Android || Device.RuntimePlatform == Device.iOS)
                {
                    DependencyService
                    .Get<IExternalApplicationHelper>()
                    .OpenInWebBrowser("https://legal.here.com/us-en/terms/serviceterms");
                }
                else if (Device.RuntimePlatform == Device.UWP)
                {
                    DependencyService
                    .Get<IExternalApplicationHelper>()
                    .OpenInWebBrowser("http://www.microsoft.com/maps/assets/docs/terms.aspx");
                }

                // Closing here also applies the current selections to the map, because ClosePage
                // writes them back before popping.
                ClosePage();
            }
            catch (Exception ex)
            {
                ErrorLogger.WriteLog(ex);
            }
        }

        /// <summary>
        /// Maps the tapped segment's Index to a map type; for example, index 1 sets mapType to
        /// Hybrid. An index outside 0 to 2 leaves mapType unchanged. The map itself only changes in
        /// ClosePage. The tapped item must be a Segment, because a null from the as cast would
        /// throw at segment.Index.
        /// </summary>
        void buttonGroup_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Segment segment = e.Item as Segment;

            switch (segment.Index)
            {
                case (0):
                    {
                        mapType = MapType.Street;
                        break;
                    }
                case (1):
                    {
                        mapType = MapType.Hybrid;
                        break;
                    }
                case (2):
                    {
                        mapType = MapType.Satellite;
                        break;
                    }
            }
        }

        /// <summary>
        /// Uses the same index scheme as the map type group: 0 sets None, 1 sets Light and 2 sets
        /// Heavy, while any other index changes nothing.
        /// </summary>
        void buttonGroupTrafficDetail_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Segment segment = e.Item as Segment;

            switch (segment.Index)
            {
                case (0):
                    {
                        trafficDetailLevel = TrafficDetailLevel.None;
                        break;
                    }
                case (1):
                    {
                        trafficDetailLevel = TrafficDetailLevel.Light;
                        break;
                    }
                case (2):
                    {
                        trafficDetailLevel = TrafficDetailLevel.Heavy;
                        break;
                    }
            }
        }

        /// <summary>
        /// Index 0 turns incidents off and index 1 turns them on; other indexes keep the previous
        /// value.
        /// </summary>
        void buttonGroupTrafficIncidents_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Segment segment = e.Item as Segment;

            switch (segment.Index)
            {
                case (0):
                    {
                        showTrafficIncidents = MapFeature.Off;
                        break;
                    }
                case (1):
                    {
                        showTrafficIncidents = MapFeature.On;
                        break;
                    }
            }
        }

        /// <summary>
        /// Index 0 turns weight limits off and index 1 turns them on; other indexes keep the
        /// previous value.
        /// </summary>
        void buttonGroupWeightLimits_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            Segment segment = e.Item as Segment;

            switch (segment.Index)
            {
                case (0):
                    {
                        showWeightLimits = MapFeature.Off;
                        break;
                    }
                case (1):
                    {
                        showWeightLimits = MapFeature.On;
                        break;
                    }
            }
        }

        /// <summary>
        /// These four fields hold the pending selections between SelectOptions and ClosePage; they
        /// are seeded from the map and overwritten by the tap handlers.
        /// </summary>
        private Xamarin.Forms.Maps.MapType mapType;

        private TrafficDetailLevel trafficDetailLevel;

        private MapFeature showTrafficIncidents;

        private MapFeature showWeightLimits;

        /// <summary>
        /// Writes all four pending values onto the bound map before popping the modal. Popping
        /// raises Disappearing, which releases the thread waiting in SelectOptions, so the map is
        /// already updated when that task completes.
        /// </summary>
        private void ClosePage()
        {
            // Set the values in the map
            Map.MapType = this.mapType;

            Map.ShowTrafficDetail = this.trafficDetailLevel;

            Map.ShowTrafficIncidents = this.showTrafficIncidents;

            Map.ShowWeightLimits = this.showWeightLimits;

            WindowManager.PopModalAsync();
        }
    }
}
