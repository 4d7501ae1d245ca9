using System;
using System.Xml.Serialization;

namespace Pelratia.AdvancedServices.Traffic
{
	/// <summary>
	/// Pallet line as it sits on one stage, extending the job pallet line with a stage id and an
	/// on-stage flag.
	/// </summary>
	public class StageTorveLin : TorveLin, ICloneable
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

        public StageTorveLin()
        {
        }

        /// <summary>
        /// Shallow copy: reference-typed members are shared with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        //Used to track whether to sync the edited pallet line to its parent
        //i.e. should editing the stage line edit the pallet line on the job as well
        public bool SyncToParentLine { get; set; }
	}
}
