using System;
using Android.Content;
using Android.Locations;
using Android.OS;
using Pelratia.Base.Spatial;
using Pelratia.Common.UI;
using Xamarin.Forms;

[assembly: Dependency(typeof(Pelratia.Base.Support.Geolocator))]
namespace Pelratia.Base.Support
{
    /// <summary>
    /// Position source on the device's enabled location providers. Fixes less accurate than
    /// DesiredAccuracy (in metres) are passed over.
    /// </summary>
    public class Geolocator : Java.Lang.Object, IGeolocator, ILocationListener
    {
        private LocationManager manager;

        public event EventHandler<PositionEventArgs> PositionChanged;

        public double DesiredAccuracy { get; set; } = 100;

        public bool IsListening { get; private set; }

        public IGeolocator Create()
        {
            return new Geolocator();
        }

        /// <summary>
        /// A second call while listening is ignored, including any new minTime and minDistance.
        /// Only providers enabled at this moment are registered.
        /// </summary>
        public void StartListening(int minTime, double minDistance)
        {
            if (IsListening)
                return;

            manager = (LocationManager)Android.App.Application.Context.GetSystemService(Context.LocationService);
            foreach (string provider in manager.GetProviders(true))
            {
                manager.RequestLocationUpdates(provider, minTime, (float)minDistance, this);
            }
            IsListening = true;
        }

        public void StopListening()
        {
            if (!IsListening)
                return;

            manager.RemoveUpdates(this);
            IsListening = false;
        }

        public void OnLocationChanged(Location location)
        {
            // Accuracy is a radius in metres. With DesiredAccuracy 100, a 150 m fix is dropped and
            // a 100 m fix is kept.
            if (location == null || location.Accuracy > DesiredAccuracy)
                return;

            // Timestamp is the time of receipt, not the fix time in location.Time.
            var position = new Position
            {
                Timestamp = DateTimeOffset.Now,
                Latitude = location.Latitude,
                Longitude = location.Longitude,
                Accuracy = location.Accuracy
            };
            PositionChanged?.Invoke(this, new PositionEventArgs(position));
        }

        public void OnProviderDisabled(string provider)
        {
        }

        public void OnProviderEnabled(string provider)
        {
        }

        public void OnStatusChanged(string provider, Availability status, Bundle extras)
        {
        }
    }
}
