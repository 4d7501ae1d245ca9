/*
 * Holds one unit's distance paired with its current location record. A typed collection groups
 * these records. Each setter stores a value only if OnPropertyChanging allows the change, then
 * validates and raises PropertyChanged, in that order.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class UnitProximity : DataObject
    {
        long unitId;
        public long UnitId
        {
            get
            {
                return unitId;
            }
            set
            {
                // When OnPropertyChanging returns false, the field is left as it was and no
                // validation or notification happens.
                if (OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        /// <summary>
        /// No unit is fixed for this value here; it is stored exactly as given.
        /// </summary>
        double distance;
        public double Distance
        {
            get
            {
                return distance;
            }
            set
            {
                if (OnPropertyChanging(distance, value))
                {
                    distance = value;
                    OnValidateProperty("Distance");
                    OnPropertyChanged("Distance");
                }
            }
        }
        
        LocationHistory currentLocation;
        public LocationHistory CurrentLocation
        {
            get
            {
                return currentLocation;
            }
            set
            {
                if (OnPropertyChanging(currentLocation, value))
                {
                    currentLocation = value;
                    OnValidateProperty("CurrentLocation");
                    OnPropertyChanged("CurrentLocation");
                }
            }
        }
    }

    /// <summary>
    /// UnitProximityCollection
    /// </summary>
    public class UnitProximityCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<UnitProximity>
    {
        /// <summary>
        /// UnitProximityCollection construction
        /// </summary> 
        public UnitProximityCollection()
        {
            // Constructor
        }
    }
}
