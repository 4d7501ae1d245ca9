/*
 * Lets the user edit a route on a map. The page forwards map presses and marker drags to a
 * ReRoutingPolylineModel, and the model raises events that the page mirrors into the map's marker
 * and polyline collections. A toolbar toggle decides whether presses add points, and its flag is
 * the page's only local state.
 */
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base.Spatial;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ReRoutingPolylinePage : BasicPage
    {

        /// <summary>
        /// The as-cast yields null whenever BindingContext is not a ReRoutingPolylineModel.
        /// </summary>
        public ReRoutingPolylineModel CurrentView => BindingContext as ReRoutingPolylineModel;
        /// <summary>
        /// Starts true, so map presses add points until the toolbar item is first used.
        /// </summary>
        private bool canAddMore = true;

        public ReRoutingPolylinePage()
        {
            InitializeComponent();
            // Map events are hooked here, before the model exists; the handlers reach it through
            // CurrentView.
            xamarinMap.MapPressed += xamarinMap_MapPressed;
            xamarinMap.MarkerDragged += xamarinMap_MarkerDragged;
            ToolbarItems.Add(new ToolbarItem { Text = "Add New", Command = new DelegateCommand<object>(item => ToggleAdd()) });
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<ReRoutingPolylineModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);
            // Subscribing here rather than in the constructor means CurrentView is read only after
            // the data context initialization has completed.
            CurrentView.AddMarker += CurrentView_AddMarker;
            CurrentView.RemoveMarker += CurrentView_RemoveMarker;
            CurrentView.AddPolyline += CurrentView_AddPolyline;
            CurrentView.RemovePolyline += CurrentView_RemovePolyline;
        }

        private void CurrentView_RemovePolyline(object sender, Polyline e)
        {
            if (xamarinMap.Polylines.Contains(e))
            {
                xamarinMap.Polylines.Remove(e);
            }
        }

        private void CurrentView_AddPolyline(object sender, Polyline e)
        {
            // The Contains checks stop duplicate overlays being added, and removing one that is
            // absent does nothing.
            if (!xamarinMap.Polylines.Contains(e))
            {
                xamarinMap.Polylines.Add(e);
            }
        }

        private void CurrentView_RemoveMarker(object sender, MapMarker e)
        {
            if (xamarinMap.MapMarkers.Contains(e))
            {
                xamarinMap.MapMarkers.Remove(e);
            }
        }

        private void CurrentView_AddMarker(object sender, MapMarker e)
        {
            if(!xamarinMap.MapMarkers.Contains(e))
            {
                xamarinMap.MapMarkers.Add(e);
            }
        }

        private void xamarinMap_MapPressed(object sender, GeoPoint e)
        {
            // Only presses are gated by the flag.
            if(canAddMore)
            CurrentView.AddPoint(e);
        }

        private void xamarinMap_MarkerDragged(object sender, MapMarker e)
        {
            // Drags are forwarded even while adding is disabled.
            CurrentView.MovePoint(e);
        }

        void ToggleAdd()
        {
            // Flips the flag and shows a toast naming the new state.
            if (canAddMore)
            {
                canAddMore = false;
                Pelratia.Common.UI.WindowManager.ShowToast("Adding Disabled");
            }
            else
            {
                canAddMore = true;
                Pelratia.Common.UI.WindowManager.ShowToast("Adding Enabled");
            }
        }
    }
}
