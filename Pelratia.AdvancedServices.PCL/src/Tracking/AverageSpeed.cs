/*
 * Holds one average speed as a raw Value with Mph and Kph converted copies, and orders instances
 * by Value for sorting.
 */
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Tracking
{
    public class AverageSpeed : BaseObject, IComparable<AverageSpeed>
    {
        private double _value;
        public double Value
        {
            get { return _value; }
            set
            {
                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    // Mph and Kph are refreshed only here; a value set on them directly stays
                    // until Value next changes.
                    this.Mph = ConversionFunctions.MetersToMiles(value, 1);
                    this.Kph = ConversionFunctions.MetersToKilometers(value, 1);
                    OnPropertyChanged("Value");
                }
            }
        }
        public double Mph { get; set; }
        public double Kph { get; set; }
        public int CompareTo(AverageSpeed other)
        {
            // Starts at -1 and stays there when every comparison is false, as with NaN on either
            // side, so NaN yields -1; other must not be null because its field is read directly.
            int result = -1;
            if (_value < other._value)
            {
                result = -1;
            }
            else if (_value > other._value)
            {
                result = 1;
            }
            else if (_value == other._value)
            {
                result = 0;
            }
            return result;
        }
    }
}
