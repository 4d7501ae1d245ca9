/*
 * Shows a traffic news item on a page with a map, whose data context is set up asynchronously on
 * initialization. Once that completes, if the selected feed item has a geographic point, the map
 * is given a single circle marker for it and fitted to its markers.
 */
using Pelratia.AdvancedServices.ViewModels.Tracking;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Tracking
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrafficNewsItemPage : BasicPage
    {
        /// <summary>
        /// The "as" cast yields null whenever the binding context is not a TrafficNewsItemModel.
        /// </summary>
        public TrafficNewsItemModel CurrentView => BindingContext as TrafficNewsItemModel;

        public TrafficNewsItemPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            InitializeDataContextAsync<TrafficNewsItemModel>();
        }

        protected override void InitializeCompleted(object context)
        {
            base.InitializeCompleted(context);

            if (CurrentView.SelectedRssFeedItem.GeoPoint.HasValue)
            {
                // Clearing first means repeated initialization leaves only this item's marker.
                xamarinMap.MapMarkers.Clear();

                xamarinMap.MapMarkers.Add(new MapMarker()
                {
                    Type = MarkerType.Circle,
                    BindingContext = CurrentView.SelectedRssFeedItem,
                    Position = CurrentView.SelectedRssFeedItem.GeoPoint
                });

                // Runs after the marker is added so the fit includes it.
                xamarinMap.BestFit();
            }
        }
    }
}
