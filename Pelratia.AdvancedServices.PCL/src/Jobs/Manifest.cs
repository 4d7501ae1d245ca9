/*
 * Holds one job stage's data as a bindable object: references, dates and times, vehicle and
 * trailer registrations, collection and delivery addresses, a status, proof-of-delivery detail,
 * planning sequences and generic config slots. Most property setters follow the same BaseObject
 * protocol: a change gate, then storing the value, validating it and raising a change
 * notification. Read-only members derive header text, visibility flags and a third-party flag from
 * StageType, TakenBy and Application values. Methods then format status and address data into
 * tooltip strings and an HTML fragment. The constructor writes defaults straight into fields
 * between BeginInitialize and EndInitialize.
 */
using System;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Common;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Extends BaseObject. The only base members used here are OnPropertyChanging,
    /// OnValidateProperty, OnPropertyChanged, BeginInitialize and EndInitialize. A new persisted
    /// property should copy the gated setter pattern below and pass its own property name as the
    /// string.
    /// </summary>
    public class Manifest : BaseObject
    {
        #region Feilds

        /// <summary>
        /// Set to an empty string by its field initializer, which runs before the constructor body
        /// and so before BeginInitialize. The other string fields get their defaults inside the
        /// constructor instead.
        /// </summary>
        private string menuContent = "";
        private int unitId;
        /// <summary>
        /// Backs the Uid property. The notification name is "Uid", which matches the property, not
        /// this field's casing.
        /// </summary>
        private int uId;
        private int companyId;
        private string stageId;
        private string jobId;
        private string customerReference;
        /// <summary>
        /// referenceTwo and referenceThree back SecondReference and ThirdReference. Notifications
        /// carry the property names, so a listener must watch those names and not the field names.
        /// </summary>
        private string referenceTwo;
        private string referenceThree;
        /// <summary>
        /// Dates and times are kept in separate nullable fields. The combined string properties use
        /// only the date part of the date field and only the time part of the time field.
        /// </summary>
        private DateTime? loadDate;
        private DateTime? collectionDate;
        private DateTime? collectionTime;
        private DateTime? deliveryDate;
        private DateTime? deliveryTime;
        /// <summary>
        /// The job-level date and time fields are separate from the stage-level collection and
        /// delivery fields above. The constructor sets all four to null.
        /// </summary>
        private DateTime? jobDeliveryTime;
        private DateTime? jobCollectionTime;
        private DateTime? jobDeliveryDate;
        private DateTime? jobCollectionDate;
        private string vehicleRegistration;
        private string trailerRegistration;
        /// <summary>
        /// fromAddress and toAddress back CollectionAddress and DeliveryAddress. They are the only
        /// address fields the constructor creates. Their AddressType is set only at creation, so an
        /// Address assigned later through a setter keeps whatever AddressType it already carries.
        /// </summary>
        private Address fromAddress;
        private Address toAddress;
        private Pelratia.Base.Spatial.Address jobCollectionAddress;
        private Pelratia.Base.Spatial.Address jobDeliveryAddress;
        private string deliveryInstructions;
        /// <summary>
        /// The constructor gives deliveryInstructions an empty string but leaves this field out, so
        /// collectionInstructions starts as null.
        /// </summary>
        private string collectionInstructions;
        /// <summary>
        /// The constructor creates status and podDetail. JobStatusDetails, ToAndroidTitle,
        /// ToAndroidToolTip and ToString all read members of status directly.
        /// </summary>
        private ManifestStatus status;
        private PodDetail podDetail;
        private string stageType;
        /// <summary>
        /// Compared with Application.CompanyId in IsThirdParty. It starts at 0.
        /// </summary>
        private int takenBy;
        private string loadId;
        private string loadSequence;
        private string jobType;
        private string workType;
        private string deliveryType;
        private string manpack3JobNumber;
        private DateTime? actualDateTime;
        private int traceId;
        /// <summary>
        /// The constructor does not set this field, so it starts as null. ToString then replaces
        /// {JobDriverCode} with null, which string.Replace treats as removing the placeholder.
        /// </summary>
        private string driverCode;
        private int activityBasedPlanningCollectionSequence;
        private int activityBasedPlanningDeliverySequence;
        /// <summary>
        /// configString1 to configString6 start as null, and configInteger1 to configInteger5 start
        /// at 0, because the constructor sets none of them.
        /// </summary>
        private string configString1;
        private string configString2;
        private string configString3;
        private string configString4;
        private string configString5;
        private string configString6;
        private int configInteger1;
        private int configInteger2;
        private int configInteger3;
        private int configInteger4;
        private int configInteger5;
        /// <summary>
        /// Non-nullable, so each starts as DateTime.MinValue and cannot show "no date" except by
        /// that value.
        /// </summary>
        private DateTime configDate1;
        private DateTime configDate2;
        private DateTime configDate3;
        private DateTime configDate4;
        /// <summary>
        /// Declared as long, so these slots hold whole numbers only.
        /// </summary>
        private long configDouble1;
        private long configDouble2;
        private long configDouble3;
        private long configDouble4;
        private long configDouble5;
        [XmlIgnore]
        private string displayOrder;
        [XmlIgnore]
        private string collectionDisplayOrder;
        [XmlIgnore]
        private string deliveryDisplayOrder;
        private string accountReference;
        /// <summary>
        /// quantity, weight and volume are doubles that start at 0. No range check is made in this
        /// class.
        /// </summary>
        private double quantity;
        private double weight;
        private double volume;
        private int stageNumber;
        /// <summary>
        /// loadOrder and stageNumber are plain ints that start at 0. Nothing here keeps them unique
        /// or ordered.
        /// </summary>
        private int loadOrder;
        private string customerName;
        #endregion
        

        /// <summary>
        /// XmlIgnore keeps this property out of XmlSerializer output. The setter skips
        /// OnPropertyChanging and OnValidateProperty. It always stores the value and raises a
        /// notification, even when the value is unchanged.
        /// </summary>
        [XmlIgnore]
        public string MenuContent
        {
            get { return menuContent; }
            set
            {
                menuContent = value; OnPropertyChanged("MenuContent");
            }
        }

        /// <summary>
        /// Gated setter pattern: OnPropertyChanging gets the old and new values, and its result
        /// decides whether anything happens. If it returns false, the field keeps its old value and
        /// neither validation nor notification runs. The field is written before OnValidateProperty
        /// and OnPropertyChanged, so both see the new value.
        /// </summary>
        public int UnitId
        {
            get { return unitId; }
            set
            {
                if(OnPropertyChanging(unitId, value))
                {
                    unitId = value;
                    OnValidateProperty("UnitId");
                    OnPropertyChanged("UnitId");
                }
            }
        }

        /// <summary>
        /// The exposed name is Uid while the field is uId. Keep the "Uid" strings in step with the
        /// property name if it is ever renamed.
        /// </summary>
        public int Uid
        {
            get { return uId; }
            set
            {
                if(OnPropertyChanging(uId, value))
                {
                    uId = value;
                    OnValidateProperty("Uid");
                    OnPropertyChanged("Uid");
                }
            }
        }

        /// <summary>
        /// This companyId is the one JobStatusDetails passes to JobStatus.Fetch. It is separate
        /// from Application.CompanyId, which IsThirdParty uses.
        /// </summary>
        public int CompanyId
        {
            get { return companyId; }
            set
            {
                if(OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    OnValidateProperty("CompanyId");
                    OnPropertyChanged("CompanyId");
                }
            }
        }

        public string StageId
        {
            get { return stageId; }
            set
            {
                if(OnPropertyChanging(stageId, value))
                {
                    stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }

        public string JobId
        {
            get { return jobId; }
            set
            {
                if(OnPropertyChanging(jobId, value))
                {
                    jobId = value;
                    OnValidateProperty("JobId");
                    OnPropertyChanged("JobId");
                }
            }
        }

        public string CustomerReference
        {
            get { return customerReference; }
            set
            {
                if(OnPropertyChanging(customerReference, value))
                {
                    customerReference = value;
                    OnValidateProperty("CustomerReference");
                    OnPropertyChanged("CustomerReference");
                }
            }
        }

        /// <summary>
        /// Stored in referenceTwo, but validated and notified under "SecondReference".
        /// </summary>
        public string SecondReference
        {
            get { return referenceTwo; }
            set
            {
                if (OnPropertyChanging(referenceTwo, value))
                {
                    referenceTwo = value;
                    OnValidateProperty("SecondReference");
                    OnPropertyChanged("SecondReference");
                }
            }
        }

        public string ThirdReference
        {
            get { return referenceThree; }
            set
            {
                if (OnPropertyChanging(referenceThree, value))
                {
                    referenceThree = value;
                    OnValidateProperty("ThirdReference");
                    OnPropertyChanged("ThirdReference");
                }
            }
        }

        /// <summary>
        /// Null is a valid value, and the constructor starts it as null.
        /// </summary>
        public DateTime? LoadDate
        {
            get { return loadDate; }
            set
            {
                if(OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        public DateTime? CollectionDate
        {
            get { return collectionDate; }
            set
            {
                if(OnPropertyChanging(collectionDate, value))
                {
                    collectionDate = value;
                    OnValidateProperty("CollectionDate");
                    OnPropertyChanged("CollectionDate");
                }
            }
        }

        public DateTime? CollectionTime
        {
            get { return collectionTime; }
            set
            {
                if(OnPropertyChanging(collectionTime, value))
                {
                    collectionTime = value;
                    OnValidateProperty("CollectionTime");
                    OnPropertyChanged("CollectionTime");
                }
            }
        }

        /// <summary>
        /// Formats collectionDate as day/month/year and collectionTime as 24-hour time, e.g. 5
        /// March 2024 and 14:07 give "5/3/2024 14:07". A null field formats as empty text, so both
        /// null give a single space. In .NET custom formats "/" is the current culture's date
        /// separator. No notification is raised under this name, so listeners must watch
        /// CollectionDate and CollectionTime.
        /// </summary>
        public string CollectionDateTimeString
        {
            get { return string.Format("{0:d/M/yyyy} {1:HH:mm}",collectionDate,collectionTime); }
        }

        public DateTime? DeliveryDate
        {
            get { return deliveryDate; }
            set
            {
                if(OnPropertyChanging(deliveryDate, value))
                {
                    deliveryDate = value;
                    OnValidateProperty("DeliveryDate");
                    OnPropertyChanged("DeliveryDate");
                }
            }
        }

        public DateTime? DeliveryTime
        {
            get { return deliveryTime; }
            set
            {
                if(OnPropertyChanging(deliveryTime, value))
                {
                    deliveryTime = value;
                    OnValidateProperty("DeliveryTime");
                    OnPropertyChanged("DeliveryTime");
                }
            }
        }

        /// <summary>
        /// Same construction as CollectionDateTimeString, from deliveryDate and deliveryTime. A
        /// null date with time 09:30 gives " 09:30".
        /// </summary>
        public string DeliveryDateTimeString
        {
            get { return string.Format("{0:d/M/yyyy} {1:HH:mm}",deliveryDate,deliveryTime); }
        }

        /// <summary>
        /// The Job date and time pairs have no combined string property. Callers that need one must
        /// format the date and time separately.
        /// </summary>
        public DateTime? JobDeliveryTime
        {
            get { return jobDeliveryTime; }
            set
            {
                if (OnPropertyChanging(jobDeliveryTime, value))
                {
                    jobDeliveryTime = value;
                    OnValidateProperty("JobDeliveryTime");
                    OnPropertyChanged("JobDeliveryTime");
                }
            }
        }

        public DateTime? JobCollectionTime
        {
            get { return jobCollectionTime; }
            set
            {
                if (OnPropertyChanging(jobCollectionTime, value))
                {
                    jobCollectionTime = value;
                    OnValidateProperty("JobCollectionTime");
                    OnPropertyChanged("JobCollectionTime");
                }
            }
        }

        public DateTime? JobDeliveryDate
        {
            get { return jobDeliveryDate; }
            set
            {
                if (OnPropertyChanging(jobDeliveryDate, value))
                {
                    jobDeliveryDate = value;
                    OnValidateProperty("JobDeliveryDate");
                    OnPropertyChanged("JobDeliveryDate");
                }
            }
        }

        public DateTime? JobCollectionDate
        {
            get { return jobCollectionDate; }
            set
            {
                if (OnPropertyChanging(jobCollectionDate, value))
                {
                    jobCollectionDate = value;
                    OnValidateProperty("JobCollectionDate");
                    OnPropertyChanged("JobCollectionDate");
                }
            }
        }

        public string VehicleRegistration
        {
            get { return vehicleRegistration; }
            set
            {
                if(OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    OnPropertyChanged("VehicleRegistration");
                }
            }
        }

        public string TrailerRegistration
        {
            get { return trailerRegistration; }
            set
            {
                if(OnPropertyChanging(trailerRegistration, value))
                {
                    trailerRegistration = value;
                    OnValidateProperty("TrailerRegistration");
                    OnPropertyChanged("TrailerRegistration");
                }
            }
        }


        /// <summary>
        /// Backed by fromAddress, which the constructor creates with AddressType.Collection.
        /// ToString and the "C" branch of FormatDateForToolTip read it. ToString calls
        /// ToHtmlMultiLineString on it, so ToString needs this to be non-null.
        /// </summary>
        public Address CollectionAddress
        {
            get { return fromAddress; }
            set
            {
                if(OnPropertyChanging(fromAddress, value))
                {
                    fromAddress = value;
                    OnValidateProperty("CollectionAddress");
                    OnPropertyChanged("CollectionAddress");
                }
            }
        }

        /// <summary>
        /// Backed by toAddress, which the constructor creates with AddressType.Delivery. Only the
        /// "D" branch of FormatDateForToolTip reads it in this class.
        /// </summary>
        public Address DeliveryAddress
        {
            get { return toAddress; }
            set
            {
                if(OnPropertyChanging(toAddress, value))
                {
                    toAddress = value;
                    OnValidateProperty("DeliveryAddress");
                    OnPropertyChanged("DeliveryAddress");
                }
            }
        }

        /// <summary>
        /// This is a different Address type from CollectionAddress (Pelratia.Base.Spatial). It is
        /// not created in the constructor, so it starts as null.
        /// </summary>
        public Pelratia.Base.Spatial.Address JobCollectionAddress
        {
            get { return jobCollectionAddress; }
            set
            {
                if (OnPropertyChanging(jobCollectionAddress, value))
                {
                    jobCollectionAddress = value;
                    OnValidateProperty("JobCollectionAddress");
                    OnPropertyChanged("JobCollectionAddress");
                }
            }
        }

        /// <summary>
        /// Uses the same Spatial Address type as JobCollectionAddress. The constructor likewise
        /// never assigns it, so it starts as null.
        /// </summary>
        public Pelratia.Base.Spatial.Address JobDeliveryAddress
        {
            get { return jobDeliveryAddress; }
            set
            {
                if (OnPropertyChanging(jobDeliveryAddress, value))
                {
                    jobDeliveryAddress = value;
                    OnValidateProperty("JobDeliveryAddress");
                    OnPropertyChanged("JobDeliveryAddress");
                }
            }
        }


        public string DeliveryInstructions
        {
            get { return deliveryInstructions; }
            set
            {
                if(OnPropertyChanging(deliveryInstructions, value))
                {
                    deliveryInstructions = value;
                    OnValidateProperty("DeliveryInstructions");
                    OnPropertyChanged("DeliveryInstructions");
                }
            }
        }

        /// <summary>
        /// Starts as null, unlike DeliveryInstructions, which the constructor sets to an empty
        /// string.
        /// </summary>
        public string CollectionInstructions
        {
            get { return collectionInstructions; }
            set
            {
                if(OnPropertyChanging(collectionInstructions, value))
                {
                    collectionInstructions = value;
                    OnValidateProperty("CollectionInstructions");
                    OnPropertyChanged("CollectionInstructions");
                }
            }
        }

        /// <summary>
        /// The setter accepts null. Several members below read status.StatusCode,
        /// status.MessageDateTimeString or status.SourceDescription, so with a null value they
        /// throw instead of returning text.
        /// </summary>
        public ManifestStatus Status
        {
            get { return status; }
            set
            {
                if(OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// The constructor creates an empty PodDetail, so this starts non-null. Nothing else in
        /// this class reads it.
        /// </summary>
        public PodDetail PodDetail
        {
            get { return podDetail; }
            set
            {
                if(OnPropertyChanging(podDetail, value))
                {
                    podDetail = value;
                    OnValidateProperty("PodDetail");
                    OnPropertyChanged("PodDetail");
                }
            }
        }

        // F = ?Full move?, D = ?Delivery?, C = ?Collection?
        public string StageType
        {
            // Header, CollectionVisibility and DeliveryVisibility compare this value with "F", "C"
            // and "D", case-sensitively. Any other value, including the initial empty string,
            // gives an empty header base and both flags false.
            get { return stageType; }
            set
            {
                if(OnPropertyChanging(stageType, value))
                {
                    stageType = value;
                    OnValidateProperty("StageType");
                    OnPropertyChanged("StageType");
                }
            }
        }

        /// <summary>
        /// IsThirdParty reads this. Changing TakenBy raises a notification only under "TakenBy",
        /// not under IsThirdParty or Header.
        /// </summary>
        public int TakenBy
        {
            get { return takenBy; }
            set
            {
                if(OnPropertyChanging(takenBy, value))
                {
                    takenBy = value;
                    OnValidateProperty("TakenBy");
                    OnPropertyChanged("TakenBy");
                }
            }
        }

        public string LoadId
        {
            get { return loadId; }
            set
            {
                if(OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }

        public string LoadSequence
        {
            get { return loadSequence; }
            set
            {
                if(OnPropertyChanging(loadSequence, value))
                {
                    loadSequence = value;
                    OnValidateProperty("LoadSequence");
                    OnPropertyChanged("LoadSequence");
                }
            }
        }

        public string JobType
        {
            get { return jobType; }
            set
            {
                if(OnPropertyChanging(jobType, value))
                {
                    jobType = value;
                    OnValidateProperty("JobType");
                    OnPropertyChanged("JobType");
                }
            }
        }

        public string WorkType
        {
            get { return workType; }
            set
            {
                if(OnPropertyChanging(workType, value))
                {
                    workType = value;
                    OnValidateProperty("WorkType");
                    OnPropertyChanged("WorkType");
                }
            }
        }

        public string DeliveryType
        {
            get { return deliveryType; }
            set
            {
                if(OnPropertyChanging(deliveryType, value))
                {
                    deliveryType = value;
                    OnValidateProperty("DeliveryType");
                    OnPropertyChanged("DeliveryType");
                }
            }
        }

        /// <summary>
        /// Manpack3CodeJobNumberTrimmed calls Trim on this value, so it must not be null when that
        /// property is read. The constructor starts it as an empty string.
        /// </summary>
        public string Manpack3JobNumber
        {
            get { return manpack3JobNumber; }
            set
            {
                if(OnPropertyChanging(manpack3JobNumber, value))
                {
                    manpack3JobNumber = value;
                    OnValidateProperty("Manpack3JobNumber");
                    OnPropertyChanged("Manpack3JobNumber");
                }
            }
        }

        /// <summary>
        /// Nullable and started as null. Nothing in this class derives it from the other date
        /// fields.
        /// </summary>
        public DateTime? ActualDateTime
        {
            get { return actualDateTime; }
            set
            {
                if(OnPropertyChanging(actualDateTime, value))
                {
                    actualDateTime = value;
                    OnValidateProperty("ActualDateTime");
                    OnPropertyChanged("ActualDateTime");
                }
            }
        }

        public int TraceId
        {
            get { return traceId; }
            set
            {
                if(OnPropertyChanging(traceId, value))
                {
                    traceId = value;
                    OnValidateProperty("TraceId");
                    OnPropertyChanged("TraceId");
                }
            }
        }

        public string DriverCode
        {
            get { return driverCode; }
            set
            {
                if(OnPropertyChanging(driverCode, value))
                {
                    driverCode = value;
                    OnValidateProperty("DriverCode");
                    OnPropertyChanged("DriverCode");
                }
            }
        }

        /// <summary>
        /// The two planning sequences are independent ints that start at 0. This class keeps no
        /// relation between them and LoadOrder.
        /// </summary>
        public int ActivityBasedPlanningCollectionSequence
        {
            get { return activityBasedPlanningCollectionSequence; }
            set
            {
                if(OnPropertyChanging(activityBasedPlanningCollectionSequence, value))
                {
                    activityBasedPlanningCollectionSequence = value;
                    OnValidateProperty("ActivityBasedPlanningCollectionSequence");
                    OnPropertyChanged("ActivityBasedPlanningCollectionSequence");
                }
            }
        }

        public int ActivityBasedPlanningDeliverySequence
        {
            get { return activityBasedPlanningDeliverySequence; }
            set
            {
                if(OnPropertyChanging(activityBasedPlanningDeliverySequence, value))
                {
                    activityBasedPlanningDeliverySequence = value;
                    OnValidateProperty("ActivityBasedPlanningDeliverySequence");
                    OnPropertyChanged("ActivityBasedPlanningDeliverySequence");
                }
            }
        }

        /// <summary>
        /// The config slots are generic storage with no meaning assigned in this class. They all
        /// use the gated setter pattern.
        /// </summary>
        public string ConfigString1
        {
            get { return configString1; }
            set
            {
                if(OnPropertyChanging(configString1, value))
                {
                    configString1 = value;
                    OnValidateProperty("ConfigString1");
                    OnPropertyChanged("ConfigString1");
                }
            }
        }

        public string ConfigString2
        {
            get { return configString2; }
            set
            {
                if(OnPropertyChanging(configString2, value))
                {
                    configString2 = value;
                    OnValidateProperty("ConfigString2");
                    OnPropertyChanged("ConfigString2");
                }
            }
        }

        public string ConfigString3
        {
            get { return configString3; }
            set
            {
                if(OnPropertyChanging(configString3, value))
                {
                    configString3 = value;
                    OnValidateProperty("ConfigString3");
                    OnPropertyChanged("ConfigString3");
                }
            }
        }

        public string ConfigString4
        {
            get { return configString4; }
            set
            {
                if(OnPropertyChanging(configString4, value))
                {
                    configString4 = value;
                    OnValidateProperty("ConfigString4");
                    OnPropertyChanged("ConfigString4");
                }
            }
        }

        public string ConfigString5
        {
            get { return configString5; }
            set
            {
                if(OnPropertyChanging(configString5, value))
                {
                    configString5 = value;
                    OnValidateProperty("ConfigString5");
                    OnPropertyChanged("ConfigString5");
                }
            }
        }

        public string ConfigString6
        {
            get { return configString6; }
            set
            {
                if(OnPropertyChanging(configString6, value))
                {
                    configString6 = value;
                    OnValidateProperty("ConfigString6");
                    OnPropertyChanged("ConfigString6");
                }
            }
        }

        public int ConfigInteger1
        {
            get { return configInteger1; }
            set
            {
                if(OnPropertyChanging(configInteger1, value))
                {
                    configInteger1 = value;
                    OnValidateProperty("ConfigInteger1");
                    OnPropertyChanged("ConfigInteger1");
                }
            }
        }

        public int ConfigInteger2
        {
            get { return configInteger2; }
            set
            {
                if(OnPropertyChanging(configInteger2, value))
                {
                    configInteger2 = value;
                    OnValidateProperty("ConfigInteger2");
                    OnPropertyChanged("ConfigInteger2");
                }
            }
        }

        public int ConfigInteger3
        {
            get { return configInteger3; }
            set
            {
                if(OnPropertyChanging(configInteger3, value))
                {
                    configInteger3 = value;
                    OnValidateProperty("ConfigInteger3");
                    OnPropertyChanged("ConfigInteger3");
                }
            }
        }

        public int ConfigInteger4
        {
            get { return configInteger4; }
            set
            {
                if(OnPropertyChanging(configInteger4, value))
                {
                    configInteger4 = value;
                    OnValidateProperty("ConfigInteger4");
                    OnPropertyChanged("ConfigInteger4");
                }
            }
        }

        public int ConfigInteger5
        {
            get { return configInteger5; }
            set
            {
                if(OnPropertyChanging(configInteger5, value))
                {
                    configInteger5 = value;
                    OnValidateProperty("ConfigInteger5");
                    OnPropertyChanged("ConfigInteger5");
                }
            }
        }

        /// <summary>
        /// Assigning DateTime.MinValue to a new instance changes nothing visible, because the field
        /// already holds that value. Whether a notification fires depends on OnPropertyChanging's
        /// comparison.
        /// </summary>
        public DateTime ConfigDate1
        {
            get { return configDate1; }
            set
            {
                if(OnPropertyChanging(configDate1, value))
                {
                    configDate1 = value;
                    OnValidateProperty("ConfigDate1");
                    OnPropertyChanged("ConfigDate1");
                }
            }
        }

        public DateTime ConfigDate2
        {
            get { return configDate2; }
            set
            {
                if(OnPropertyChanging(configDate2, value))
                {
                    configDate2 = value;
                    OnValidateProperty("ConfigDate2");
                    OnPropertyChanged("ConfigDate2");
                }
            }
        }

        public DateTime ConfigDate3
        {
            get { return configDate3; }
            set
            {
                if(OnPropertyChanging(configDate3, value))
                {
                    configDate3 = value;
                    OnValidateProperty("ConfigDate3");
                    OnPropertyChanged("ConfigDate3");
                }
            }
        }

        public DateTime ConfigDate4
        {
            get { return configDate4; }
            set
            {
                if(OnPropertyChanging(configDate4, value))
                {
                    configDate4 = value;
                    OnValidateProperty("ConfigDate4");
                    OnPropertyChanged("ConfigDate4");
                }
            }
        }

        /// <summary>
        /// Typed long, so assigning a fractional number needs an explicit cast that drops the
        /// fraction.
        /// </summary>
        public long ConfigDouble1
        {
            get { return configDouble1; }
            set
            {
                if(OnPropertyChanging(configDouble1, value))
                {
                    configDouble1 = value;
                    OnValidateProperty("ConfigDouble1");
                    OnPropertyChanged("ConfigDouble1");
                }
            }
        }

        public long ConfigDouble2
        {
            get { return configDouble2; }
            set
            {
                if(OnPropertyChanging(configDouble2, value))
                {
                    configDouble2 = value;
                    OnValidateProperty("ConfigDouble2");
                    OnPropertyChanged("ConfigDouble2");
                }
            }
        }

        public long ConfigDouble3
        {
            get { return configDouble3; }
            set
            {
                if(OnPropertyChanging(configDouble3, value))
                {
                    configDouble3 = value;
                    OnValidateProperty("ConfigDouble3");
                    OnPropertyChanged("ConfigDouble3");
                }
            }
        }

        public long ConfigDouble4
        {
            get { return configDouble4; }
            set
            {
                if(OnPropertyChanging(configDouble4, value))
                {
                    configDouble4 = value;
                    OnValidateProperty("ConfigDouble4");
                    OnPropertyChanged("ConfigDouble4");
                }
            }
        }

        public long ConfigDouble5
        {
            get { return configDouble5; }
            set
            {
                if(OnPropertyChanging(configDouble5, value))
                {
                    configDouble5 = value;
                    OnValidateProperty("ConfigDouble5");
                    OnPropertyChanged("ConfigDouble5");
                }
            }
        }

        /// <summary>
        /// Like MenuContent, this has no gate and no validation. Every assignment stores the value
        /// and notifies, and the field starts as null.
        /// </summary>
        public string DisplayOrder
        {
            get { return displayOrder; }
            set { displayOrder = value; OnPropertyChanged("DisplayOrder");}
        }

        /// <summary>
        /// CollectionDisplayOrder and DeliveryDisplayOrder are kept separate from DisplayOrder.
        /// Setting one leaves the others unchanged.
        /// </summary>
        public string CollectionDisplayOrder
        {
            get { return collectionDisplayOrder; }
            set { collectionDisplayOrder = value; OnPropertyChanged("CollectionDisplayOrder"); }
        }

        public string DeliveryDisplayOrder
        {
            get { return deliveryDisplayOrder; }
            set { deliveryDisplayOrder = value; OnPropertyChanged("DeliveryDisplayOrder"); }
        }

        public string AccountReference
        {
            get { return accountReference; }
            set
            {
                if(OnPropertyChanging(accountReference, value))
                {
                    accountReference = value;
                    OnValidateProperty("AccountReference");
                    OnPropertyChanged("AccountReference");
                }
            }
        }

        public double Quantity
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

        public double Weight
        {
            get { return weight; }
            set
            {
                if(OnPropertyChanging(weight, value))
                {
                    weight = value;
                    OnValidateProperty("Weight");
                    OnPropertyChanged("Weight");
                }
            }
        }

        public double Volume
        {
            get { return volume; }
            set
            {
                if(OnPropertyChanging(volume, value))
                {
                    volume = value;
                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }

        public int StageNumber
        {
            get { return stageNumber; }
            set
            {
                if(OnPropertyChanging(stageNumber, value))
                {
                    stageNumber = value;
                    OnValidateProperty("StageNumber");
                    OnPropertyChanged("StageNumber");
                }
            }
        }
        public int LoadOrder
        {
            get { return loadOrder; }
            set
            {
                if(OnPropertyChanging(loadOrder, value))
                {
                    loadOrder = value;
                    OnValidateProperty("LoadOrder");
                    OnPropertyChanged("LoadOrder");
                }
            }
        }

        /// <summary>
        /// Set to an empty string by the constructor. Nothing in this class reads it apart from
        /// this property.
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set
            {
                if(OnPropertyChanging(customerName, value))
                {
                    customerName = value;
                    OnValidateProperty("CustomerName");
                    OnPropertyChanged("CustomerName");
                }
            }
        }

        #region Construction

        /// <summary>
        /// Defaults are written straight to fields, not through properties, so no
        /// OnPropertyChanging, OnValidateProperty or OnPropertyChanged call runs for them. Routing
        /// them through the setters would run the full change protocol during construction. Fields
        /// not listed keep their language defaults: null strings and addresses, 0 numbers,
        /// DateTime.MinValue dates.
        /// </summary>
        public Manifest()
        {
            // Comes before any default is written, so all the assignments below fall inside the
            // Begin/End bracket.
            BeginInitialize();
            stageId = "";
            jobId = "";
            customerReference = "";
            referenceTwo = "";
            referenceThree = "";
            // Nullable DateTime fields are already null by default. These lines make the starting
            // state explicit.
            loadDate = null;
            collectionDate = null;
            collectionTime = null;
            deliveryDate = null;
            deliveryTime = null;
            jobCollectionDate = null;
            jobCollectionTime = null;
            jobDeliveryDate = null;
            jobDeliveryTime = null;
            vehicleRegistration = "";
            trailerRegistration = "";
            // Object initializers set AddressType at creation, so each address starts tagged for
            // its role.
            fromAddress = new Address() { AddressType = AddressType.Collection };
            toAddress = new Address() { AddressType = AddressType.Delivery };
            // Creating status here lets the derived members read status.StatusCode without a null
            // check on a fresh instance.
            status = new ManifestStatus();
            podDetail = new PodDetail();
            stageType = "";
            loadId = "";
            loadSequence = "";
            jobType = "";
            workType = "";
            deliveryType = "";
            manpack3JobNumber = "";
            actualDateTime = null;
            traceId = 0;
            accountReference = "";
            deliveryInstructions = "";
            customerName = "";
            // Called last, so every default above is in place when it runs.
            EndInitialize();
        }

        #endregion

        /// <summary>
        /// Looks up status details from the current status code, its extra value and this object's
        /// companyId. Each read does a fresh lookup with no caching, so repeated bindings repeat
        /// the Fetch.
        /// </summary>
        public JobStatus JobStatusDetails
        {
            get
            {
                // An empty or null StatusCode skips the lookup and returns a new default
                // JobStatus.
                if(string.IsNullOrEmpty(status.StatusCode)) return new JobStatus();
                // Status and status refer to the same field here. The companyId comes from this
                // manifest, not from Application.
                return JobStatus.Fetch(status.StatusCode, Status.StatusExtra, companyId);
            }
        }

        // F = ?Full move?, D = ?Delivery?, C = ?Collection?
        public string Header
        {
            // Maps the stage code to a label, then adds a third-party suffix. For StageType "D"
            // with IsThirdParty true it returns "Delivery - 3rd Party Job". An unknown code with
            // IsThirdParty true gives " - 3rd Party Job", with a leading space.
            get
            {
                // This local shadows the jobType field. The field is neither read nor changed
                // here.
                string jobType = "";
                switch(StageType)
                {
                    case "F":
                        jobType = "Full Move";
                        break;
                    case "D":
                        jobType = "Delivery";
                        break;
                    case "C":
                        jobType = "Collection";
                        break;
                }

                // Evaluated on every read, so the result follows TakenBy and the current
                // Application values at the time of the call.
                if(IsThirdParty) jobType += " - 3rd Party Job";

                return jobType;
            }
        }

        /// <summary>
        /// True for "F" and "C", so a full move shows both the collection and the delivery side.
        /// </summary>
        public bool CollectionVisibility
        {
            get
            {
                if(StageType == "F" || StageType == "C") return true;
                return false;
            }
        }

        /// <summary>
        /// True for "F" and "D". With StageType "C" this is false while CollectionVisibility is
        /// true.
        /// </summary>
        public bool DeliveryVisibility
        {
            get
            {
                if(StageType == "F" || StageType == "D") return true;
                return false;
            }
        }

        /// <summary>
        /// True only when TakenBy differs from Application.CompanyId and Application.CreatorId is
        /// not 1. For example, TakenBy 7, CompanyId 3 and CreatorId 2 give true. A CreatorId of 1
        /// gives false whatever TakenBy holds.
        /// </summary>
        public bool IsThirdParty
        {
            get
            {
                return TakenBy != Application.CompanyId && Application.CreatorId != 1;
            }
        }

        /// <summary>
        /// Shares the CreatorId == 1 test with IsThirdParty. Whenever this is true, IsThirdParty is
        /// false.
        /// </summary>
        public bool LoggedInAsHaulier
        {
            get
            {
                return Application.CreatorId == 1;
            }
        }

        /// <summary>
        /// Trims on every read and does not store the result. Reading it when Manpack3JobNumber is
        /// null throws.
        /// </summary>
        public string Manpack3CodeJobNumberTrimmed
        {
            get { return Manpack3JobNumber.Trim(); }
        }

        #region Android Mapping

        public string ToAndroidTitle()
        {
            
                
            // Concatenating with an empty string turns a null StatusCode into an empty title
            // instead of null.
            return "" + this.Status.StatusCode;
        }

        /// <summary>
        /// Builds a single line with no trailing newline. Only the label differs between
        /// third-party and own jobs. The type argument does not affect the text.
        /// </summary>
        public string ToAndroidToolTip(string type)
        {
            string tooltip = "";

            if(IsThirdParty)
            {
                // The status text and message time are joined by a space, so the data passed on is
                // never empty. It becomes "No Data Found" only when both parts are blank.
                tooltip += FormatForToolTip("3rd Party Job: ",this.Status.Status + " " + status.MessageDateTimeString,false);                    
            }
            else 
            {
                tooltip += FormatForToolTip("Status: ", Status.Status + " " + status.MessageDateTimeString, false);
            }

            return tooltip;
        }

        /// <summary>
        /// Concatenates the stop position and type, e.g. position 2 and type "Delivery" give "Stop
        /// 2. Delivery".
        /// </summary>
        public string ToAndroidToolTipTitle(int position, string type)
        {
            return "Stop " + position + ". " + type;
        }

        /// <summary>
        /// Returns the label followed by the data, or by "No Data Found" when the data is empty or
        /// whitespace. A newline is added only when requested. With field "Status: " and data
        /// "Delivered 10:15" it returns "Status: Delivered 10:15".
        /// </summary>
        private string FormatForToolTip(string field, string data, bool newline)
        {
            string tooltip = "";
            
            tooltip = field;

            // Trim is called on data before the emptiness test, so data must not be null.
            // Whitespace-only data counts as empty.
            if (String.IsNullOrEmpty(data.Trim()))
            {
                tooltip += "No Data Found";
            }
            else
            {
                tooltip += data;
            }

            if (newline)
            {
                tooltip += Environment.NewLine;
            }

            return tooltip;
        }

        /// <summary>
        /// For "D" or "C" it adds the matching address, a newline and, when available, the date and
        /// time. Any other type yields only the final newline.
        /// </summary>
        private string FormatDateForToolTip(string type)
        {
            string tooltip = "";

            switch (type)
            {
                case "D":
                    // String concatenation calls the address's ToString. A null address
                    // contributes empty text.
                    tooltip += DeliveryAddress + Environment.NewLine;

                    // The date and time are appended only when both halves are set. If either is
                    // null, only the address line appears.
                    if (deliveryDate.HasValue && deliveryTime.HasValue)
                        tooltip += DateFunctions.DateString(DeliveryDate.Value) + " " + DateFunctions.TimeString(DeliveryTime.Value);

                    break;
                case "C":
                    tooltip += CollectionAddress + Environment.NewLine;

                    if (collectionDate.HasValue && collectionTime.HasValue)
                        tooltip += DateFunctions.DateString(CollectionDate.Value) + " " + DateFunctions.TimeString(CollectionTime.Value);

                    break;
            }

            // Appended in every case, so the result always ends with a newline, even for an
            // unknown type.
            tooltip += Environment.NewLine;

            return tooltip;
        }

        /// <summary>
        /// Fills an HTML paragraph template by replacing placeholders in a fixed order. Each
        /// Replace scans the whole string produced by the previous call. Field values are inserted
        /// as they are, and a null value removes its placeholder. Note that {JobStatus} receives
        /// StatusCode, not the status text.
        /// </summary>
        public override string ToString()
        {
            // CollectionAddress must be non-null here, because ToHtmlMultiLineString is read from
            // it. The delivery address is never included in this output.
            return @"<p style='margin-top: 0px;margin-right: 0px;margin-bottom: 12px;margin-left: 0px;text-indent: 0px;line-height: 1.15;text-align: left;'><span style='font-family: 'Verdana';font-style: Normal;font-weight: bold;font-size: 9.33px;color: #000000;'>Customer reference: </span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 9.33px;color: #000000;'>{CustomerOrderNumber}</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span><span style='font-family: 'Verdana';font-style: Normal;font-weight: bold;font-size: 9.33px;color: #000000;'>Manpack reference:</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 9.33px;color: #000000;'>{Manpack3JobNumber}</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span><span style='font-family: 'Verdana';font-style: Normal;font-weight: bold;font-size: 9.33px;color: #000000;'>Vehicle:</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 9.33px;color: #000000;'>{JobVehicleRegistration}</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span><span style='font-family: 'Verdana';font-style: Normal;font-weight: bold;font-size: 9.33px;color: #000000;'>Trailer:</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 9.33px;color: #000000;'>{JobTrailerRegistration}</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span><span style='font-family: 'Verdana';font-style: Normal;font-weight: bold;font-size: 9.33px;color: #000000;'>Driver:</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 9.33px;color: #000000;'>{JobDriverCode}</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span><span style='font-family: 'Verdana';font-style: Normal;font-weight: bold;font-size: 9.33px;color: #000000;'>Status: </span><span style='font-family: 'Verdana';font-style: Normal;font-weight: bold;font-size: 9.33px;color: #FF0000;'>{JobStatus}</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 9.33px;color: #000000;'>{JobStatusMessageDateTime}</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 9.33px;color: #000000;'>(Source: {JobStatusSource})</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 9.33px;color: #7F7F7F;'>{Address}</span><span style='font-family: 'Verdana';font-style: Normal;font-weight: normal;font-size: 16px;'><br /></span></p>"
                .Replace("{CustomerOrderNumber}", customerReference)
                .Replace("{Manpack3JobNumber}", manpack3JobNumber)
                .Replace("{JobVehicleRegistration}", vehicleRegistration)
                .Replace("{JobTrailerRegistration}", trailerRegistration)
                .Replace("{JobDriverCode}", driverCode)
                .Replace("{JobStatus}", status.StatusCode)
                .Replace("{JobStatusMessageDateTime}", status.MessageDateTimeString)
                .Replace("{JobStatusSource}", status.SourceDescription)
                .Replace("{Address}", CollectionAddress.ToHtmlMultiLineString);
        }

        #endregion
    }
}
