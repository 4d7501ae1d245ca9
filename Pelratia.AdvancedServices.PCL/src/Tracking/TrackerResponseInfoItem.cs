/*
 * Describes one tracker report row for a company: the location-history record it came from, the
 * unit and its registration, box type, event time, address text, speed, group and IMEI, with a
 * LocationHistory object attached. Each setter assigns only when OnPropertyChanging returns true,
 * then calls OnValidateProperty and OnPropertyChanged with its property name. There is no
 * constructor, so until set, strings and Location are null, numbers are 0 and EventTime is
 * DateTime.MinValue.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Unlike TrackerResponse, Address here is plain text and Speed is an int rather than a
    /// decimal, so values copied between the two types need converting.
    /// </summary>
    public class TrackerResponseInfoItem : CompanyDataObject
    {
        #region Members

        /// <summary>
        /// Id of a location-history record. Location can hold such a record as an object, and
        /// nothing in this class keeps the id and the object in step.
        /// </summary>
        private long locationHistoryId;
        private int unitId;
        private string vehicleRegistration;
        private string boxType;
        /// <summary>
        /// Not nullable, so an unset event time reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime eventTime;
        private string address;
        private int speed;
        private string groupName;
        private string imei;
        private LocationHistory location;

        
        #endregion

        #region Properties

        public long LocationHistoryId
        {
            get { return locationHistoryId; }
            set
            {
                // When OnPropertyChanging returns false, the field stays unchanged and neither
                // validation nor notification runs. Every setter below follows this same assign,
                // validate, notify order.
                if (OnPropertyChanging(locationHistoryId, value))
                {
                    locationHistoryId = value;
                    OnValidateProperty("LocationHistoryId");
                    this.OnPropertyChanged("LocationHistoryId");
                }
            }
        }

        public int UnitId
        {
            get { return unitId; }
            set
            {
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    this.OnPropertyChanged("UnitId");
                }
            }
        }

        public string VehicleRegistration
        {
            get { return vehicleRegistration; }
            set
            {
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    this.OnPropertyChanged("VehicleRegistration");
                }
            }
        }

        public string BoxType
        {
            get { return boxType; }
            set
            {
                if (OnPropertyChanging(boxType, value))
                {
                    boxType = value;
                    OnValidateProperty("BoxType");
                    this.OnPropertyChanged("BoxType");
                }
            }
        }

        public DateTime EventTime
        {
            get { return eventTime; }
            set
            {
                if (OnPropertyChanging(eventTime, value))
                {
                    eventTime = value;
                    OnValidateProperty("EventTime");
                    this.OnPropertyChanged("EventTime");
                }
            }
        }

        public string Address
        {
            get { return address; }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                    this.OnPropertyChanged("Address");
                }
            }
        }

        public int Speed
        {
            get { return speed; }
            set
            {
                if (OnPropertyChanging(speed, value))
                {
                    speed = value;
                    OnValidateProperty("Speed");
                    this.OnPropertyChanged("Speed");
                }
            }
        }

        public string GroupName
        {
            get { return groupName; }
            set
            {
                if (OnPropertyChanging(groupName, value))
                {
                    groupName = value;
                    OnValidateProperty("GroupName");
                    this.OnPropertyChanged("GroupName");
                }
            }
        }

        public string Imei
        {
            get { return imei; }
            set
            {
                if (OnPropertyChanging(imei, value))
                {
                    imei = value;
                    OnValidateProperty("Imei");
                    this.OnPropertyChanged("Imei");
                }
            }
        }

        public LocationHistory Location
        {
            get { return location; }
            set
            {
                if (OnPropertyChanging(location, value))
                {
                    location = value;
                    OnValidateProperty("Location");
                    this.OnPropertyChanged("Location");
                }
            }
        }

        #endregion
    
    }

    /// <summary>
    /// A collection of <see cref="TrackerResponseInfoItem"/> objects
    /// </summary>
    /// <seealso cref="TrackerResponseInfoItem">TrackerResponseInfoItem Object</seealso>
    public class TrackerResponseInfoItemCollection : BaseObjectCollection<TrackerResponseInfoItem>
    {
    }
}
