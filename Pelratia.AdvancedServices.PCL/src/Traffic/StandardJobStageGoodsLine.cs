/*
 * Extends a standard job goods line with the id of its stage, a flag for whether the line is on
 * the stage, a sync flag, and maximum values for quantity, weight, volume and three additional
 * measures. Only StandardJobStageId and OnStage use the guarded setters that validate and raise
 * change notifications.
 */
namespace Pelratia.AdvancedServices.Traffic
{
    using System;
    using System.Xml.Serialization;

    using Pelratia.Base.ObjectModel;

    public class StandardJobStageGoodsLine : StandardJobGoodsLine, ICloneable
    {
        private Int64 standardJobStageId;
        public Int64 StandardJobStageId
        {
            get { return standardJobStageId; }
            set
            {
                if (OnPropertyChanging(standardJobStageId, value))
                {
                    standardJobStageId = value;
                    OnValidateProperty("StandardJobStageId");
                    OnPropertyChanged("StandardJobStageId");
                }
            }
        }

        private bool onStage;
        public bool OnStage
        {
            get
            {
                return onStage;
            }

            set
            {
                if (OnPropertyChanging(onStage, value))
                {
                    onStage = value;
                    OnValidateProperty("OnStage");
                    OnPropertyChanged("OnStage");
                }
            }
        }

        /// <summary>
        /// A plain auto-property: setting it raises no change notification, but unlike the Maximum
        /// values it is still serialized.
        /// </summary>
        public bool SyncToParentLine { get; set; }

        /// <summary>
        /// The Maximum properties are auto-properties marked XmlIgnore. XmlSerializer skips them,
        /// and setting them raises no change notification.
        /// </summary>
        [XmlIgnore]
        public double MaximumQuantity { get; set; }

        [XmlIgnore]
        public double MaximumWeight { get; set; }

        [XmlIgnore]
        public double MaximumVolume { get; set; }

        [XmlIgnore]
        public double MaximumAdditionalOne { get; set; }

        [XmlIgnore]
        public double MaximumAdditionalTwo { get; set; }

        [XmlIgnore]
        public double MaximumAdditionalThree { get; set; }

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Value fields, including inherited ones, are
        /// duplicated, while reference-type members are shared with the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

    }
}
