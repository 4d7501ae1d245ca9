/*
 * Map view model holding one geofence location with boundaries in BoundObject; each assignment
 * raises a change notification so map bindings update.
 */
namespace Pelratia.AdvancedServices.ViewModels.Tracking
{
    using DataClient.ViewModel;
    using Geofencing.UI;

    public class GeofencesMapModel : MapBaseModel
    {
        private LocationWithBoundariesViewItem boundObject;
        public LocationWithBoundariesViewItem BoundObject
        {
            get { return boundObject; }
            set { boundObject = value; OnPropertyChanged("BoundObject"); }
        }
    }
}
