using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    /// <summary>
    /// A single pallet on a consignment, with its type, dimensions, weight and handling flags.
    /// Consignment.CheckDirty and MakeClean include each line in TorvelinCollection.
    /// </summary>
    public class ConsignmentTorveLin : CompanyDataObject
    {
        #region Property declarations

        #region JobStageNetworkTransferId
        /// <summary>
        /// Gets/Sets the JobStageNetworkTransferId property for this object.
        /// </summary>
        private long jobStageNetworkTransferId;
        /// <summary>
        /// This ties the line to a stage network transfer record, alongside its job and job stage.
        /// </summary>
        public long JobStageNetworkTransferId
        {
            get { return jobStageNetworkTransferId; }
            set
            {
                // Every setter here follows the same order: a guarded write, then validation, then
                // notification. The field changes only when OnPropertyChanging returns true.
                if (OnPropertyChanging(jobStageNetworkTransferId, value))
                {
                    jobStageNetworkTransferId = value;
                    OnValidateProperty("JobStageNetworkTransferId");
                    OnPropertyChanged("JobStageNetworkTransferId");
                }
            }
        }
        #endregion

        #region JobId
        /// <summary>
        /// Gets/Sets the JobId property for this object.
        /// </summary>
        private long jobId;
        public long JobId
        {
            get { return jobId; }
            set
            {
                if (OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }
        #endregion

        #region JobStageId
        /// <summary>
        /// Gets/Sets the JobStageId property for this object.
        /// </summary>
        private long jobStageId;
        public long JobStageId
        {
            get { return jobStageId; }
            set
            {
                if (OnPropertyChanging(jobStageId, value))
                {
                    jobStageId = value;
                    OnValidateProperty("JobStageId");
                    OnPropertyChanged("JobStageId");
                }
            }
        }
        #endregion

        #region PalletNumber
        /// <summary>
        /// Gets/Sets the PalletNumber property for this object.
        /// </summary>
        private int palletNumber;
        /// <summary>
        /// PalletNumber is a plain int. This class does not enforce uniqueness or ordering among
        /// the lines of one consignment.
        /// </summary>
        public int PalletNumber
        {
            get { return palletNumber; }
            set
            {
                if (OnPropertyChanging(palletNumber, value))
                {
                    palletNumber = value;
                    OnValidateProperty("PalletNumber");
                    OnPropertyChanged("PalletNumber");
                }
            }
        }
        #endregion

        #region PalletTypeId
        /// <summary>
        /// Gets/Sets the PalletTypeId property for this object.
        /// </summary>
        private long palletTypeId;
        /// <summary>
        /// This stores only the id of the pallet type; the pallet type itself is not held on the
        /// line.
        /// </summary>
        public long PalletTypeId
        {
            get { return palletTypeId; }
            set
            {
                if (OnPropertyChanging(palletTypeId, value))
                {
                    palletTypeId = value;
                    OnValidateProperty("PalletTypeId");
                    OnPropertyChanged("PalletTypeId");
                }
            }
        }
        #endregion

        #region Height
        /// <summary>
        /// Gets/Sets the Height property for this object.
        /// </summary>
        private double height;
        /// <summary>
        /// Height, width and depth are stored as given. This class applies no range or unit rule to
        /// them.
        /// </summary>
        public double Height
        {
            get { return height; }
            set
            {
                if (OnPropertyChanging(height, value))
                {
                    height = value;
                    OnValidateProperty("Height");
                    OnPropertyChanged("Height");
                }
            }
        }
        #endregion

        #region Width
        /// <summary>
        /// Gets/Sets the Width property for this object.
        /// </summary>
        private double width;
        public double Width
        {
            get { return width; }
            set
            {
                if (OnPropertyChanging(width, value))
                {
                    width = value;
                    OnValidateProperty("Width");
                    OnPropertyChanged("Width");
                }
            }
        }
        #endregion

        #region Depth
        /// <summary>
        /// Gets/Sets the Depth property for this object.
        /// </summary>
        private double depth;
        public double Depth
        {
            get { return depth; }
            set
            {
                if (OnPropertyChanging(depth, value))
                {
                    depth = value;
                    OnValidateProperty("Depth");
                    OnPropertyChanged("Depth");
                }
            }
        }
        #endregion

        #region Weight
        /// <summary>
        /// Gets/Sets the Weight property for this object.
        /// </summary>
        private double weight;
        public double Weight
        {
            get { return weight; }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }
        #endregion

        #region Hazardous
        /// <summary>
        /// Gets/Sets the Hazardous property for this object.
        /// </summary>
        private bool hazardous;
        /// <summary>
        /// Hazardous and Oversize are independent flags, and each raises its own change
        /// notification.
        /// </summary>
        public bool Hazardous
        {
            get { return hazardous; }
            set
            {
                if (OnPropertyChanging(hazardous, value))
                {
                    hazardous = value;
                    OnValidateProperty("Hazardous");
                    OnPropertyChanged("Hazardous");
                }
            }
        }
        #endregion

        #region Oversize
        /// <summary>
        /// Gets/Sets the Oversize property for this object.
        /// </summary>
        private bool oversize;
        public bool Oversize
        {
            get { return oversize; }
            set
            {
                if (OnPropertyChanging(oversize, value))
                {
                    oversize = value;
                    OnValidateProperty("Oversize");
                    OnPropertyChanged("Oversize");
                }
            }
        }
        #endregion

        #endregion
    }
}
