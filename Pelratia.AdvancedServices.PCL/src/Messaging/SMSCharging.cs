/*
 * Holds one period's SMS message count for a company as a data object that raises change
 * notifications. Each setter validates and notifies through the base class only when
 * OnPropertyChanging returns true. The constructor gives a fresh instance a zero company, the
 * current local time and a zero count.
 */
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Messaging
{
    /// <summary>
    /// Represents the aggregated charging information for a specific time-period.
    /// </summary>
    public class SMSCharging : AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        #region Fields

        /// <summary>
        /// Start of the period that the count covers.
        /// </summary>
        DateTime period;
        /// <summary>
        /// The start of the time-period.
        /// </summary>
        public DateTime Period
        {
            get
            {
                return this.period;
            }
            set
            {
                if (OnPropertyChanging(this.period, value))
                {
                    this.period = value;
                    OnValidateProperty("Period");
                    OnPropertyChanged("Period");
                }
            }
        }

        /// <summary>
        /// Total number of messages counted for the period.
        /// </summary>
        Int32 messageCount;
        /// <summary>
        /// The total number of messages for the time-period.
        /// </summary>
        public Int32 MessageCount
        {
            get
            {
                return this.messageCount;
            }
            set
            {
                if (OnPropertyChanging(this.messageCount, value))
                {
                    this.messageCount = value;
                    OnValidateProperty("MessageCount");
                    OnPropertyChanged("MessageCount");
                }
            }
        }

        #endregion

        #region Constructor

        public SMSCharging() : base()
        {
            // CompanyId starts at zero until it is assigned.
            this.CompanyId = 0;
            // The period defaults to the local current time rather than DateTime.MinValue.
            this.period = DateTime.Now;
            this.messageCount = 0;
        }
        #endregion
    }
}
