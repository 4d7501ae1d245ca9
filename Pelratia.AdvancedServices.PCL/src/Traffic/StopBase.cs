/*
 * Abstract base for the stop data that concrete stops such as Stop share: stop type, location,
 * address, country and traffic area identifiers, a date with a sync option and a day offset, a
 * time type with two time values, a diary line, a tail-lift flag and a contact. Each setter passes
 * the old and new values to OnPropertyChanging and, only on true, stores the value, validates it
 * under the property name and then raises the change notice. The constructor fills in an address,
 * today's date, a Fixed time type and an empty diary line before any derived constructor runs.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;
using Pelratia.Base.ObjectModel;
using Pelratia.Base;

namespace Pelratia.AdvancedServices.Traffic
{
    public abstract class StopBase : CompanyDataObject
    {
        private StopType stopType;
        private long locationId;
        private Address address;
        /// <summary>
        /// countryId and trafficAreaId stay 0 until they are set, because the constructor gives
        /// them no value.
        /// </summary>
        private long countryId;
        private long trafficAreaId;
        private FixedDateTime date;
        private SyncOption sync;
        private int daysOffset;
        private DeliveryTimeOfDay timeType;
        private FixedDateTime timeOne;
        private FixedDateTime timeTwo;
        private string diaryLine;
        private bool tailLift;
        private long contactId;

        public StopType StopType
        {
            get { return stopType; }
            set
            {
                if (OnPropertyChanging(stopType, value))
                {
                    stopType = value;
                    OnValidateProperty("StopType");
                    OnPropertyChanged("StopType");
                }
            }
        }
        public long LocationId
        {
            get { return locationId; }
            set
            {
                if (OnPropertyChanging(locationId, value))
                {
                    locationId = value;
                    OnValidateProperty("LocationId");
                    OnPropertyChanged("LocationId");
                }
            }
        }
        /// <summary>
        /// The constructor creates an Address, so this never starts null. Setting the property
        /// swaps the whole object, while edits made inside the existing Address do not pass through
        /// this setter and raise no notice here.
        /// </summary>
        public Address Address
        {
            get { return address; }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                    OnPropertyChanged("Address");
                }
            }
        }
        public long CountryId
        {
            get { return countryId; }
            set
            {
                if (OnPropertyChanging(countryId, value))
                {
                    countryId = value;
                    OnValidateProperty("CountryId");
                    OnPropertyChanged("CountryId");
                }
            }
        }
        public long TrafficAreaId
        {
            get { return trafficAreaId; }
            set
            {
                if (OnPropertyChanging(trafficAreaId, value))
                {
                    trafficAreaId = value;
                    OnValidateProperty("TrafficAreaId");
                    OnPropertyChanged("TrafficAreaId");
                }
            }
        }
        public FixedDateTime Date
        {
            get { return date; }
            set
            {
                if (OnPropertyChanging(date, value))
                {
                    date = value;
                    OnValidateProperty("Date");
                    OnPropertyChanged("Date");
                }
            }
        }
        public SyncOption Sync
        {
            get { return sync; }
            set
            {
                if (OnPropertyChanging(sync, value))
                {
                    sync = value;
                    OnValidateProperty("Sync");
                    OnPropertyChanged("Sync");
                }
            }
        }
        public int DaysOffset
        {
            get { return daysOffset; }
            set
            {
                if (OnPropertyChanging(daysOffset, value))
                {
                    daysOffset = value;
                    OnValidateProperty("DaysOffset");
                    OnPropertyChanged("DaysOffset");
                }
            }
        }
        /// <summary>
        /// Defaults to DeliveryTimeOfDay.Fixed from the constructor; TimeOne and TimeTwo get no
        /// value there and hold their type's default until they are set.
        /// </summary>
        public DeliveryTimeOfDay TimeType
        {
            get { return timeType; }
            set
            {
                if (OnPropertyChanging(timeType, value))
                {
                    timeType = value;
                    OnValidateProperty("TimeType");
                    OnPropertyChanged("TimeType");
                }
            }
        }
        public FixedDateTime TimeOne
        {
            get { return timeOne; }
            set
            {
                if (OnPropertyChanging(timeOne, value))
                {
                    timeOne = value;
                    OnValidateProperty("TimeOne");
                    OnPropertyChanged("TimeOne");
                }
            }
        }
        public FixedDateTime TimeTwo
        {
            get { return timeTwo; }
            set
            {
                if (OnPropertyChanging(timeTwo, value))
                {
                    timeTwo = value;
                    OnValidateProperty("TimeTwo");
                    OnPropertyChanged("TimeTwo");
                }
            }
        }
        /// <summary>
        /// Starts as an empty string from the constructor rather than null.
        /// </summary>
        public string DiaryLine
        {
            get { return diaryLine; }
            set
            {
                if (OnPropertyChanging(diaryLine, value))
                {
                    diaryLine = value;
                    OnValidateProperty("DiaryLine");
                    OnPropertyChanged("DiaryLine");
                }
            }
        }
        /// <summary>
        /// Starts false, the default for bool, because the constructor does not set it.
        /// </summary>
        public bool TailLift
        {
            get { return tailLift; }
            set
            {
                if (OnPropertyChanging(tailLift, value))
                {
                    tailLift = value;
                    OnValidateProperty("TailLift");
                    OnPropertyChanged("TailLift");
                }
            }
        }
        public long ContactId
        {
            get { return contactId; }
            set
            {
                if (OnPropertyChanging(contactId, value))
                {
                    contactId = value;
                    OnValidateProperty("ContactId");
                    OnPropertyChanged("ContactId");
                }
            }
        }



        /// <summary>
        /// The fields are written directly, so no change notice or validation runs during
        /// construction. DateTime.Now.Date drops the time of day from the local clock before the
        /// explicit cast to FixedDateTime, so an object made at 17:45 local time gets that day at
        /// 00:00, which can differ from the UTC date near midnight. Derived constructors, such as
        /// Stop's, run after this one and can overwrite these defaults.
        /// </summary>
        public StopBase()
        {
            address = new Address();
            date = (FixedDateTime)DateTime.Now.Date;
            timeType = DeliveryTimeOfDay.Fixed;
            diaryLine = "";
        }
    }
}
