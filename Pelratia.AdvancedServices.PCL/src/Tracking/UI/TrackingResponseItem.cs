/*
 * Describes one drawable map item for tracking, holding job and stage identifiers, a location and
 * shape, styling strings, job statuses and an item type that starts as Point. Items absorb others
 * through AddClusterItem: two points merge their tooltip text, stage guids and line sequence
 * indexes into the receiver, while any other pairing records the incoming item as a cluster child.
 * LineSequenceIndexes grows each time Index is set, so it records every sequence position the item
 * has stood for. Setters assign and raise PropertyChanged directly, without the OnPropertyChanging
 * check used by other types here.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class TrackingResponseItem : BaseObject
    {
        private String jobGuid;
        /// <summary>
        /// Created with the item so StageGuids can be appended to at once; AddClusterItem extends
        /// it with each merged point's guids.
        /// </summary>
        private List<String> stageGuids = new List<String>();
        private String haulierIdentifier;
        private String customerIdentifier;
        private Int64 id;
        private GeoPoint location;
        private GeoPointCollection shape = new GeoPointCollection();
        private String formattedContent;
        private bool isCluster;
        /// <summary>
        /// Holds only non-point pairings added by AddClusterItem; point-to-point merges never add
        /// here.
        /// </summary>
        private TrackingResponseItemCollection clusterItems = new TrackingResponseItemCollection();
        private Int32 index;
        /// <summary>
        /// Accumulates every value assigned through Index plus those merged from clustered points;
        /// the constructor's -1 bypasses the setter and is not recorded.
        /// </summary>
        private List<Int32> lineSequenceIndexes = new List<Int32>();
        private Int32 rotation;

        private String title;
        private String tooltip;
        private String formattedTooltip;
        private String fillColor;
        private String fillColor2;
        private String strokeColor;
        private String strokeColor2;
        private Boolean isSplit;
        private Boolean isNullStop;
        private String statusColor;

        private JobStatus jobStatus;
        private JobStatus mostSignificantStatus;
        private JobStatus leastSignificantStatus;

        private TrackingResponseItemType itemType;

        public String JobGuid
        {
            get { return this.jobGuid; }
            set
            {
                this.jobGuid = value;
                this.OnPropertyChanged("JobGuid");
            }
        }
        public List<String> StageGuids
        {
            get { return this.stageGuids; }
            set
            {
                this.stageGuids = value;
                this.OnPropertyChanged("StageGuids");
            }
        }
        public String HaulierIdentifier
        {
            get { return this.haulierIdentifier; }
            set
            {
                this.haulierIdentifier = value;
                this.OnPropertyChanged("HaulierIdentifier");
            }
        }
        public String CustomerIdentifier
        {
            get { return this.customerIdentifier; }
            set
            {
                this.customerIdentifier = value;
                this.OnPropertyChanged("CustomerIdentifier");
            }
        }
        public Int64 Id
        {
            get { return this.id; }
            set
            {
                this.id = value;
                this.OnPropertyChanged("Id");
            }
        }
        public GeoPoint Location
        {
            get { return this.location; }
            set
            {
                this.location = value;
                this.OnPropertyChanged("Location");
            }
        }
        public String FormattedContent
        {
            get { return this.formattedContent; }
            set
            {
                this.formattedContent = value;
                this.OnPropertyChanged("FormattedContent");
            }
        }
        public GeoPointCollection Shape
        {
            get { return this.shape; }
            set
            {
                this.shape = value;
                this.OnPropertyChanged("Shape");
            }
        }
        public bool IsCluster
        {
            get { return this.isCluster; }
            set
            {
                this.isCluster = value;
                this.OnPropertyChanged("IsCluster");
            }
        }
        public TrackingResponseItemCollection ClusterItems
        {
            get { return this.clusterItems; }
            set
            {
                this.clusterItems = value;
                this.OnPropertyChanged("ClusterItems");
            }
        }
        public Int32 Index
        {
            get { return this.index; }
            set
            {
                // The setter both replaces index and appends to lineSequenceIndexes, so assigning
                // 4 and then 7 leaves Index 7 and the list [4, 7]; assigning the same value twice
                // records it twice.
                this.index = value;

                // Track Index as a line sequence
                this.lineSequenceIndexes.Add(value);

                this.OnPropertyChanged("Index");
            }
        }
        public List<Int32> LineSequenceIndexes
        {
            get { return this.lineSequenceIndexes; }
            set
            {
                // Replacing the list sends later Index and AddClusterItem appends into the new
                // list; the old list keeps what it had.
                this.lineSequenceIndexes = value;
                this.OnPropertyChanged("LineSequenceIndexes");
            }
        }
        public Int32 Rotation
        {
            get { return this.rotation; }
            set
            {
                this.rotation = value;
                this.OnPropertyChanged("Rotation");
            }
        }
        public String Title
        {
            get { return this.title; }
            set
            {
                this.title = value;
                this.OnPropertyChanged("Title");
            }
        }
        public String Tooltip
        {
            get { return this.tooltip; }
            set
            {
                this.tooltip = value;
                this.OnPropertyChanged("Tooltip");
            }
        }
        public String FormattedTooltip
        {
            get { return this.formattedTooltip; }
            set
            {
                this.formattedTooltip = value;
                this.OnPropertyChanged("Tooltip");
            }
        }
        public String FillColor
        {
            get { return this.fillColor; }
            set
            {
                this.fillColor = value;
                this.OnPropertyChanged("FillColor");
            }
        }
        public String FillColor2
        {
            get { return this.fillColor2; }
            set
            {
                this.fillColor2 = value;
                this.OnPropertyChanged("FillColor2");
            }
        }
        public String StrokeColor
        {
            get { return this.strokeColor; }
            set
            {
                this.strokeColor = value;
                this.OnPropertyChanged("StrokeColor");
            }
        }
        public String StrokeColor2
        {
            get { return this.strokeColor2; }
            set
            {
                this.strokeColor2 = value;
                this.OnPropertyChanged("StrokeColor2");
            }
        }
        public Boolean IsSplit
        {
            get { return this.isSplit; }
            set
            {
                this.isSplit = value;
                this.OnPropertyChanged("IsSplit");
            }
        }
        public Boolean IsNullStop
        {
            get { return this.isNullStop; }
            set
            {
                this.isNullStop = value;
                this.OnPropertyChanged("IsNullStop");
            }
        }
        public String StatusColor
        {
            get { return this.statusColor; }
            set
            {
                this.statusColor = value;
                this.OnPropertyChanged("StatusColor");
            }
        }
        public JobStatus JobStatus
        {
            get { return this.jobStatus; }
            set
            {
                this.jobStatus = value;
                this.OnPropertyChanged("JobStatus");
            }
        }
        public JobStatus MostSignificantStatus
        {
            get { return this.mostSignificantStatus; }
            set
            {
                this.mostSignificantStatus = value;
                this.OnPropertyChanged("MostSignificantStatus");
            }
        }
        public JobStatus LeastSignificantStatus
        {
            get { return this.leastSignificantStatus; }
            set
            {
                this.leastSignificantStatus = value;
                this.OnPropertyChanged("LeastSignificantStatus");
            }
        }
        public TrackingResponseItemType ItemType
        {
            get { return this.itemType; }
            set
            {
                this.itemType = value;
                this.OnPropertyChanged("ItemType");
            }
        }

        public TrackingResponseItem()
            : base()
        {
            // Text fields start as empty strings; fillColor2 starts with the same colour string as
            // fillColor, while strokeColor2 is left null.
            this.title = "";
            this.formattedContent = "";
            this.formattedTooltip = "";
            this.tooltip = "";
            
            this.fillColor = "#333333";
            this.fillColor2 = "#333333";
            this.statusColor = "#ffffff";
            this.strokeColor = "#000000";
            
            // Location gets a fresh GeoPoint rather than null, and index is written to the field
            // directly so -1 sits there without entering lineSequenceIndexes.
            this.location = new GeoPoint();
            this.itemType = TrackingResponseItemType.Point;
            this.index = -1;
        }

        public void AddClusterItem(TrackingResponseItem item)
        {
            // Merging happens only when both the receiver and the incoming item are points, and it
            // does not mark the receiver as a cluster; the tooltip text is appended with no
            // separator, so tooltips "A" and "B" give "AB".
            if (this.ItemType == TrackingResponseItemType.Point && item.ItemType == TrackingResponseItemType.Point)
            {
                this.formattedTooltip += item.formattedTooltip;

                // NOTE: Add each child item's stage guids and line sequence indexes to the cluster
                this.StageGuids.AddRange(item.StageGuids);
                // Order is kept: receiver indexes [2] plus merged [5, 6] become [2, 5, 6], and
                // duplicates are not removed.
                this.lineSequenceIndexes.AddRange(item.lineSequenceIndexes);
            }
            else
            {
                // Any pairing where either side is not a point switches the receiver to a cluster
                // and keeps the item whole in clusterItems; fields are set directly, so no
                // IsCluster or ClusterItems change notification is raised.
                if (!this.isCluster)
                    this.isCluster = true;

                this.clusterItems.Add(item);
            }
        }
    }
}
