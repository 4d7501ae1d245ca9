/*
 * Holds a bit field of CAN item states in Value, a locale id that defaults to 2057, and
 * CanItemMask entries as its items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Vehicles;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Vehicles
{
    public class CanItemStatusCollection : BaseObjectCollection<CanItemMask>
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
                if (_value != value)
                {
                    _value = value;
                }
            }
        }

        private int localeId;
        public int LocaleId
        {
            get { return localeId; }
            set { localeId = value; }
        }

        /// <summary>
        /// Character i is bit i of Value. For example, Value 6 gives binary "110", which is
        /// reversed to ['0','1','1']. The list stops at the highest set bit, and a Value of 0 gives
        /// ['0'].
        /// </summary>
        public List<char> BinaryData
        {
            get { return Convert.ToString(_value, 2).ToCharArray().Reverse().ToList(); }
        }

        public CanItemStatusCollection()
        {
            localeId = 2057; //English
        }
    }
}
