/*
 * Pairs an Address with a time stamp, which defaults to the local clock time at construction. Both
 * are exposed through setters that store a value only when OnPropertyChanging allows it and then
 * call OnValidateProperty. GeocodedAddressCollection holds a typed list of these records.
 */
#region

using System;

using Newtonsoft.Json;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

#endregion

namespace Pelratia.AdvancedServices.Tracking
{
    [Serializable]
    public class GeocodedAddress : CompanyDataObject
    {
        #region Attributes

        private Address address = new Core.Address();
        private DateTime timestamp;
        #endregion

        #region Constructors

        public GeocodedAddress()
        {
            address = new Address();
            // DateTime.Now is local time, not UTC, so two records made at the same instant in
            // different time zones hold different clock values.
            timestamp = DateTime.Now;
        }

        #endregion

        #region Public Properties

        public Address Address
        {
            get { return address ; }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                }
            }
        }

        public DateTime Timestamp
        {
            get { return timestamp ; }
            set
            {
                if (OnPropertyChanging(timestamp, value))
                {
                    timestamp = value;
                    OnValidateProperty("Timestamp");
                }
            }
        }


        #endregion


    }
    public class GeocodedAddressCollection : Base.ObjectModel.BaseObjectCollection<GeocodedAddress>
    {

        public GeocodedAddressCollection() { }

    }


}
