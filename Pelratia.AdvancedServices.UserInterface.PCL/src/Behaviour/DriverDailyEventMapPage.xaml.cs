/*
 * Puts one start marker at the selected driver-hours record's from-address on the map, then fits
 * the view to the markers.
 */
using Pelratia.AdvancedServices.Tracking;
using Pelratia.Base.Spatial;
using System;
using Xamarin.Essentials;
using Xamarin.Forms.Xaml;

namespace Pelratia.AdvancedServices.UserInterface.Behaviour
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class DriverDailyEventMapPage : Pelratia.Common.UI.BasicPage
  {
    /// <summary>
    /// Must be set before the page appears, because OnAppearing reads its FromAddress without a
    /// null check.
    /// </summary>
    public DriverHoursDetail SelectedDriverHoursDetail { get; set; }

    public DriverDailyEventMapPage()
    {
      InitializeComponent();
    }

    protected override void OnAppearing()
    {
      base.OnAppearing();

      // Adds one marker each time the page appears.
      xamarinMap.MapMarkers.Add(new MapMarker()
      {
        Title = "",
        HasBubble = false,
        Position = SelectedDriverHoursDetail.FromAddress.GeoPoint,
        BindingContext = SelectedDriverHoursDetail,
        Type = MarkerType.Start
      });

      // Runs after the add so the fit includes the new marker.
      xamarinMap.BestFit();
    }
  }
}
