/*
 * A template stop for a split stage that records where its address comes from. Source chooses
 * among values such as the job's collection address, the job's delivery address, leaving it empty,
 * or a fixed address. The read-only Label turns that choice into display text and falls back to
 * the stop's own DiaryLine. Changing Source also announces Label so that bound displays refresh.
 */
using System;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StandardSplitStageStop : StopBase
    {
        private Int64 standardSplitId;
        public Int64 StandardSplitId
        {
            get { return standardSplitId; }
            set
            {
                if (OnPropertyChanging(standardSplitId, value))
                {
                    standardSplitId = value;
                    OnValidateProperty("StandardSplitId");
                    OnPropertyChanged("StandardSplitId");
                }
            }
        }

        private Int64 standardSplitStageId;
        public Int64 StandardSplitStageId
        {
            get { return standardSplitStageId; }
            set
            {
                if (OnPropertyChanging(standardSplitStageId, value))
                {
                    standardSplitStageId = value;
                    OnValidateProperty("StandardSplitStageId");
                    OnPropertyChanged("StandardSplitStageId");
                }
            }
        }

        private AddressSource source;
        public AddressSource Source
        {
            get { return source; }
            set
            {
                if (OnPropertyChanging(source, value))
                {
                    source = value;
                    OnValidateProperty("Source");
                    OnPropertyChanged("Source");
                    // Label is computed from source, so it has to be re-announced whenever source
                    // changes or bound text goes stale.
                    OnPropertyChanged("Label");
                }
            }
        }

        /// <summary>
        /// Excluded from XML serialization and without a setter; it is rebuilt from Source on every
        /// read.
        /// </summary>
        [XmlIgnore]
        public string Label
        {
            get
            {
                // Example: with Source = JobDeliveryAddress the getter returns "Job delivery
                // address". With Source = FixedAddress, the default, no case matches and the
                // getter returns DiaryLine.
                switch (source)
                {
                    case AddressSource.JobCollectionAddress:
                        return "Job collection address";

                    case AddressSource.JobDeliveryAddress:
                        return "Job delivery address";

                    case AddressSource.LeaveEmpty:
                        return "Leave empty";
                }

                // Reached for FixedAddress and for any other Source value not listed above.
                return this.DiaryLine;
            }
        }

        public StandardSplitStageStop()
        {
            // FixedAddress is the starting source, so a new stop's Label shows its DiaryLine.
            source = AddressSource.FixedAddress;
        }

        /// <summary>
        /// Shallow copy via MemberwiseClone; the Source value is copied, while reference members
        /// inherited from StopBase stay shared.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

    }
}
