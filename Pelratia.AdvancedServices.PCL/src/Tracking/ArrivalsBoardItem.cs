/*
 * Holds one row of an arrivals board: a job with its collection and delivery messages, ETAs and
 * stage allocations, plus ready-to-show strings, dates and a colour for the row. Every settable
 * property follows the same pattern of asking OnPropertyChanging, storing, validating and
 * notifying, so the base CompanyDataObject sees each change. Two read-only properties turn the
 * stored colour string into a background colour and a matching text colour on each read. The
 * constructor sets every text field to an empty string and gives TimeWindow a fresh DateRange,
 * leaving object and date fields at null.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Geofencing;
using Pelratia.Base;
using Pelratia.Base.Drawing;
namespace Pelratia.AdvancedServices.Tracking
{
    /// <summary>
    /// The OnPropertyChanging, OnValidateProperty and OnPropertyChanged calls used by every setter
    /// come from CompanyDataObject or its bases; this class overrides nothing.
    /// </summary>
    public class ArrivalsBoardItem : CompanyDataObject
    {
        #region Fields
        /// <summary>
        /// The job this row describes; it is null until assigned, since the constructor does not
        /// create one.
        /// </summary>
        private Job job;
        private string areaDescription;
        private string areaCode;
        /// <summary>
        /// Collection and delivery data are kept as parallel pairs: a message, an ETA and a stage
        /// allocation for each end of the job, each settable on its own.
        /// </summary>
        private ETAMessageIn collectionMessage;
        private ETAMessageIn deliveryMessage;
        private GeofenceStageETAS collectionETA;
        private GeofenceStageETAS deliveryETA;
        /// <summary>
        /// Arrival and ETA times are nullable so a row can hold no time at all; the matching View
        /// strings below are separate text and are not computed from these values.
        /// </summary>
        private DateTime? locationArrivalTime;
        private DateTime? adjustedLocationETA;
        private DateTime? plannedETA;
        private StageAllocation collectionStageAllocation;
        private StageAllocation deliveryStageAllocation;
        private string deliveryType;
        private string hyperlink;
        private string spareField1;
        private string vehicle;
        /// <summary>
        /// The Display fields hold what the board shows; DisplayDate, DisplayTime and
        /// DisplayDateTime are three independent nullable values, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        private Address displayAddress;
        private DateTime? displayDate;
        private DateTime? displayTime;
        private DateTime? displayDateTime;
        private string jobTypeGroupName;
        /// <summary>
        /// Text form of the row colour, read by BackgroundColor; null or empty means transparent.
        /// </summary>
        private string backgroundColorValue;
        private string deliveryTime;
        /// <summary>
        /// jobSearchType and jobType share the JobSearchType type but are stored and exposed
        /// independently, so setting one never changes the other.
        /// </summary>
        private JobSearchType jobSearchType;
        private int jobTimeConfigInt;
        private string jobTime;
        private JobSearchType jobType;
        private string plannedETAView;
        private string adjustedETAView;
        private string goods;
        private string quantity;
        private string locationArrivalView;
        /// <summary>
        /// Created non-null in the constructor, so TimeWindow can be read without a null check
        /// unless a caller later assigns null.
        /// </summary>
        private DateRange timeWindow;
        #endregion

        #region Properties
        public Job Job
        {
            get { return job; }
            // Every setter below follows this shape: the new value is stored only when
            // OnPropertyChanging(old, new) returns true, and the field is assigned before
            // OnValidateProperty and OnPropertyChanged run, so both see the new value. The name
            // strings passed must match the property names exactly, or the notices name a property
            // that does not exist.
            set
            {
                // When OnPropertyChanging returns false the assignment is dropped without an
                // exception, and the old value stays.
                if (OnPropertyChanging(job, value))
                {
                    job = value;
                    OnValidateProperty("Job");
                    OnPropertyChanged("Job");
                }
            }
        }
        public string AreaDescription
        {
            get { return areaDescription; }
            set
            {
                if (OnPropertyChanging(areaDescription, value))
                {
                    areaDescription = value;
                    OnValidateProperty("AreaDescription");
                    OnPropertyChanged("AreaDescription");
                }
            }
        }
        public string AreaCode
        {
            get { return areaCode; }
            set
            {
                if (OnPropertyChanging(areaCode, value))
                {
                    areaCode = value;
                    OnValidateProperty("AreaCode");
                    OnPropertyChanged("AreaCode");
                }
            }
        }
        public ETAMessageIn CollectionMessage
        {
            get { return collectionMessage; }
            set
            {
                if (OnPropertyChanging(collectionMessage, value))
                {
                    collectionMessage = value;
                    OnValidateProperty("CollectionMessage");
                    OnPropertyChanged("CollectionMessage");
                }
            }
        }
        public ETAMessageIn DeliveryMessage
        {
            get { return deliveryMessage; }
            set
            {
                if (OnPropertyChanging(deliveryMessage, value))
                {
                    deliveryMessage = value;
                    OnValidateProperty("DeliveryMessage");
                    OnPropertyChanged("DeliveryMessage");
                }
            }
        }
        public GeofenceStageETAS CollectionETA
        {
            get { return collectionETA; }
            set
            {
                if (OnPropertyChanging(collectionETA, value))
                {
                    collectionETA = value;
                    OnValidateProperty("CollectionETA");
                    OnPropertyChanged("CollectionETA");
                }
            }
        }
        public GeofenceStageETAS DeliveryETA
        {
            get { return deliveryETA; }
            set
            {
                if (OnPropertyChanging(deliveryETA, value))
                {
                    deliveryETA = value;
                    OnValidateProperty("DeliveryETA");
                    OnPropertyChanged("DeliveryETA");
                }
            }
        }
        public DateTime? LocationArrivalTime
        {
            get { return locationArrivalTime; }
            set
            {
                if (OnPropertyChanging(locationArrivalTime, value))
                {
                    locationArrivalTime = value;
                    OnValidateProperty("LocationArrivalTime");
                    OnPropertyChanged("LocationArrivalTime");
                }
            }
        }
        public DateTime? AdjustedLocationETA
        {
            get { return adjustedLocationETA; }
            set
            {
                if (OnPropertyChanging(adjustedLocationETA, value))
                {
                    adjustedLocationETA = value;
                    OnValidateProperty("AdjustedLocationETA");
                    OnPropertyChanged("AdjustedLocationETA");
                }
            }

        }
        public DateTime? PlannedETA
        {
            get {  return plannedETA; }
            set
            {
                if (OnPropertyChanging(plannedETA, value))
                {
                    plannedETA = value;
                    OnValidateProperty("PlannedETA");
                    OnPropertyChanged("PlannedETA");
                }
            }
        }
        public StageAllocation CollectionStageAllocation
        {
            get { return collectionStageAllocation; }
            set
            {
                if (OnPropertyChanging(collectionStageAllocation, value))
                {
                    collectionStageAllocation = value;
                    OnValidateProperty("CollectionStageAllocation");
                    OnPropertyChanged("CollectionStageAllocation");
                }
            }
        }
        public StageAllocation DeliveryStageAllocation
        {
            get { return deliveryStageAllocation; }
            set
            {
                if (OnPropertyChanging(deliveryStageAllocation, value))
                {
                    deliveryStageAllocation = value;
                    OnValidateProperty("DeliveryStageAllocation");
                    OnPropertyChanged("DeliveryStageAllocation");
                }
            }
        }
        public string DeliveryType
        {
            get { return deliveryType; }
            set
            {
                if (OnPropertyChanging(deliveryType, value))
                {
                    deliveryType = value;
                    OnValidateProperty("DeliveryType");
                    OnPropertyChanged("DeliveryType");
                }
            }
        }
        public string Hyperlink
        {
            get { return hyperlink; }
            set
            {
                if (OnPropertyChanging(hyperlink, value))
                {
                    hyperlink = value;
                    OnValidateProperty("Hyperlink");
                    OnPropertyChanged("Hyperlink");
                }
            }
        }
        public string SpareField1
        {
            get { return spareField1; }
            set
            {
                if (OnPropertyChanging(spareField1, value))
                {
                    spareField1 = value;
                    OnValidateProperty("SpareField1");
                    OnPropertyChanged("SpareField1");
                }
            }
        }
        public string Vehicle
        {
            get { return vehicle; }
            set
            {
                if (OnPropertyChanging(vehicle, value))
                {
                    vehicle = value;
                    OnValidateProperty("Vehicle");
                    OnPropertyChanged("Vehicle");
                }
            }
        }
        /// <summary>
        /// The Address is held by reference; replacing it goes through this setter, but changing
        /// fields inside the existing Address raises no DisplayAddress notice here.
        /// </summary>
        public Address DisplayAddress
        {
            get { return displayAddress; }
            set
            {
                if (OnPropertyChanging(displayAddress, value))
                {
                    displayAddress = value;
                    OnValidateProperty("DisplayAddress");
                    OnPropertyChanged("DisplayAddress");
                }
            }
        }
        public DateTime? DisplayDate
        {
            get { return displayDate; }
            set
            {
                if (OnPropertyChanging(displayDate, value))
                {
                    displayDate = value;
                    OnValidateProperty("DisplayDate");
                    OnPropertyChanged("DisplayDate");
                }
            }
        }
        public DateTime? DisplayTime
        {
            get { return displayTime; }
            set
            {
                if (OnPropertyChanging(displayTime, value))
                {
                    displayTime = value;
                    OnValidateProperty("DisplayTime");
                    OnPropertyChanged("DisplayTime");
                }
            }
        }
        public DateTime? DisplayDateTime
        {
            get { return displayDateTime; }
            set
            {
                if (OnPropertyChanging(displayDateTime, value))
                {
                    displayDateTime = value;
                    OnValidateProperty("DisplayDateTime");
                    OnPropertyChanged("DisplayDateTime");
                }
            }
        }
        public string JobTypeGroupName
        {
            get { return jobTypeGroupName; }
            set
            {
                if (OnPropertyChanging(jobTypeGroupName, value))
                {
                    jobTypeGroupName = value;
                    OnValidateProperty("JobTypeGroupName");
                    OnPropertyChanged("JobTypeGroupName");
                }
            }
        }
        /// <summary>
        /// The string is not checked when set; it is only parsed when BackgroundColor is read.
        /// </summary>
        public string BackgroundColorValue
        {
            get { return backgroundColorValue; }
            set
            {
                if (OnPropertyChanging(backgroundColorValue, value))
                {
                    backgroundColorValue = value;
                    OnValidateProperty("BackgroundColorValue");
                    OnPropertyChanged("BackgroundColorValue");
                }
            }
        }
        public string DeliveryTime
        {
            get { return deliveryTime; }
            set
            {
                if (OnPropertyChanging(deliveryTime, value))
                {
                    deliveryTime = value;
                    OnValidateProperty("DeliveryTime");
                    OnPropertyChanged("DeliveryTime");
                }
            }
        }
        public JobSearchType JobSearchType
        {
            get { return jobSearchType; }
            set
            {
                if (OnPropertyChanging(jobSearchType, value))
                {
                    jobSearchType = value;
                    OnValidateProperty("JobSearchType");
                    OnPropertyChanged("JobSearchType");
                }
            }
        }
        /// <summary>
        /// Only stored here; no member of this class reads it.
        /// </summary>
        public int JobTimeConfigInt
        {
            get { return jobTimeConfigInt; }
            set
            {
                if (OnPropertyChanging(jobTimeConfigInt, value))
                {
                    jobTimeConfigInt = value;
                    OnValidateProperty("JobTimeConfigInt");
                    OnPropertyChanged("JobTimeConfigInt");
                }
            }
        }
        public string JobTime
        {
            get { return jobTime; }
            set
            {
                if (OnPropertyChanging(jobTime, value))
                {
                    jobTime = value;
                    OnValidateProperty("JobTime");
                    OnPropertyChanged("JobTime");
                }
            }
        }
        public JobSearchType JobType
        {
            get { return jobType; }
            set
            {
                if (OnPropertyChanging(jobType, value))
                {
                    jobType = value;
                    OnValidateProperty("JobType");
                    OnPropertyChanged("JobType");
                }
            }
        }
        /// <summary>
        /// Setting this text does not change PlannedETA, nor the other way round, so whoever fills
        /// the row must set both.
        /// </summary>
        public string PlannedETAView
        {
            get { return plannedETAView; }
            set
            {
                if (OnPropertyChanging(plannedETAView, value))
                {
                    plannedETAView = value;
                    OnValidateProperty("PlannedETAView");
                    OnPropertyChanged("PlannedETAView");
                }
            }
        }
        public string AdjustedETAView
        {
            get { return adjustedETAView; }
            set
            {
                if (OnPropertyChanging(adjustedETAView, value))
                {
                    adjustedETAView = value;
                    OnValidateProperty("AdjustedETAView");
                    OnPropertyChanged("AdjustedETAView");
                }
            }
        }
        public string Goods
        {
            get { return goods; }
            set
            {
                if (OnPropertyChanging(goods, value))
                {
                    goods = value;
                    OnValidateProperty("Goods");
                    OnPropertyChanged("Goods");
                }
            }
        }
        /// <summary>
        /// Quantity is text, not a number, so no arithmetic or range check is applied to it.
        /// </summary>
        public string Quantity
        {
            get { return quantity; }
            set
            {
                if(OnPropertyChanging(quantity, value))
                {
                    quantity = value;
                    OnValidateProperty("Quantity");
                    OnPropertyChanged("Quantity");
                }
            }
        }
        public string LocationArrivalView
        {
            get { return locationArrivalView; }
            set
            {
                if (OnPropertyChanging(locationArrivalView, value))
                {
                    locationArrivalView = value;
                    OnValidateProperty("LocationArrivalView");
                    OnPropertyChanged("LocationArrivalView");
                }
            }
        }
        /// <summary>
        /// Assigning null here replaces the DateRange made by the constructor, and readers after
        /// that must cope with null.
        /// </summary>
        public DateRange TimeWindow
        {
            get { return timeWindow; }
            set
            {
                if (OnPropertyChanging(timeWindow, value))
                {
                    timeWindow = value;
                    OnValidateProperty("TimeWindow");
                    OnPropertyChanged("TimeWindow");
                }
            }
        }
        /// <summary>
        /// Read-only and recomputed on every get from BackgroundColorValue: null or empty gives
        /// Transparent, anything else goes to Color.FromHex, so "#FF0000" yields red. It raises no
        /// change notice of its own; setting BackgroundColorValue only announces
        /// "BackgroundColorValue".
        /// </summary>
        public Xamarin.Forms.Color BackgroundColor
        {
            get { return string.IsNullOrEmpty(BackgroundColorValue) ? Xamarin.Forms.Color.Transparent : Xamarin.Forms.Color.FromHex(BackgroundColorValue); }
        }
        /// <summary>
        /// Derived from BackgroundColor through ColorManager.GenerateTextColor on each read, so it
        /// follows BackgroundColorValue, including the transparent case when that string is empty.
        /// </summary>
        public Xamarin.Forms.Color ForegroundColor
        {
            get { return ColorManager.GenerateTextColor(BackgroundColor); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Fields are assigned directly rather than through their setters, so construction raises
        /// no change or validation notices, and every text getter returns an empty string rather
        /// than null on a new row.
        /// </summary>
        public ArrivalsBoardItem() : base()
        {
            spareField1 = "";
            areaCode = "";
            areaDescription = "";
            jobTypeGroupName = "";
            vehicle = "";
            hyperlink = "";
            deliveryType = "";
            jobTime = "";
            adjustedETAView = "";
            plannedETAView = "";
            goods = "";
            quantity = "";
            deliveryTime = "";
            locationArrivalView = "";
            // The only non-string field given a value; Job, the messages, ETAs, allocations,
            // DisplayAddress and all nullable dates stay null, and JobTimeConfigInt stays 0.
            timeWindow = new DateRange();
        }
        #endregion
    }
}
