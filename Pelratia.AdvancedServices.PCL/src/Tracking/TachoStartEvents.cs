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
    /// Description of a TachoStartEvent(s) object.
    /// </summary>
    public class TachoStartEvent : BaseObject
    {
        #region Public Properties

        private TachoStartEventType action;
        /// <summary>
        /// Only Action goes through change tracking. Message is a plain field, so setting it never
        /// marks the object dirty.
        /// </summary>
        public TachoStartEventType Action
        {
            get { return action; }
            set
            {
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

        public TachoStartEvent()
        {
            // The default Action is overwritten whenever the collection decodes a set bit.
            action = TachoStartEventType.Driver1RestStart;
            message = "";
            // Do not remove the following lines: part of the change tracking
            IsNew = true;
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
    /// Holds the set of start events packed as a bit field in Value. Bit n corresponds to the
    /// TachoStartEventType whose numeric value is n.
    /// </summary>
    public class TachoStartEventCollection
        : BaseObjectCollection<TachoStartEvent>
    {
        #region Public Properties

        private int _value;
        public int Value
        {
            // The getter recomposes _value from the current items on every read.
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
                // The digits are reversed so that index n is bit n. For example, 5 becomes "101",
                // which becomes ['1','0','1'].
                return Convert.ToString(_value, 2).ToCharArray().Reverse().ToList();
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Nothing is parsed while Value is 0. Set the locale before Value for another locale's
        /// descriptions.
        /// </summary>
        public TachoStartEventCollection() {
            // Don't parse events as we haven't set the tacho events yet
            localeId = 2057;
        }
        #endregion

        #region Private Methods

        private void ParseEvents()
        {
            // The list is cleared first, so parsing replaces the items.
            this.Clear();
            int significantbit = 0;
            while (significantbit < BinaryData.Count)
            {

                if (BinaryData[significantbit] == '1')
                {
                    // Start event masks use SignificantBit = bit * 2 + 64, one below the end event
                    // offset. For example, bit 2 maps to 68.
                    EventMask em = ClientDataCache.EventMasks.Where(o => o.Locale == this.localeId && o.SignificantBit == significantbit * 2 + 64).FirstOrDefault();
                    // A set bit with no mask for the locale adds no item, so reading Value
                    // afterwards drops that bit.
                    if (em != null)
                    {
                        this.Add(new TachoStartEvent() { Action = EnumHelper.ParseTachoStartEventType(significantbit), Message = em.Description });
                    };
                }
                significantbit++;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes a 1 at each item's Action position and pads the gaps with 0. For example, Actions
        /// 1 then 3 produce "1010", which is 10. An empty collection gives 0.
        /// </summary>
        public void ComposeEvents()
        {
            string binaryString = "";
            int pos = 0;
            using (IEnumerator<TachoStartEvent> e = this.GetEnumerator())
            {
                while (e.MoveNext())
                {
                    TachoStartEvent o = e.Current;
                    while ((int)o.Action > pos)
                    {
                        binaryString = "0" + binaryString;
                        pos++;
                    }
                    binaryString = "1" + binaryString;
                    pos++;
                }
            }
            _value = 0;
            if (binaryString.Length > 0)
            {
                _value = Convert.ToInt32(binaryString, 2);
            }

        }

        public bool ContainsEvent(TachoStartEventType startEventType)
        {
            var te = this.Where(o => o.Action == startEventType);
            return te.Count() > 0;

        }

        /// <summary>
        /// Convert the object to a string and return the the description of the event types as included in this object type as a comma delimited list.
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            string retVal = "";
            using (IEnumerator<TachoStartEvent> e = this.GetEnumerator())
            {
                while (e.MoveNext())
                {
                    TachoStartEvent o = e.Current;
                    retVal += o.Message + ", ";
                }
            }
            // The trailing ", " is trimmed only when at least one item exists. An empty collection
            // returns "".
            if (retVal.Length - 1 > 0)
            {
                retVal = retVal.Substring(0, retVal.Length - 2);
            }

            return retVal;
        }

        #endregion

    }

}
