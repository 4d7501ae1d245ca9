/*
 * A stop belonging to a standard job stage. It adds the job id and stage id to StopBase through
 * the same guarded, change-notifying setters used across these classes.
 */
using System;

namespace Pelratia.AdvancedServices.Traffic
{
    public class StandardJobStageStop : StopBase
    {
        private Int64 standardJobId;
        public Int64 StandardJobId
        {
            get { return standardJobId; }
            set
            {
                if (OnPropertyChanging(standardJobId, value))
                {
                    standardJobId = value;
                    OnValidateProperty("StandardJobId");
                    OnPropertyChanged("StandardJobId");
                }
            }
        }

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

        /// <summary>
        /// Shallow copy via MemberwiseClone. Reference members inherited from StopBase stay shared
        /// with the original, and callers must cast the returned object back.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

    }
}
