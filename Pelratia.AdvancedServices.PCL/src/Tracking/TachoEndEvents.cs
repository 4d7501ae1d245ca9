using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

using Pelratia.Base.ObjectModel;
using Pelratia.Base;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;


namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// One decoded end event: the enum bit position it came from plus its localised description.
    /// </summary>
    public class TachoEndEvent : BaseObject
    {
        #region Public Properties

        private TachoEndEventType action;
        public TachoEndEventType Action
        {
            get { return action; }
            set
            {
                // Only Action goes through change tracking. Message is a plain field, so setting
                // it never marks the object dirty.
                if (OnPropertyChanging(action, value))
                {
                    action = value;
                    OnPropertyChanged("Action");
                }
            }
        }

        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        #endregion

        #region "Constructor"

        public TachoEndEvent()
        {
            // The default Action is overwritten whenever the collection creates an event from a
            // set bit.
            action = TachoEndEventType.Driver1RestEnd;
            message = "";

            // Do not remove the following lines: part of the change tracking
            IsNew = true;
            // MarkClean runs after the defaults so that a freshly built event is not treated as
            // changed.
            MarkClean();

        }

        #endregion

        /// <summary>
        /// Convert the object to a string and return the description of the event type as included in this object type.
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            return message;
        }

    }

    /// <summary>
    /// Holds the set of end events packed as a bit field in Value. Bit n corresponds to the
    /// TachoEndEventType whose numeric value is n.
    /// </summary>
    public class TachoEndEventCollection
        : BaseObjectCollection<TachoEndEvent>
    {
        #region Public Properties

        private int _value;
        public int Value
        {
            // The getter rebuilds _value from the current items every time, so edits made directly
            // to the list are reflected in what is returned.
            get
            {
                ComposeEvents();
                return _value;
            }
            set
            {
                // _value is first rebuilt from the current items, so assigning the mask that the
                // items no longer match reparses them.
                ComposeEvents();
                if (_value != value)
                {
                    _value = value;
                    ParseEvents();
                }
            }
        }

        private int localeId;
        public int LocaleId
        {
            get { return localeId; }
            set { localeId = value; }
        }

        public List<Char> BinaryData
        {
            get
            {
                // The binary digits are reversed so that index n is bit n. For example, 6 becomes
                // "110", which becomes ['0','1','1'].
                return Convert.ToString(_value, 2).ToCharArray().Reverse().ToList();
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Items are not parsed here because Value is still 0. The locale has to be set before
        /// Value if descriptions in another locale are wanted.
        /// </summary>
        public TachoEndEventCollection()
        {
            // Don't parse events as we haven't set the tacho events yet
            localeId = 2057;
        }
        #endregion

        #region Private Methods

        private void ParseEvents()
        {
            // The list is cleared first, so parsing replaces the items rather than merging with
            // them.
            this.Clear();
            int significantbit = BinaryData.Count - 1;
            while (significantbit >= 0)
            {

                // Bits are scanned from the highest down, so items are added in descending bit
                // order.
                if (BinaryData[significantbit] == '1')
                {
                    // End event masks are looked up at SignificantBit = bit * 2 + 65. For example,
                    // bit 2 maps to 69.
                    EventMask em = ClientDataCache.EventMasks.Where(o => o.Locale == this.localeId && o.SignificantBit == significantbit * 2 + 65).FirstOrDefault();
                    // A set bit with no matching mask for the locale is silently dropped, so Value
                    // read back afterwards can differ from the value that was assigned.
                    if (em != null)
                    {
                        this.Add(new TachoEndEvent() { Action = EnumHelper.ParseTachoEndEventType(significantbit), Message = em.Description });
                    };
                }
                significantbit--;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Rebuilds _value by setting the bit at each item's Action position, in any item order. For
        /// example, Actions 0 and 2 give binary 101, which is 5.
        /// </summary>
        public void ComposeEvents()
        {
            int mask = 0;
            using (IEnumerator<TachoEndEvent> e = this.GetEnumerator())
            {
                while (e.MoveNext())
                {
                    TachoEndEvent o = e.Current;
                    mask |= 1 << (int)o.Action;
                }
            }
            // An empty collection yields 0.
            _value = mask;

        }

        public bool ContainsEvent(TachoEndEventType endEventType)
        {
            var te = this.Where(o => o.Action == endEventType);
            return te.Count() > 0;

        }

        /// <summary>
        /// Convert the object to a string and return the the description of the event types as included in this object type as a comma delimited list.
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            string retVal = "";
            using (IEnumerator<TachoEndEvent> e = this.GetEnumerator())
            {
                while (e.MoveNext())
                {
                    TachoEndEvent o = e.Current;
                    retVal += o.Message + ", ";
                }
            }
            // The trailing ", " is removed only when at least one item was appended. An empty
            // collection returns "".
            if (retVal.Length - 1 > 0)
            {
                retVal = retVal.Substring(0, retVal.Length - 2);
            }

            return retVal;
        }

        #endregion

    }

}
