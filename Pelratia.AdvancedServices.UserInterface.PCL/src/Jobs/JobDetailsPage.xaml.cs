/*
 * Shows the details of one job and acts as the hub from which the user opens related pages. The
 * page loads a JobDetailsModel as its binding context asynchronously, and CurrentView exposes that
 * model to every other member. View actions reach CurrentViewActionCompleted: "Navigate" messages
 * push a goods, attachments, status-history or map page with a NameValueItemCollection of
 * parameters, and "ViewLoad" does one-time control setup, draws the route and applies cancelled
 * styling. AddRoute geocodes any from or to address that lacks coordinates and writes the result
 * back into the bound job before drawing markers and a line. Most members dereference CurrentView
 * without checks, so the binding context must be loaded before view actions arrive.
 */
using Pelratia.AdvancedServices.Core;
using static Pelratia.AdvancedServices.Core.Application;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.DataClient.ViewModel;
using Pelratia.AdvancedServices.UserInterface.Jobs.DefaultViews;
using Pelratia.AdvancedServices.ViewModels.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.ViewModel;
using Pelratia.Common.UI;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Xaml;
using Map = Pelratia.Common.UI.Map;
using Spatial = Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.UserInterface.Jobs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class JobDetailsPage : DynamicPage
    {
        /// <summary>
        /// Guards the one-time part of ViewLoad handling. Without it, a second ViewLoad would add
        /// another Refresh toolbar item and another tap recognizer.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// Set by whoever creates the page, before initialization completes. It is read only in
        /// InitializeCompleted, where it reveals the original job number labels and loads the
        /// stored signature.
        /// </summary>
        public bool ShowOriginalJobNumber = false;

        /// <summary>
        /// Casts BindingContext, so it is null until a JobDetailsModel has been bound, or if
        /// another type is bound. Callers other than NavigateAttachments use it without a null
        /// check.
        /// </summary>
        public JobDetailsModel CurrentView
        {
            get { return BindingContext as JobDetailsModel; }
        }

        public override string DefaultTitle
        {
            get { return "Job Information"; }
        }

        /// <summary>
        /// Returns a fresh JobDetailsView on every read, not a cached instance.
        /// </summary>
        protected override ContentView DefaultView
        {
            get { return new JobDetailsView(); }
        }

        public JobDetailsPage()
        {
            InitializeComponent();
        }

        protected override void OnInitialize()
        {
            // The type argument picks JobDetailsModel as the data context type, which is the type
            // CurrentView casts BindingContext back to.
            InitializeDataContextAsync<JobDetailsModel>();
        }

        protected override void InitializeCompleted(Object context)
        {
            // Base handling runs first, before the named controls in ContentView are looked up.
            base.InitializeCompleted(context);

            if (ShowOriginalJobNumber == true)
            {
                // FindByName returns null when the content view has no element of that name, so
                // each control is null-checked and simply skipped if the view lacks it.
                var originalJobNoHeader = ContentView.FindByName<Label>("labelOriginalJobNoHeader");
                if (originalJobNoHeader != null)
                    originalJobNoHeader.IsVisible = true;
                var originalJobNoValue = ContentView.FindByName<Label>("labelOriginalJobNoValue");
                if (originalJobNoValue != null)
                    originalJobNoValue.IsVisible = true;

                // The signature is read through LatestStatus.PodDetail with no null checks, so
                // both must be present whenever ShowOriginalJobNumber is true.
                var signature = ContentView.FindByName<SignaturePad>("signature");
                if (signature != null)
                    signature.SignatureString = CurrentView.BoundObject.LatestStatus.PodDetail.SignatureData;
            }
        }

        public override void CurrentViewActionCompleted(Object sender, ViewActionCompletedEventArgs e)
        {
            base.CurrentViewActionCompleted(sender, e);

            // Only Navigate and ViewLoad are handled here; every other action type gets only the
            // base handling.
            switch (e.ActionType)
            {
                case ViewActionType.Navigate:

                    // The message is matched by exact, case-sensitive string. A message other than
                    // the five listed does nothing. "Map" is also the CommandParameter given to
                    // the tap recognizer added under ViewLoad.
                    if (e.Message == "Goods")
                        NavigateGoods();
                    else if (e.Message == "Close")
                        WindowManager.PopAsync();
                    else if (e.Message == "Attachments")
                        NavigateAttachments();
                    else if (e.Message == "StatusHistory")
                        NavigateStatusHistory();
                    else if (e.Message == "Map")
                        NavigateMap();
                    break;
                case ViewActionType.ViewLoad:

                    if (!initialized)
                    {
                        initialized = true;
                        // The pad only displays the job's signature, so input on it is turned off.
                        var signature = ContentView.FindByName<SignaturePad>("signature");
                        if (signature != null)
                            signature.IsEnabled = false;

                        // A tap on this box runs the model's Navigate command with "Map", the same
                        // message the Navigate case maps to NavigateMap.
                        var boxView = ContentView.FindByName<BoxView>("boxViewTap");
                        if (boxView != null)
                            boxView.GestureRecognizers.Add(new TapGestureRecognizer { Command = CurrentView.Navigate, CommandParameter = "Map" });


                        // The icon name depends on the cached toolbar icon theme mode. The item is
                        // bound to the model's Refresh command, which exists only once CurrentView
                        // is set.
                        ToolbarItems.Add(new ToolbarItem { Text = "Refresh", IconImageSource =ToolBarIconHelper.GetName("refresh", ClientDataCache.ToolbarIconThemeMode) , Command = CurrentView.Refresh });
                    }

                    // Runs on every ViewLoad, not just the first. Because AddRoute is async void,
                    // this call returns before geocoding finishes, and AddRoute handles its own
                    // geocoding failures.
                    AddRoute();

                    // Visibility is set both ways, so the label hides again if a later load finds
                    // the job not cancelled.
                    var labelCancelled = ContentView.FindByName<Label>("labelCancelled");
                    
                    if (labelCancelled != null)
                        labelCancelled.IsVisible = CurrentView.BoundObject.IsCancelled;


                    if (CurrentView.BoundObject.IsCancelled)
                    {
                        // For a cancelled job, the job number header and value are turned red in
                        // addition to showing the cancelled label.
                        var header = ContentView.FindByName<Label>("labelJobNoHeader");
                        
                        if(header != null)
                            header.TextColor = Color.Red;

                        
                        var value = ContentView.FindByName<Label>("labelJobNoValue");
                        if (value != null)
                            value.TextColor = Color.Red;
                    }

                    break;
            }
        }

        private void NavigateStatusHistory()
        {
            // An empty JobGuid is taken to mean the job data has not been fetched. An empty
            // JobNumber, by contrast, is reported as having no status history.
            if (!string.IsNullOrEmpty(CurrentView.BoundObject.JobGuid) == true)
            {
                if (string.IsNullOrEmpty(CurrentView.BoundObject.JobNumber) == false)
                {
                    int companyId = 0;
                    // The company id sent to the history page depends on the running application.
                    // For either of the two listed identifiers it is the job's CompanyId; for any
                    // other identifier it is TakenBy.
                    if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.subcontractorhub" || MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
                    {
                        companyId = CurrentView.BoundObject.CompanyId;
                    }
                    else
                    {
                        companyId = CurrentView.BoundObject.TakenBy;
                    }

                    // The history page receives the job guid and the chosen company id as named
                    // parameters.
                    NameValueItemCollection nameValues = new NameValueItemCollection();
                    nameValues.Add(new NameValueItem() { Key = "SelectedJobGuid", Value = CurrentView.BoundObject.JobGuid });
                    nameValues.Add(new NameValueItem() { Key = "CompanyIdForHistory", Value = companyId });

                    WindowManager.PushAsync<JobStatusHistoryPage>(nameValues);
                }
                else
                {
                    WindowManager.ShowToast("No status history created", ToastLength.Short);
                }
            }
            else
            {
                WindowManager.ShowToast("Data not fetched, cannot navigate forward", ToastLength.Short);
            }
        }

        private void NavigateAttachments()
        {
            // The whole chain from CurrentView to JobGuid is checked, so a missing model shows the
            // toast instead of throwing.
            if (CurrentView != null && CurrentView.BoundObject != null && !string.IsNullOrEmpty(CurrentView.BoundObject.JobGuid))
            {
                NameValueItemCollection nameValues = new NameValueItemCollection();
                // The whole bound job object is passed on, not just its guid.
                nameValues.Add(new NameValueItem() { Key = "SelectedJob", Value = CurrentView.BoundObject });
                WindowManager.PushAsync<JobAttachmentSummaryPage>(nameValues);
            }
            else
            {
                WindowManager.ShowToast("Data not fetched, cannot navigate forward", ToastLength.Short);
            }
        }

        private void NavigateGoods()
        {
            // A null Goods collection is treated as not yet fetched. An empty but non-null
            // collection still opens the goods page.
            if (CurrentView.Goods != null)
            {
                NameValueItemCollection nameValues = new NameValueItemCollection();
                nameValues.Add(new NameValueItem() { Key = "GoodsCollection", Value = CurrentView.Goods });
                WindowManager.PushAsync<GoodsPage>(nameValues);
            }
            else
            {
                WindowManager.ShowToast("Data not fetched, cannot navigate forward", ToastLength.Short);
            }
        }

        private void NavigateMap()
        {
            // The parameter key depends on what is found. It is "Vehicle" when an assigned vehicle
            // object exists and "Registration" otherwise.
            string vehicleParam = "";
            object vehicleValue = "";
            bool isVehicle = false;
            // Priority is the AssignedVehicle object, then VehicleRegParameter, then
            // TrailerRegParameter. For example, with no assigned vehicle, an empty vehicle
            // registration and a trailer registration present, the page gets key "Registration"
            // with the trailer value. With none of these, it gets "Registration" with an empty
            // string.
            if (CurrentView.AssignedVehicle != null)
            {
                vehicleValue = CurrentView.AssignedVehicle;
                isVehicle = true;
            }
            else
            {
                if (!string.IsNullOrEmpty(CurrentView.VehicleRegParameter))
                {
                    vehicleValue = CurrentView.VehicleRegParameter;
                }
                else if (!string.IsNullOrEmpty(CurrentView.TrailerRegParameter))
                {
                    vehicleValue = CurrentView.TrailerRegParameter;
                }
                isVehicle = false;
            }

            if (isVehicle == true)
                vehicleParam = "Vehicle";
            else
                vehicleParam = "Registration";


            //Query the driver name by the first stage
            string driverName = "";
            // FirstStage is dereferenced directly, so it must be non-null; LastStage is
            // null-checked below.
            if (CurrentView.FirstStage.DriverName != null)
                driverName = CurrentView.FirstStage.DriverName;

            //If no driver name, check the last stage 
            if (string.IsNullOrEmpty(driverName))
            {
                // The last stage's driver name can itself be null, so driverName may be passed on
                // as null.
                if (CurrentView.LastStage != null)
                    driverName = CurrentView.LastStage.DriverName;
            }

            //Navigate to the map
            try
            {
                // Four parameters are passed: the vehicle or registration entry, the driver name,
                // the tracked job and the model's tracking response. Any exception while building
                // them or starting the push is shown as a short toast.
                NameValueItemCollection nameValues = new NameValueItemCollection();
                nameValues.Add(new NameValueItem() { Key = vehicleParam, Value = vehicleValue });
                nameValues.Add(new NameValueItem() { Key = "DriverName", Value = driverName });
                nameValues.Add(new NameValueItem() { Key = "TrackedJob", Value = CurrentView.BoundObject });
                nameValues.Add(new NameValueItem() { Key = "TrackingResponse", Value = CurrentView.TrackingResponse });
                WindowManager.PushAsync<JobMapPage>(nameValues);
            }
            catch (Exception ex)
            {
                WindowManager.ShowToast("Error: " + ex.Message, ToastLength.Short);
            }
        }

        /// <summary>
        /// Takes an unused argument. It applies the same company id rule as NavigateStatusHistory
        /// but skips the JobNumber check.
        /// </summary>
        private void executeNavigateHistory(Object arg)
        {
            if (!string.IsNullOrEmpty(CurrentView.BoundObject.JobGuid) == true)
            {
                int companyId = 0;
                if (MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.subcontractorhub" || MasApplication.Current.ApplicationIdentifier == "com.pelratia.advancedservices.manifesthub")
                {
                    companyId = CurrentView.BoundObject.CompanyId;
                }
                else
                {
                    companyId = CurrentView.BoundObject.TakenBy;
                }

                NameValueItemCollection nameValues = new NameValueItemCollection();
                nameValues.Add(new NameValueItem() { Key = "SelectedJobGuid", Value = CurrentView.BoundObject.JobGuid });
                nameValues.Add(new NameValueItem() { Key = "CompanyIdForHistory", Value = companyId });

                WindowManager.PushAsync<JobStatusHistoryPage>(nameValues);
            }
            else
            {
                WindowManager.ShowToast("Data not fetched, cannot navigate forward", ToastLength.Short);
            }
        }

        private void executeNavigateAttachments(Object arg)
        {
            if (!string.IsNullOrEmpty(CurrentView.BoundObject.JobGuid) == true)
            {
                // The wait dialog is shown before the push, and nothing in this method hides it
                // again.
                WindowManager.ShowWaitDialog();

                NameValueItemCollection nameValues = new NameValueItemCollection();
                nameValues.Add(new NameValueItem() { Key = "JobGuid", Value = CurrentView.BoundObject.JobGuid });
                // The latest status's JobId is passed under the "Manpack3JobNumber" key, and the
                // three reference fields follow. LatestStatus must be non-null here.
                nameValues.Add(new NameValueItem() { Key = "Manpack3JobNumber", Value = CurrentView.BoundObject.LatestStatus.JobId });
                nameValues.Add(new NameValueItem() { Key = "CustomerReference", Value = CurrentView.BoundObject.CustomerReference });
                nameValues.Add(new NameValueItem() { Key = "Reference2", Value = CurrentView.BoundObject.Reference2 });
                nameValues.Add(new NameValueItem() { Key = "Reference3", Value = CurrentView.BoundObject.Reference3 });
                nameValues.Add(new NameValueItem() { Key = "Reference1", Value = CurrentView.BoundObject.Reference1 });


                WindowManager.PushAsync<JobAttachmentsForCabinetPage>(nameValues);
            }
            else
            {
                WindowManager.ShowToast("Data not fetched, cannot navigate forward", ToastLength.Short);
            }
        }

        /// <summary>
        /// The existing signature is passed in as the starting value, and the method waits for the
        /// signature page to return a result.
        /// </summary>
        private async void executeNavigateSignature(Object arg)
        {
            string signature = await SignaturesPage.GetSignature(Core.Application.LanguageManager.GetString("SignaturePageHeader"), Core.Application.LanguageManager.GetString("SignaturePageClearText"), Core.Application.LanguageManager.GetString("SignaturePageSubmitText"), CurrentView.BoundObject.LatestStatus.PodDetail.SignatureData);

            // A null or empty result leaves the stored signature and HasSignature unchanged. Any
            // other result replaces the POD signature data and marks the model as signed.
            if (string.IsNullOrEmpty(signature) == false)
            {
                CurrentView.BoundObject.LatestStatus.PodDetail.SignatureData = signature;
                CurrentView.HasSignature = true;
            }
        }

        /// <summary>
        /// Does the same as NavigateGoods but accepts and ignores a command argument.
        /// </summary>
        private void navigateGoodsPage(Object arg)
        {
            if (CurrentView.Goods != null)
            {
                NameValueItemCollection nameValues = new NameValueItemCollection();
                nameValues.Add(new NameValueItem() { Key = "GoodsCollection", Value = CurrentView.Goods });
                WindowManager.PushAsync<GoodsPage>(nameValues);
            }
            else
            {
                WindowManager.ShowToast("Data not fetched, cannot navigate forward", ToastLength.Short);
            }
        }

        /// <summary>
        /// Places "From" and "To" pins on a map named "map". Geocoded positions here are only used
        /// for the pins and are not written back to the job. Only FromAddress is null-checked;
        /// ToAddress is dereferenced directly.
        /// </summary>
        private async void AddRouteXamarinMap()
        {
            Map map = ContentView.FindByName<Map>("map");

            if (map == null)
                return;

            if (CurrentView.BoundObject.FromAddress != null)
            {
                // Existing pins are cleared first, so repeated calls replace the pins rather than
                // stacking them.
                map.Pins.Clear();

                Position? fromAddress = null;
                Position? toAddress = null;
                Position? center = null;

                try
                {
                    var geocoder = new Xamarin.Forms.Maps.Geocoder();

                    if (!CurrentView.BoundObject.FromAddress.GeoPoint.HasValue)
                    {
                        //Need to convert the address to a lat and long using geocoding
                        var approximateLocations = await geocoder.GetPositionsForAddressAsync(CurrentView.BoundObject.FromAddress.AddressLine3 + " "
                                                                                            + CurrentView.BoundObject.FromAddress.AddressLine4 + " "
                                                                                            + CurrentView.BoundObject.FromAddress.AddressLine7);
                        fromAddress = approximateLocations.FirstOrDefault();
                    }

                    if (!CurrentView.BoundObject.ToAddress.GeoPoint.HasValue)
                    {
                        //Need to convert the address to a lat and long using geocoding
                        var approximateLocations = await geocoder.GetPositionsForAddressAsync(CurrentView.BoundObject.ToAddress.AddressLine3 + " "
                                                                                            + CurrentView.BoundObject.ToAddress.AddressLine4 + " "
                                                                                            + CurrentView.BoundObject.ToAddress.AddressLine7);
                        toAddress = approximateLocations.FirstOrDefault();
                    }

                    // Stored coordinates take precedence. A geocoded position is pinned only when
                    // the address has no GeoPoint.
                    if (CurrentView.BoundObject.FromAddress.GeoPoint.HasValue)
                    {
                        fromAddress = new Position(CurrentView.BoundObject.FromAddress.GeoPoint.Lat, CurrentView.BoundObject.FromAddress.GeoPoint.Long);
                        map.Pins.Add(new Pin() { Position = fromAddress.Value, Label = "From" });
                    }
                    else if (fromAddress.HasValue)
                    {
                        map.Pins.Add(new Pin() { Position = fromAddress.Value, Label = "From" });
                    }

                    if (CurrentView.BoundObject.ToAddress.GeoPoint.HasValue)
                    {
                        toAddress = new Position(CurrentView.BoundObject.ToAddress.GeoPoint.Lat, CurrentView.BoundObject.ToAddress.GeoPoint.Long);
                        map.Pins.Add(new Pin() { Position = toAddress.Value, Label = "To" });
                    }
                    else if (toAddress.HasValue)
                    {
                        map.Pins.Add(new Pin() { Position = toAddress.Value, Label = "To" });
                    }

                    // The center is the spherical midpoint when both ends are known; otherwise it
                    // is whichever single end is known.
                    if (fromAddress.HasValue == true && toAddress.HasValue == true)
                    {
                        center = CalculateCenterPoint(fromAddress.Value.Latitude, fromAddress.Value.Longitude, toAddress.Value.Latitude, toAddress.Value.Longitude);
                    }
                    else if (fromAddress.HasValue == true)
                    {
                        center = fromAddress;
                    }
                    else if (toAddress.HasValue == true)
                    {
                        center = toAddress;
                    }
                }
                catch (Exception ex)
                {
                    // Geocoding or map errors are only logged here; no message is shown to the
                    // user.
                    ErrorLogger.WriteLog(ex);
                }
            }
        }

        private async void AddRoute()
        {
            Map map = ContentView.FindByName<Map>("map");

            if (map == null)
                return;

            // A route needs both addresses; if either is null, the map is left as it is.
            if (CurrentView.BoundObject.FromAddress != null && CurrentView.BoundObject.ToAddress != null)
            {
                try
                {
                    var geocoder = new Xamarin.Forms.Maps.Geocoder();

                    // Geocoding runs only for an address without coordinates. The result is
                    // written back into the bound job, so later ViewLoads reuse it without
                    // geocoding again.
                    if (!CurrentView.BoundObject.FromAddress.GeoPoint.HasValue)
                    {
                        //Need to convert the address to a lat and long using geocoding
                        var approximateLocations = await geocoder.GetPositionsForAddressAsync(CurrentView.BoundObject.FromAddress.AddressLine3 + " "
                                                                                            + CurrentView.BoundObject.FromAddress.AddressLine4 + " "
                                                                                            + CurrentView.BoundObject.FromAddress.AddressLine7);
                        var fromPoint = approximateLocations.FirstOrDefault();
                        // When the geocoder returns no positions, GeoPoint stays empty and the
                        // drawing step below is skipped.
                        if (approximateLocations.Any())
                            CurrentView.BoundObject.FromAddress.GeoPoint = new Spatial.GeoPoint() { Lat = fromPoint.Latitude, Long = fromPoint.Longitude };
                    }

                    if (!CurrentView.BoundObject.ToAddress.GeoPoint.HasValue)
                    {
                        //Need to convert the address to a lat and long using geocoding
                        var approximateLocations = await geocoder.GetPositionsForAddressAsync(CurrentView.BoundObject.ToAddress.AddressLine3 + " "
                                                                                            + CurrentView.BoundObject.ToAddress.AddressLine4 + " "
                                                                                            + CurrentView.BoundObject.ToAddress.AddressLine7);
                        var fromPoint = approximateLocations.FirstOrDefault();
                        if (approximateLocations.Any())
                            CurrentView.BoundObject.ToAddress.GeoPoint = new Spatial.GeoPoint() { Lat = fromPoint.Latitude, Long = fromPoint.Longitude };
                    }
                }
                catch (Exception ex)
                {
                    // On failure the user gets a long toast and the error is logged. Execution
                    // then continues to the drawing check, which still draws the route if both
                    // GeoPoints happen to be set.
                    WindowManager.ShowToast("Google reverse geocoding service has failed. Try restarting the device", ToastLength.Long);
                    ErrorLogger.WriteLog(ex);
                }

                // Both ends need coordinates, whether stored or geocoded, or nothing is drawn.
                if (CurrentView.BoundObject.FromAddress.GeoPoint.HasValue == true && CurrentView.BoundObject.ToAddress.GeoPoint.HasValue == true)
                {
                    //Add the route
                    map.MapMarkers.Clear();
                    // Markers and lines are cleared first, so each ViewLoad replaces the route
                    // instead of adding a duplicate.
                    map.Polylines.Clear();

                    // The route is a single straight, two-pixel black segment from the start point
                    // to the end point, not a road path.
                    Spatial.Polyline route = new Spatial.Polyline()
                    {
                        Width = 2,
                        Color = Color.Black
                    };

                    Spatial.MapMarker markerStart = new Spatial.MapMarker()
                    {
                        Position = CurrentView.BoundObject.FromAddress.GeoPoint,
                        Type = Spatial.MarkerType.Generic,
                        Title = "Start Point",
                        Body = "",
                        PrimaryEnabled = false,
                        SecondaryEnabled = false,
                        Color = Color.Black,
                    };

                    // Points are added in from-then-to order, so the line runs from the start
                    // marker to the end marker.
                    route.Points.Add(CurrentView.BoundObject.FromAddress.GeoPoint);

                    Spatial.MapMarker markerEnd = new Spatial.MapMarker()
                    {
                        Position = CurrentView.BoundObject.ToAddress.GeoPoint,
                        Type = Spatial.MarkerType.Generic,
                        Title = "End Point",
                        Body = "",
                        PrimaryEnabled = false,
                        SecondaryEnabled = false,
                        Color = Color.Black,
                    };

                    route.Points.Add(CurrentView.BoundObject.ToAddress.GeoPoint);

                    map.MapMarkers.Add(markerStart);
                    map.MapMarkers.Add(markerEnd);

                    map.Polylines.Add(route);
                    

                    // Called last, once both markers and the polyline are on the map.
                    map.BestFit();
                }
            }
        }

        /// <summary>
        /// Computes the great-circle midpoint of two latitude and longitude pairs given in degrees.
        /// For example, (0, 0) and (0, 90) give dLon of pi/2, Bx of 0 and By of 1, so the latitude
        /// is atan2(0, sqrt(2)) = 0 and the longitude is 0 + atan2(1, 1) = 45 degrees. For (0, 0)
        /// and (60, 0), Bx is 0.5, so the latitude is atan2(0.866, 1.5) = 30 degrees.
        /// </summary>
        private Position CalculateCenterPoint(double latitude1, double longitude1, double latitude2, double longitude2)
        {
            double dLon = ConvertToRadians(longitude2 - longitude1);
            double newLat1 = ConvertToRadians(latitude1);
            double newLat2 = ConvertToRadians(latitude2);
            double Lon1 = ConvertToRadians(longitude1);

            double Bx = System.Math.Cos(newLat2) * System.Math.Cos(dLon);
            double By = System.Math.Cos(newLat2) * System.Math.Sin(dLon);

            double newLat3 = System.Math.Atan2(System.Math.Sin(newLat1) + System.Math.Sin(newLat2), System.Math.Sqrt((System.Math.Cos(newLat1) + Bx) * (System.Math.Cos(newLat1) + Bx) + By * By));
            double newLon3 = Lon1 + System.Math.Atan2(By, System.Math.Cos(newLat1) + Bx);

            return new Position(RadianToDegree(newLat3), RadianToDegree(newLon3));
        }

        /// <summary>
        /// Multiplies degrees by pi/180. For example, 180 becomes pi and 90 becomes about 1.5708.
        /// </summary>
        public double ConvertToRadians(double angle)
        {
            return (System.Math.PI / 180) * angle;
        }

        /// <summary>
        /// Inverse of ConvertToRadians. For example, pi/4 becomes 45 degrees.
        /// </summary>
        private double RadianToDegree(double angle)
        {
            return angle * (180.0 / System.Math.PI);
        }
    }
}
