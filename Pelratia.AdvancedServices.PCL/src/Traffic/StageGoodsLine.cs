/*
 * Extends GoodsLine with the owning stage id, an on-stage flag and a sync flag, and carries
 * per-line maximums that XmlSerializer skips. JobStageId and OnStage use the gated setter order:
 * store, validate and notify only when OnPropertyChanging returns true.
 */
using System;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Traffic
{
	public class StageGoodsLine : GoodsLine, ICloneable
	{
        private long jobStageId;
        private bool onStage;

        public long JobStageId
        {
            get { return this.jobStageId; }
            set
            {
                if (this.OnPropertyChanging(this.JobStageId, value))
                {
                    this.jobStageId = value;
                    this.OnValidateProperty("JobStageId");
                    this.OnPropertyChanged("JobStageId");
                }
            }
        }

        public bool OnStage 
        {
            get { return this.onStage; }
            set
            {
                if (this.OnPropertyChanging(this.OnStage, value))
                {
                    this.onStage = value;
                    this.OnValidateProperty("OnStage");
                    this.OnPropertyChanged("OnStage");
                }
            }
        }

        //Used to track whether to sync the edited goods line to its parent
        //i.e. should editing the stage line edit the goods line on the job as well
        public bool SyncToParentLine { get; set; }

	    /// <summary>
	    /// The six Maximum values are plain auto-properties: they raise no change notifications and
	    /// run no validation. Being XmlIgnore, they are dropped when the line is serialized to XML,
	    /// so they read 0 after deserialization.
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
        
        public StageGoodsLine()
        {
        }

        /// <summary>
        /// MemberwiseClone makes a shallow copy: value fields are duplicated, but any
        /// reference-type fields inherited from GoodsLine are shared with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
	}
}
