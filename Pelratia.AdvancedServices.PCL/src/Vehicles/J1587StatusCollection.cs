/*
 * Holds a raw status word in Value beside a locale id defaulting to 2057, the Locale of the seeded
 * mask rows; neither property raises change notifications.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using System.Collections.Generic;
using Pelratia.Base.ObjectModel;
using System.Linq;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class J1587StatusCollection : BaseObjectCollection<J1587Mask>
    {
        private long _value;
        public long Value
        {
            get
            {
                return _value;
            }
            set
            {
                if(this._value != value)
                {
                    this._value = value;
                    
                }
            }
        }

        private int localeId;
        public int LocaleId
        {
            get
            {
                return localeId;
            }
            set
            {
                localeId = value;
            }
        }

        /// <summary>
        /// BinaryData[i] is bit i of Value: 5 gives "101", reversed to '1','0','1'. The list ends
        /// at the highest set bit, 0 gives a single '0', and a negative Value gives 64
        /// two's-complement characters.
        /// </summary>
        public List<Char> BinaryData
        {
            get
            {
                //http://stackoverflow.com/questions/3469244/get-binary-csting-representation-of-a-number

                return Convert.ToString(_value, 2).ToCharArray().Reverse().ToList();
            }
        }

    

        public J1587StatusCollection()
        {
            localeId = 2057;
        }
    }
}
