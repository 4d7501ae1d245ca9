/*
 * Holds one integer switch value with change notification; UnitSwitchCollection sets it to one
 * binary digit, 0 or 1, per input bit.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Unit Switch Object
    /// </summary>
    public class UnitSwitch : BaseObject
    {
        private int _value;
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public int Value
        {
            get{return _value;}
            set
            {
                // The value is stored, then validated, then announced, but only when
                // OnPropertyChanging returns true; otherwise the assignment is silently dropped.
                if (OnPropertyChanging(_value,value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                    OnPropertyChanged("Value");
                }
            }
        }

    }

}
