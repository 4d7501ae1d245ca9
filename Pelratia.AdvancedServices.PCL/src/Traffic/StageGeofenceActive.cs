/*
 * Holds one company-scoped record that ties a fence to a vehicle and a load over an active time
 * window. The fence is given by an identifier, a point collection and a fence type. Every property
 * setter follows one order: it passes the current and new value to OnPropertyChanging, and only
 * when that returns true does it store the value, run OnValidateProperty, then raise
 * OnPropertyChanged under the property's name. No setter checks that ActiveFrom comes before
 * ActiveTo, or relates any of the fields to each other.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StageGeofenceActive : CompanyDataObject
	{
        /// <summary>
        /// Null until FenceGuid is set, because the constructor leaves it unassigned.
        /// </summary>
        private string fenceGuid;
        /// <summary>
        /// Starts as an empty collection from the constructor, so GeoFence reads non-null until a
        /// caller assigns null.
        /// </summary>
        private GeoPointCollection geoFence;
        private GeoFencing.FenceType fenceType;
        /// <summary>
        /// Both window bounds default to DateTime.MinValue until set; nothing here orders or clamps
        /// them.
        /// </summary>
        private DateTime activeFrom;
        private DateTime activeTo;
        /// <summary>
        /// Vehicle and load ids default to 0 until assigned.
        /// </summary>
        private long vehicleId;
        private DateTime loadDate;
        private long loadId;

        public string FenceGuid
        {
            get { return this.fenceGuid; }
            set
            {
                // When OnPropertyChanging returns false, the old value stays and no validation or
                // change notification runs.
                if (this.OnPropertyChanging(this.FenceGuid, value))
                {
                    this.fenceGuid = value;
                    this.OnValidateProperty("FenceGuid");
                    this.OnPropertyChanged("FenceGuid");
                }
            }
        }

        public GeoPointCollection GeoFence
        {
            get { return this.geoFence; }
            set
            {
                // Only replacing the whole collection goes through this gate; adding points to the
                // existing collection does not, so in-place edits raise no GeoFence change.
                if (this.OnPropertyChanging(this.geoFence, value))
                {
                    this.geoFence = value;
                    this.OnValidateProperty("GeoFence");
                    this.OnPropertyChanged("GeoFence");
                }
            }
        }

        public GeoFencing.FenceType FenceType
        {
            get { return this.fenceType; }
            set
            {
                if (this.OnPropertyChanging(this.FenceType, value))
                {
                    this.fenceType = value;
                    this.OnValidateProperty("FenceType");
                    this.OnPropertyChanged("FenceType");
                }
            }
        }

        public DateTime ActiveFrom
        {
            get { return this.activeFrom; }
            set
            {
                if (this.OnPropertyChanging(this.activeFrom, value))
                {
                    this.activeFrom = value;
                    this.OnValidateProperty("ActiveFrom");
                    this.OnPropertyChanged("ActiveFrom");
                }
            }
        }

        public DateTime ActiveTo
        {
            get { return this.activeTo; }
            set
            {
                if (this.OnPropertyChanging(this.activeTo, value))
                {
                    this.activeTo = value;
                    this.OnValidateProperty("ActiveTo");
                    this.OnPropertyChanged("ActiveTo");
                }
            }
        }

        public long VehicleId
        {
            get { return this.vehicleId; }
            set
            {
                if (this.OnPropertyChanging(this.vehicleId, value))
                {
                    this.vehicleId = value;
                    this.OnValidateProperty("VehicleId");
                    this.OnPropertyChanged("VehicleId");
                }
            }
        }

        public DateTime LoadDate
        {
            get { return this.loadDate; }
            set
            {
                if (this.OnPropertyChanging(this.loadDate, value))
                {
                    this.loadDate = value;
                    this.OnValidateProperty("LoadDate");
                    this.OnPropertyChanged("LoadDate");
                }
            }
        }

        public long LoadId
        {
            get { return this.loadId; }
            set
            {
                if (this.OnPropertyChanging(this.loadId, value))
                {
                    this.loadId = value;
                    this.OnValidateProperty("LoadId");
                    this.OnPropertyChanged("LoadId");
                }
            }
        }   

        public StageGeofenceActive()
        {
            // Writes the field directly, so creating the object raises no change notification and
            // skips validation.
            this.geoFence = new GeoPointCollection();
        }
    }
}
