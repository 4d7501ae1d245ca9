/*
 * Holds a latitude and longitude pair plus an IsNull flag that starts out true.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class Coordinate : BaseObject
    {
        private double latitude;
        private double longitude;
        /// <summary>
        /// Set to true by the constructor and never cleared by the Latitude or Longitude setters,
        /// so it stays true after a position is assigned until IsNull is set to false explicitly.
        /// </summary>
        private bool isNull;

        public double Latitude
        {
            get { return this.latitude; }
            set
            {
                if (OnPropertyChanging(this.latitude, value))
                {
                    this.latitude = value;
                    OnValidateProperty("Latitude");
                }
            }
        }

        public double Longitude
        {
            get { return this.longitude; }
            set
            {
                if (OnPropertyChanging(this.longitude, value))
                {
                    this.longitude = value;
                    OnValidateProperty("Longitude");
                }
            }
        }

        public bool IsNull
        {
            get { return this.isNull; }
            // Assigned directly, without the OnPropertyChanging and OnValidateProperty hooks used
            // by the coordinate setters.
            set { this.isNull = value; }
        }

        public Coordinate()
        {
            this.isNull = true;
        }
    }
}
