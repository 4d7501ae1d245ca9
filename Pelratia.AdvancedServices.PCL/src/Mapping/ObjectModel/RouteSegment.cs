/*
 * One step of a route: an instruction text, a location, a via flag and the points drawn for that
 * step. Description and Via notify on every assignment, while Location and PointCollection do not.
 * Via and PointCollection are left out of XML serialization.
 */
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Mapping.ObjectModel
{
    public class RouteSegment : NotifyableBase
    {
        private string description;
        private bool via;
        private GeoPoint location;
        /// <summary>
        /// Starts empty rather than null, so callers can add points without creating the list
        /// first.
        /// </summary>
        private ObservableCollection<Point> pointCollection = new ObservableCollection<Point>();

        public string Description
        {
            get { return description; }
            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }
        public GeoPoint Location
        {
            get { return location; }
            set { location = value; }
        }
        [XmlIgnore]
        public bool Via 
        {
            get { return via; }
            set 
            { 
                via = value;
                OnPropertyChanged("Via");
            }
        }
        [XmlIgnore]
        public ObservableCollection<Point> PointCollection
        {
            get { return pointCollection; }
            set { pointCollection = value; }
        }
    }
}
