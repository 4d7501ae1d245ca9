/*
 * Models unit statuses as typed items and packs a collection of them into one bitmask. The bit
 * position is each status's numeric enum value. ComposeStatuses sorts a copy of the items and
 * builds a binary string from it. Reading Value runs that step first, while BinaryData reads the
 * stored number as it stands. ToString joins the item messages, and ContainsStatus checks whether
 * any item has a given type.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Newtonsoft.Json;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class UnitStatus : BaseObject, IComparable<UnitStatus>
    {
        UnitStatusType status;
        public UnitStatusType Status
        {
            get
            {
                return status;
            }
            set
            {
                // Unlike the other setters in this namespace, this one does not call
                // OnValidateProperty.
                if (OnPropertyChanging(status, value))
                {
                    status = value;

                    OnPropertyChanged("Status");
                }
            }
        }

        string message;
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                // Message is stored without change notification.
                message = value;
            }
        }

        public UnitStatus()
        {
            status = UnitStatusType.IsPowered;
            message = "";
            // Marks the object as new but clean, so the defaults above do not count as edits.
            IsNew = true;
            MarkClean();
        }

        public override string ToString()
        {
            return message;
        }

        /// <summary>
        /// Orders by the numeric enum value. A null argument throws when other.Status is read.
        /// </summary>
        public int CompareTo(UnitStatus other)
        {
            return Status.CompareTo(other.Status);
        }
    }

    public class UnitStatusCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<UnitStatus>
    {
        long _value;
        public long Value
        {
            get
            {
                // Each read recomputes _value from the items. A number assigned through the setter
                // is therefore overwritten on the next read.
                ComposeStatuses();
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

        int localeId;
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

        public List<Char> BinaryData
        {
            get
            {
                // Reverses the binary digits so that index 0 holds the lowest bit. For example, 6
                // gives "110", which becomes ['0','1','1'].
                return new string(Convert.ToString(_value, 2).ToCharArray()).Reverse().ToList();
            }
        }

        public UnitStatusCollection()
        {
            localeId = 2057; // en-GB
        }

        public void ComposeStatuses()
        {
            string bin = "";
            int i = 0;
            // Sorts a copy so the collection's own order is left unchanged.
            List<UnitStatus> sortedList = this.ToList();
            sortedList.Sort();
            foreach (UnitStatus status in sortedList)
            {
                // Prepends zeros until the bit position i reaches this status's value, then
                // prepends a 1 for it. For statuses 0 and 2 the string grows "1", then "01", then
                // "101", which gives 5. A duplicate status skips this loop and sets the next
                // higher bit: 0 and 0 give "11", which is 3.
                while ((int)status.Status > i)
                {
                    bin = "0" + bin;
                    i++;
                }

                bin = "1" + bin;
                i++;
            }
            // An empty collection gives 0. A status value of 64 or more makes a string too long
            // for a long.
            _value = 0;
            if (bin.Length > 0)
            {
                _value = Convert.ToInt64(bin, 2);
            }
        }

        public bool ContainsStatus(UnitStatusType unitStatusType)
        {
            // Returns true if at least one item has the given type.
            return this.Where(o => o.Status == unitStatusType).Count() > 0;
        }

        public override string ToString()
        {
            string tmpMessage = "";
            // Messages are taken in collection order, not sorted order. An empty message still
            // adds a ", " separator.
            foreach (UnitStatus st in this)
            {
                tmpMessage += st.Message + ", ";
            }

            // Drops the final ", ". With no items the string stays empty.
            if (tmpMessage.Length - 2 >= 0)
            {
                tmpMessage = tmpMessage.Substring(0, tmpMessage.Length - 2);
            }

            return tmpMessage;
        }
    }
}
