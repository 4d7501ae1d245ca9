/*
 * Holds three counters of partner jobs (submitted, accepted and rejected) and the point they count
 * from, as a change-tracked data object mapped through ModelSource. Each counter setter stores its
 * value only when OnPropertyChanging returns true, then validates and notifies; CountFrom is a
 * plain auto-property outside that path. There is no constructor, so every count starts at zero.
 */
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic.Partnerships
{
    [ModelSource("Traffic", "PartnerJobStatistics", "PartnerJobStatisticUid")]
    public class PartnerJobStatistic : Pelratia.AdvancedServices.Core.ObjectModel.CompanyDataObject
    {
        #region "Properties"
        #region "Private Variables"
        /// <summary>
        /// Nothing here ties the three counts together; accepted plus rejected is not checked
        /// against submitted.
        /// </summary>
        private int submittedCount;
        private int acceptedCount;
        private int rejectedCount;
        #endregion
        #region "Field Properties"
        public int SubmittedCount
        {
            get
            {
                return submittedCount;
            }
            set
            {
                if (this.OnPropertyChanging(submittedCount, value) == true)
                {
                    submittedCount = value;
                    this.OnValidateProperty("SubmittedCount");
                    this.OnPropertyChanged("SubmittedCount");
                }
            }
        }
        /// <summary>
        /// Assigning CountFrom raises no change or validation events, unlike the counters around
        /// it, and no code here sets it.
        /// </summary>
        public FixedDateTime CountFrom { get; set; }

        public int AcceptedCount
        {
            get
            {
                return acceptedCount;
            }
            set
            {
                if (this.OnPropertyChanging(acceptedCount, value) == true)
                {
                    acceptedCount = value;
                    this.OnValidateProperty("AcceptedCount");
                    this.OnPropertyChanged("AcceptedCount");
                }
            }
        }

        public int RejectedCount
        {
            get
            {
                return rejectedCount;
            }
            set
            {
                if (this.OnPropertyChanging(rejectedCount, value) == true)
                {
                    rejectedCount = value;
                    this.OnValidateProperty("RejectedCount");
                    this.OnPropertyChanged("RejectedCount");
                }
            }
        }

        #endregion
        #region "Sub Objects"
        #endregion
        #region "References"
        #endregion
        #region "Construction"
        #endregion
        #endregion
    }
}
