/*
 * Converts between a numeric event mask and a list of tracking events. Each bit set in the mask
 * becomes one TrackingEvent: its Action is parsed from the bit position, and its Message comes
 * from the cached event-mask descriptions for the collection's locale. Writing Value rebuilds the
 * list through ParseEvents. Reading Value rebuilds the mask from the list through ComposeEvents,
 * which relies on TrackingEvent.CompareTo to put events in Action order first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class TrackingEvent : BaseObject, IComparable<TrackingEvent>
    {
        #region Members
        private TrackingEventType action;
        string message;
        #endregion

        #region Properties
         /// <summary>
         /// Raises OnPropertyChanged but makes no validation call; the Message setter below raises
         /// neither.
         /// </summary>
         public TrackingEventType Action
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
        

        public string Message
        {
            get { return message; }
            set 
            {
                message = value;                    
            }
        }

        #endregion

        #region Constructor
        public TrackingEvent()
        {
            action = TrackingEventType.TimedEvent;
            message = "";
            IsNew = true;
            MarkClean();
        }
        #endregion

        #region Functions

        public override string ToString()
        {
            return message;
        }

        /// <summary>
        /// Orders by the underlying value of the Action enum, which ComposeEvents treats as the bit
        /// position.
        /// </summary>
        public int CompareTo(TrackingEvent other)
        {
            return Action.CompareTo(other.Action);
        }


        #endregion
    }

    /// <summary>
    /// Represents all currentevents of the tracking unit
    /// </summary>
    public class TrackingEventCollection : Pelratia.Base.ObjectModel.BaseObjectCollection<TrackingEvent>
    {
        #region Members
        /// <summary>
        /// The stored mask. Value recomposes it from the list before reading or comparing, while
        /// BinaryData reads it as it stands.
        /// </summary>
        private long _value;
        #endregion

        #region Properties
        
        public  long Value
        {
            get 
            {
                //compose the eventmask based on the events of in the collection
                ComposeEvents();
                return _value; 
            }
            set
            {               
                ComposeEvents();
                // Composing first makes the comparison against the current list contents. Only a
                // different mask clears and rebuilds the list, so setting the same value keeps the
                // existing event objects.
                if (_value != value)
                {
                    _value = value;
                    ParseEvents();
                }
            }
        }

       
        /// <summary>
        /// Matched against EventMask.Locale when descriptions are looked up. Changing it does not
        /// re-describe events that are already in the list.
        /// </summary>
        private  int localeId;
        public int LocaleId
        {
            get { return localeId; }
            set 
            {                
                localeId = value;                 
            }
        }

        /// <summary>
        /// Recomputed on every access. Reversing the digits puts bit n at index n: a value of 6 is
        /// "110", which comes back as '0', '1', '1'.
        /// </summary>
        public List<char> BinaryData
        {
            get
            {
                // convert value to binary
                string s = Convert.ToString(_value, 2);
                // flip it, so the bit positions correspond to our significant bit requirements.
                return s.ToCharArray().Reverse().ToList();
            }
        }
        #endregion

        #region Constructor
        public TrackingEventCollection()
        {
            localeId = 2057;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Parses an eventmask value based on locale (language). It constructs the class based on the value
        /// </summary>
        private void ParseEvents()
        {
            // empty current collection
            this.Clear();

            // Starts at the highest bit and walks down to bit 0, so events are added in descending
            // bit order.
            int significantbit = (BinaryData.Count-1);

            while (significantbit >= 0)
            {
                if (BinaryData[significantbit] == '1')
                {
                    // If no description exists for this locale and bit, the message stays
                    // "Unknown!" but the event is still added.
                    EventMask em = ClientDataCache.EventMasks.Where(o => o.Locale == localeId && o.SignificantBit == significantbit).FirstOrDefault();
                    string description = "Unknown!";
                    if (em != null)
                        {description = em.Description; }

                    this.Add(new TrackingEvent() { Action = EnumHelper.ParseTrackingEventType(significantbit), Message = description });
                }

                significantbit--;
            }
        }

        /// <summary>
        /// Compose an eventmask value based on TrackingEvents that are in the collection
        /// </summary>
        public void ComposeEvents()
        {
            string binary = "";

            int ctr = 0;

            List<TrackingEvent> listToSort = this.ToList();
            listToSort.Sort();

            foreach (TrackingEvent te in listToSort)
            {
                // Pads zeros until ctr reaches the event's Action value, so the next "1" lands at
                // that bit position. Actions 0 and 3 give "1" and then "1001", which converts to
                // 9.
                for (; (int)te.Action > ctr; )
                {
                    binary = "0" + binary;
                    ctr++;                        
                }
                binary = "1" + binary;
                ctr++;
            }
            // An empty collection produces no digits, so the mask is set to 0 instead of being
            // converted from an empty string.
            _value = 0;
            if(binary.Length > 0)
                _value = Convert.ToInt64(binary, 2);
        }

        public override string ToString()
        {
            string str = "";

            foreach (TrackingEvent te in this)
            {
                str += te.Message + ", ";
            }
            // Drops the trailing separator, so messages A and B give "A, B".
            if ((str.Length - 2) > 0)
                str = str.Substring(0, str.Length - 2);

            return str;
        }
        #endregion
    }

   
}
