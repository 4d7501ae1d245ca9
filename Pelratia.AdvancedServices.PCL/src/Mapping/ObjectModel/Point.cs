/*
 * A map marker at a latitude and longitude, with display extras for data binding. Changing either
 * coordinate raises notifications for that coordinate, for GeoPoint and for Location, because
 * those names are built from the two fields. The other setters raise only their own name. No
 * setter compares the old and new values, so assigning an equal value still notifies.
 */
using Pelratia.Base.Drawing;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Mapping.ObjectModel
{
    public class Point : NotifyableBase, IMapObject
    {
        private double latitude = 0;
        private double longitude = 0;
        /// <summary>
        /// Markers start fully opaque at 1, and both coordinates default to zero.
        /// </summary>
        private double opacity = 1;
        private object tag = null;
        private string tooltip;
        private bool isClicked;

        public double Latitude 
        {
            get { return latitude; }
            set 
            {
                latitude = value; 
                OnPropertyChanged("Latitude");
                OnPropertyChanged("GeoPoint");
                OnPropertyChanged("Location");
            }
        }
        public double Longitude
        {
            get { return longitude; }
            set 
            { 
                longitude = value; 
                OnPropertyChanged("Longitude");
                OnPropertyChanged("GeoPoint");
                OnPropertyChanged("Location");
            }
        }
        /// <summary>
        /// Builds a new GeoPoint on each read, so changing the returned object does not move this
        /// point; set Latitude or Longitude instead.
        /// </summary>
        public GeoPoint GeoPoint
        {
            get { return new GeoPoint() { Lat = latitude, Long = longitude }; }
        }
        /// <summary>
        /// Tag, Tooltip, Opacity and IsClicked are skipped by XmlSerializer, so XML output keeps
        /// the coordinates but none of these display values.
        /// </summary>
        [XmlIgnore]
        public object Tag
        {
            get { return tag; }
            set 
            { 
                tag = value;
                OnPropertyChanged("Tag");
            }
        }
        [XmlIgnore]
        public string Tooltip
        {
            get { return tooltip; }
            set 
            { 
                tooltip = value;
                OnPropertyChanged("Tooltip");
            }
        }
        [XmlIgnore]
        public double Opacity
        {
            get { return opacity; }
            set
            {
                opacity = value;
                OnPropertyChanged("Opacity");
            }
        }
        [XmlIgnore]
        public virtual bool IsClicked
        {
            get { return isClicked; }
            set
            {
                isClicked = value;
                OnPropertyChanged("IsClicked");
            }
        }

        public Point()
        {
        }
    }
}
