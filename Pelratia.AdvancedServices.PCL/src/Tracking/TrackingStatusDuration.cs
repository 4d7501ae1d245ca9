using System;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Behaviour.Base;

namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// Details of how long a unit has been at a particular status
    /// </summary>
    public  class TrackingStatusDuration : StatusDuration
    {
        #region Members  
        private long alternativeUnitId;
        private DateTime dateTimeStart;
        /// <summary>
        /// Null means the unit is still in this status, with no end reported yet.
        /// </summary>
        private DateTime? dateTimeEnd;
        #endregion

        #region Properties       

        /// <summary>
        /// Id number set in the tracking device
        /// </summary>
        public long AlternativeUnitId
        {
            get { return alternativeUnitId; }
            set
            {
                if (OnPropertyChanging(alternativeUnitId, value))
                {
                    alternativeUnitId = value;
                    OnValidateProperty("AlternativeUnitId");
                    this.OnPropertyChanged("AlternativeUnitId");
                }
            }
        }

        /// <summary>
        /// The time the unit first reported it was in this status
        /// </summary>
        public DateTime DateTimeStart
        {
            get { return dateTimeStart; }
            set
            {
                if (OnPropertyChanging(dateTimeStart, value))
                {
                    dateTimeStart = value;
                    OnValidateProperty("DateTimeStart");
                    this.OnPropertyChanged("DateTimeStart");
                }
            }
        }

        /// <summary>
        /// The time the unit last reported it was in this status
        /// </summary>
        public DateTime? DateTimeEnd
        {
            get { return dateTimeEnd; }
            set
            {
                if (OnPropertyChanging(dateTimeEnd, value))
                {
                    dateTimeEnd = value;
                    // Validation and the change event use the name "End", not "DateTimeEnd".
                    OnValidateProperty("End");
                    this.OnPropertyChanged("End");
                }
            }
        }

        #endregion        

        #region Constructor
        public TrackingStatusDuration()
        {
            // New durations start open-ended. DateTimeStart keeps the DateTime default until it is
            // set.
            dateTimeEnd = null;
        }  
        #endregion    
    }

    /// <summary>
    /// A collection of <see cref="TrackingStatusDuration"/> objects
    /// </summary>
    /// <seealso cref="TrackingStatusDuration">TrackingStatusDuration Object</seealso>
    public class TrackingStatusDurationCollection : BaseObjectCollection<TrackingStatusDuration>
    {
    }

   
}
