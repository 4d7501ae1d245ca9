/*
 * Keeps a compass heading in whole degrees from 0 to 360 and turns it into one of sixteen
 * compass-point names for display.
 */
using System;

namespace Pelratia.AdvancedServices.Tracking
{
    [Serializable]
    public class Heading : Base.ObjectModel.BaseObject
    {
        private int _value;
        public int Value
        {
            get { return _value; }
            set
            {

                // The range check comes before OnPropertyChanging, so an out-of-range value throws
                // and never reaches the field; both 0 and 360 are accepted.
                if ((value < 0) || (value > 360))
                {
                    throw new Base.ValidationException("The heading value can only be in the range of 0-360");
                }

                if (OnPropertyChanging(_value, value))
                {
                    _value = value;
                    OnValidateProperty("Value");
                }
            }
        }
 
        public string Bearing
        {
            get
            {

                // Thresholds run downward and pair with the name at the same index, and entry i
                // matches values above the next threshold up to its own. For example, 45 falls in
                // (34,56] and gives NE, while 360 falls in (349,360] and gives N.
                int[] ThresholdArray = new int[] { 360, 349, 326, 304, 281, 259, 236, 214, 191, 169, 146, 124, 101, 79, 56, 34, 11 };
                string[] BearingArray = new string[] { "N", "NNW", "NW", "WNW", "W", "WSW", "SW", "SSW", "S", "SSE", "SE", "ESE", "E", "ENE", "NE", "NNE", "N" };

                for (int i = 0; i < ThresholdArray.GetLength(0); i++)
                {
                  int NextThreshold=i>=(ThresholdArray.GetLength(0)-1)?0:ThresholdArray[i+1];

                    if (this._value <= ThresholdArray[i] && this._value > NextThreshold)
                       return BearingArray[i];
                    
                }

                // Only 0 reaches this line, because every interval's lower bound is exclusive and
                // the last interval is (0,11].
                return "N";

            }
        }

        public Heading()
        {
          
        }

        public override string ToString()
        {
            return Bearing;
        }
    }
}
