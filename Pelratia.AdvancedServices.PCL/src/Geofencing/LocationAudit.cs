/*
 * Holds one audit entry for a location: the location Id, who amended it, the amendment type, when
 * the entry was created, and the Location object itself. Each settable property stores its new
 * value only when OnPropertyChanging approves it. After storing the value, it runs validation for
 * that property and then raises the change notification. BoundaryIds flattens the attached
 * location's boundaries into a comma-separated string of their Ids.
 */
using System;

namespace Pelratia.AdvancedServices.Geofencing
{
    public class LocationAudit : AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        private long locationId;
        private String amendedBy;
        private AmendmentType amendedIn;
        private DateTime creationDate;

        /// <summary>
        /// The audited location object is kept apart from locationId, and setting one does not
        /// update the other.
        /// </summary>
        private Location location;

        public long LocationId
        {
            get { return locationId; }
            set
            {
                if (OnPropertyChanging(locationId, value))
                {
                    this.locationId = value;

                    this.OnValidateProperty("LocationId");
                    this.OnPropertyChanged("LocationId");
                }
            }
        }

        public String AmendedBy
        {
            get { return amendedBy; }
            set
            {
                if (OnPropertyChanging(amendedBy, value))
                {
                    this.amendedBy = value;

                    this.OnValidateProperty("AmendedBy");
                    this.OnPropertyChanged("AmendedBy");
                }
            }
        }

        public AmendmentType AmendedIn
        {
            get { return amendedIn; }
            set
            {
                if (OnPropertyChanging(amendedIn, value))
                {
                    this.amendedIn = value;

                    this.OnValidateProperty("AmendedIn");
                    this.OnPropertyChanged("AmendedIn");
                }
            }
        }

        public DateTime CreationDate
        {
            get { return creationDate; }
            set
            {
                if (OnPropertyChanging(creationDate, value))
                {
                    this.creationDate = value;

                    this.OnValidateProperty("CreationDate");
                    this.OnPropertyChanged("CreationDate");
                }
            }
        }

        public Location Location
        {
            get { return location; }
            set
            {
                if (OnPropertyChanging(location, value))
                {
                    this.location = value;

                    this.OnValidateProperty("Location");
                    this.OnPropertyChanged("Location");
                }
            }
        }

        /// <summary>
        /// The string is rebuilt on each read: every boundary Id is appended with a trailing comma,
        /// then the last comma is trimmed. For boundaries with Ids 3 and 7 the loop yields "3,7,"
        /// and the result is "3,7". With no location, or a location with no boundaries, the result
        /// is an empty string.
        /// </summary>
        public String BoundaryIds
        {
            get
            {
                String boundaryIds = "";
                
                if (this.Location != null)
                {
                    foreach (LocationGeofenceBoundary b in location.Boundaries)
                    {
                        boundaryIds += b.Id.ToString() + ",";
                    }

                    if (boundaryIds.EndsWith(","))
                    {
                        boundaryIds = boundaryIds.Remove(boundaryIds.Length - 1);
                    }
                }

                return boundaryIds;
            }
        }

        /// <summary>
        /// Starts with Id 0, CompanyId and locationId at -1, the Unknown amendment type and a new
        /// empty Location. CreationDate is set through its property, so its change hooks run, while
        /// the other members are written to fields directly.
        /// </summary>
        public LocationAudit()
        {
            this.Id = 0;
            this.CompanyId = -1;
            this.locationId = -1;
            this.amendedBy = "";
            this.amendedIn = AmendmentType.Unknown;
            this.CreationDate = DateTime.Now;
            this.location = new Location();
        }
    }
}
