/*
 * Holds one job stage's data for exchange with a pallet network: job and stage identifiers,
 * collection and delivery stops, transfer status, quantity, weight and volume, one data object per
 * supported network, and a list of ConsignmentTorveLin pallet lines. Each property with a backing
 * field goes through OnPropertyChanging, OnValidateProperty and OnPropertyChanged, so validation
 * and bound views follow every accepted change. CheckDirty and MakeClean extend the base dirty
 * flag across the nine network data objects and the pallet lines. The constructor creates all of
 * these so both methods can walk them. The XmlIgnore properties build display text from the fields
 * and from ClientDataCache countries and business preferences.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.AdvancedServices.TradeLedger;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;


namespace Pelratia.AdvancedServices.Traffic.PalletNetworks
{
    /// <summary>
    /// Takes change tracking and the dirty flag from CompanyDataObject, and implements ICloneable
    /// through the shallow Clone at the end of the class.
    /// </summary>
    public class Consignment : CompanyDataObject, ICloneable
    {
        #region Property declarations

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
                // This setter pattern is shared by every property in this class that has a backing
                // field. Nothing is written or announced unless OnPropertyChanging accepts the old
                // and new values. Validation runs after the field is assigned, so it checks the
                // new value before listeners are notified.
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

        #region JobNumber
        /// <summary>
        /// Gets/Sets the JobNumber property for this object.
        /// </summary>
        private long jobNumber;
        public long JobNumber
        {
            get { return jobNumber; }
            set
            {
                if (OnPropertyChanging(jobNumber, value))
                {
                    jobNumber = value;
                    OnValidateProperty("JobNumber");
                    // Only JobNumber is announced here. JobAndStageNumber reads this field on each
                    // get, but no change notice for it is raised.
                    OnPropertyChanged("JobNumber");
                }
            }
        }
        #endregion

        #region StageNumber
        /// <summary>
        /// Gets/Sets the StageNumber property for this object.
        /// </summary>
        private int stageNumber;
        public int StageNumber
        {
            get { return stageNumber; }
            set
            {
                if (OnPropertyChanging(stageNumber, value))
                {
                    stageNumber = value;
                    OnValidateProperty("StageNumber");
                    // Like JobNumber, only StageNumber is announced. JobAndStageNumber gets no
                    // notice from either setter.
                    OnPropertyChanged("StageNumber");
                }
            }
        }
        #endregion

        #region StageType
        /// <summary>
        /// Gets/Sets the StageType property for this object.
        /// </summary>
        private StageType stageType;
        public StageType StageType
        {
            get { return stageType; }
            set
            {
                if (OnPropertyChanging(stageType, value))
                {
                    stageType = value;
                    OnValidateProperty("StageType");
                    // StageTypeString is derived from this field but is not announced here, unlike
                    // NetworkTransferStatusString below.
                    OnPropertyChanged("StageType");
                }
            }
        }
        #endregion

        #region Collection
        /// <summary>
        /// Gets/Sets the Collection property for this object.
        /// </summary>
        private Stop collection;
        public Stop Collection
        {
            get { return collection; }
            set
            {
                if (OnPropertyChanging(collection, value))
                {
                    collection = value;
                    OnValidateProperty("Collection");
                    // Only Collection is announced. CollectionDetails and CollectionTime are
                    // recomputed from the stop on each read but receive no change notice when it
                    // is replaced.
                    OnPropertyChanged("Collection");
                }
            }
        }
        #endregion

        #region Delivery
        /// <summary>
        /// Gets/Sets the Delivery property for this object.
        /// </summary>
        private Stop delivery;
        public Stop Delivery
        {
            get { return delivery; }
            set
            {
                if (OnPropertyChanging(delivery, value))
                {
                    delivery = value;
                    OnValidateProperty("Delivery");
                    // Only Delivery is announced. DeliveryDetails and DeliveryTime are recomputed
                    // on each read but receive no change notice when the stop is replaced.
                    OnPropertyChanged("Delivery");
                }
            }
        }
        #endregion

        #region PalletNetworkId
        /// <summary>
        /// Gets/Sets the PalletNetworkId property for this object.
        /// </summary>
        private long palletNetworkId;
        public long PalletNetworkId
        {
            get { return palletNetworkId; }
            set
            {
                if (OnPropertyChanging(palletNetworkId, value))
                {
                    palletNetworkId = value;
                    OnValidateProperty("PalletNetworkId");
                    OnPropertyChanged("PalletNetworkId");
                }
            }
        }
        #endregion

        #region ConsignmentId
        /// <summary>
        /// Gets/Sets the ConsignmentId property for this object.
        /// </summary>
        private long consignmentId;
        public long ConsignmentId
        {
            get { return consignmentId; }
            set
            {
                if (OnPropertyChanging(consignmentId, value))
                {
                    consignmentId = value;
                    OnValidateProperty("ConsignmentId");
                    OnPropertyChanged("ConsignmentId");
                }
            }
        }
        #endregion

        #region NetworkTransferStatus
        /// <summary>
        /// Gets/Sets the NetworkTransferStatus property for this object.
        /// </summary>
        private PalletNetworkTransferStatus networkTransferStatus;
        public PalletNetworkTransferStatus NetworkTransferStatus
        {
            get { return networkTransferStatus; }
            set
            {
                if (OnPropertyChanging(networkTransferStatus, value))
                {
                    networkTransferStatus = value;
                    OnValidateProperty("NetworkTransferStatus");
                    OnPropertyChanged("NetworkTransferStatus");
                    // NetworkTransferStatusString is computed from this field, so its change is
                    // announced too, letting bound text refresh along with the status.
                    OnPropertyChanged("NetworkTransferStatusString");
                }
            }
        }

        public string NetworkTransferStatusString
        {
            get
            {
                // Sent, Accepted, Rejected and Resend map to their names. NotSent, the constructor
                // default, and any other value fall to the default branch and give an empty
                // string.
                switch (networkTransferStatus)
                {
                    case PalletNetworkTransferStatus.Sent:
                        return "Sent";
                    case PalletNetworkTransferStatus.Accepted:
                        return "Accepted";
                    case PalletNetworkTransferStatus.Rejected:
                        return "Rejected";
                    case PalletNetworkTransferStatus.Resend:
                        return "Resend";
                    default:
                        return "";
                }

            }
        }

        #endregion

        #region NetworkTransfer
        /// <summary>
        /// Gets/Sets the NetworkTransfer property for this object.
        /// </summary>
        private StageNetworkTransfer networkTransfer;
        public StageNetworkTransfer NetworkTransfer
        {
            get { return networkTransfer; }
            set
            {
                if (OnPropertyChanging(networkTransfer, value))
                {
                    networkTransfer = value;
                    OnValidateProperty("NetworkTransfer");
                    OnPropertyChanged("NetworkTransfer");
                }
            }
        }
        #endregion

        #region Quantity
        /// <summary>
        /// Gets/Sets the Quantity property for this object.
        /// </summary>
        private double quantity;
        public double Quantity
        {
            get { return quantity; }
            set
            {
                if (OnPropertyChanging(quantity, value))
                {
                    quantity = value;
                    OnValidateProperty("Quantity");
                    OnPropertyChanged("Quantity");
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

        #region Volume
        /// <summary>
        /// Gets/Sets the Volume property for this object.
        /// </summary>
        private double volume;
        public double Volume
        {
            get { return volume; }
            set
            {
                if (OnPropertyChanging(volume, value))
                {
                    volume = value;
                    OnValidateProperty("Volume");
                    OnPropertyChanged("Volume");
                }
            }
        }
        #endregion

        #region TorvelinCollection
        /// <summary>
        /// This auto-property raises no change notice when a new collection is assigned. CheckDirty
        /// and MakeClean walk whatever instance it holds when they run, so it must not be null
        /// then.
        /// </summary>
        public SuspendableObservableCollection<ConsignmentTorveLin> TorvelinCollection { get; set; }
        #endregion

        #region TPNData
        /// <summary>
        /// Gets/Sets the TPNData property for this object.
        /// </summary>
        private TPNData tPNData;
        public TPNData TPNData
        {
            get { return tPNData; }
            set
            {
                if (OnPropertyChanging(tPNData, value))
                {
                    tPNData = value;
                    OnValidateProperty("TPNData");
                    OnPropertyChanged("TPNData");
                }
            }
        }
        #endregion

        #region PalletwaysData
        /// <summary>
        /// Gets/Sets the PalletwaysData property for this object.
        /// </summary>
        private PalletwaysData palletwaysData;
        public PalletwaysData PalletwaysData
        {
            get { return palletwaysData; }
            set
            {
                if (OnPropertyChanging(palletwaysData, value))
                {
                    palletwaysData = value;
                    OnValidateProperty("PalletwaysData");
                    OnPropertyChanged("PalletwaysData");
                }
            }
        }
        #endregion

        #region PallexData
        /// <summary>
        /// Gets/Sets the PallexData property for this object.
        /// </summary>
        private PallexData pallexData;
        public PallexData PallexData
        {
            get { return pallexData; }
            set
            {
                if (OnPropertyChanging(pallexData, value))
                {
                    pallexData = value;
                    OnValidateProperty("PallexData");
                    OnPropertyChanged("PallexData");
                }
            }
        }
        #endregion

        #region TorvelinData
        /// <summary>
        /// Gets/Sets the TorvelinData property for this object.
        /// </summary>
        private TorvelinData torvelinData;
        public TorvelinData TorvelinData
        {
            get { return torvelinData; }
            set
            {
                if (OnPropertyChanging(torvelinData, value))
                {
                    torvelinData = value;
                    OnValidateProperty("TorvelinData");
                    OnPropertyChanged("TorvelinData");
                }
            }
        }
        #endregion

        #region UPNData
        /// <summary>
        /// Gets/Sets the UPNData property for this object.
        /// </summary>
        private UPNData uPNData;
        public UPNData UPNData
        {
            get { return uPNData; }
            set
            {
                if (OnPropertyChanging(uPNData, value))
                {
                    uPNData = value;
                    OnValidateProperty("UPNData");
                    OnPropertyChanged("UPNData");
                }
            }
        }
        #endregion

        #region PalletforceData
        /// <summary>
        /// Gets/Sets the PalletforceData property for this object.
        /// </summary>
        private PalletforceData palletforceData;
        public PalletforceData PalletforceData
        {
            get { return palletforceData; }
            set
            {
                if (OnPropertyChanging(palletforceData, value))
                {
                    palletforceData = value;
                    OnValidateProperty("PalletforceData");
                    OnPropertyChanged("PalletforceData");
                }
            }
        }
        #endregion

        #region HazchemData
        /// <summary>
        /// Gets/Sets the HazchemData property for this object.
        /// </summary>
        private HazchemData hazchemData;
        public HazchemData HazchemData
        {
            get { return hazchemData; }
            set
            {
                if (OnPropertyChanging(hazchemData, value))
                {
                    hazchemData = value;
                    OnValidateProperty("HazchemData");
                    OnPropertyChanged("HazchemData");
                }
            }
        }
        #endregion

        #region FortecData
        /// <summary>
        /// Gets/Sets the FortecData property for this object.
        /// </summary>
        private FortecData fortecData;
        public FortecData FortecData
        {
            get { return fortecData; }
            set
            {
                if (OnPropertyChanging(fortecData, value))
                {
                    fortecData = value;
                    OnValidateProperty("FortecData");
                    OnPropertyChanged("FortecData");
                }
            }
        }
        #endregion

        #region PartnerLinkData
        /// <summary>
        /// Gets/Sets the PartnerLinkData property for this object.
        /// </summary>
        private PartnerLinkData partnerLinkData;
        public PartnerLinkData PartnerLinkData
        {
            get { return partnerLinkData; }
            set
            {
                if (OnPropertyChanging(partnerLinkData, value))
                {
                    partnerLinkData = value;
                    OnValidateProperty("PartnerLinkData");
                    OnPropertyChanged("PartnerLinkData");
                }
            }
        }
        #endregion

        #endregion

        #region CheckDirty
        /// <summary>
        /// Checks the dirty status of the object.
        /// </summary>
        /// <returns>True if the object is dirty, otherwise false.</returns>
        public bool CheckDirty()
        {
            // Returns at the first dirty object found, checking the consignment's own flag, then
            // the nine network data objects in order, then each pallet line. The stops and
            // NetworkTransfer are not inspected.
            if (IsDirty) return true;

            // Each network object is dereferenced directly, so this relies on none of them having
            // been set to null through its setter. The constructor creates all nine.
            if (TPNData.IsDirty) return true;
            if (PalletwaysData.IsDirty) return true;
            if (PallexData.IsDirty) return true;
            if (TorvelinData.IsDirty) return true;
            if (UPNData.IsDirty) return true;
            if (PalletforceData.IsDirty) return true;
            if (HazchemData.IsDirty) return true;
            if (FortecData.IsDirty) return true;
            if (PartnerLinkData.IsDirty) return true;
            
            // An empty collection contributes nothing, so a consignment without pallet lines is
            // dirty only through its own flag or a network object.
            foreach (ConsignmentTorveLin subObject in TorvelinCollection)
            {
                if (subObject.IsDirty) return true;
            }
            

            return false;
        }
        #endregion

        #region MakeClean
        /// <summary>
        /// Marks the object as clean.
        /// </summary>
        /// <returns>Always false.</returns>
        public bool MakeClean()
        {
            // Clears the consignment's own flag through the base MarkClean, then each network data
            // object and each pallet line, in the same order CheckDirty inspects them. A null
            // network object or collection throws partway, leaving the earlier ones already
            // cleaned.
            base.MarkClean();
            TPNData.MarkClean();
            PalletwaysData.MarkClean();
            PallexData.MarkClean();
            TorvelinData.MarkClean();
            UPNData.MarkClean();
            PalletforceData.MarkClean();
            HazchemData.MarkClean();
            FortecData.MarkClean();
            PartnerLinkData.MarkClean();
            

            foreach (ConsignmentTorveLin subObject in TorvelinCollection)
            {
                subObject.MarkClean();
            }


            return false;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Computed display text, kept out of XML serialization. For job number 1234 and stage
        /// number 2 it yields "1234/2".
        /// </summary>
        [XmlIgnore]
        public string JobAndStageNumber
        {
            get
            {
                return String.Format("{0}/{1}", jobNumber, stageNumber);
            }
        }

        [XmlIgnore]
        public string StageTypeString
        {
            get
            {
                // Collection gives "C" and Delivery gives "D". Every other type, including
                // FullMove set by the constructor, falls to "F".
                switch (stageType)
                {
                    case StageType.Collection:
                        return "C";
                    case StageType.Delivery:
                        return "D";
                    default:
                        return "F";
                }
            }
        }

        [XmlIgnore]
        public string CollectionDetails
        {
            get
            {
                // Starts empty, so a consignment without a collection stop returns an empty string
                // rather than null.
                var collectionDetails = "";
                if (collection != null)
                {
                    collectionDetails = collection.Address.ToString();

                    // Finds the stop's CountryId in the cached country list. The first match wins,
                    // and no match leaves only the address text.
                    var country = ClientDataCache.CountryCollection.Where(o => o.Id == collection.CountryId).FirstOrDefault();
                    if (country != null)
                    {
                        // The separator is added only when there is address text, so an empty
                        // address yields just the country code with no leading comma.
                        if (!string.IsNullOrEmpty(collectionDetails))
                        {
                            collectionDetails = collectionDetails + ", ";
                        }
                        collectionDetails = collectionDetails + country.Code;
                    }
                }

                // Every ", " in the combined string becomes a line break, including separators
                // already inside the address text. An address rendered as "Unit 4, Leeds" with
                // country code "GB" comes back as three lines: Unit 4, Leeds and GB.
                return collectionDetails.Replace(", ", Environment.NewLine);
            }
        }

        [XmlIgnore]
        public string CollectionTime
        {
            get
            {
                var collectionTimes = "";
                if (collection != null)
                {
                    // Fixed and BookIn show a single time, and TimeSlot shows a start-end range.
                    // Am and Pm show ranges taken from the business preferences. Any other
                    // TimeType leaves the result empty.
                    switch (collection.TimeType)
                    {
                        case DeliveryTimeOfDay.Fixed:
                        case DeliveryTimeOfDay.BookIn:
                            {
                                // Read through .Value, so Fixed and BookIn stops are expected to
                                // hold TimeOne, and TimeSlot stops need both TimeOne and TimeTwo.
                                collectionTimes = collection.TimeOne.Value.TimeString();
                                break;
                            }
                        case DeliveryTimeOfDay.TimeSlot:
                            {
                                collectionTimes = collection.TimeOne.Value.TimeString() + "-" + collection.TimeTwo.Value.TimeString();
                                break;
                            }
                        case DeliveryTimeOfDay.Am:
                            {
                                // The AM range ends one minute before the PM start so the two
                                // ranges don't overlap. With AM starting at 08:00 and PM at 12:00,
                                // the AM range ends at 11:59.
                                collectionTimes = ClientDataCache.MyBusiness.Preferences.AMStartDateTime.Value.TimeString() + "-" + ClientDataCache.MyBusiness.Preferences.PMStartDateTime.Value.AddMinutes(-1).TimeString();
                                break;
                            }
                        case DeliveryTimeOfDay.Pm:
                            {
                                // The PM range runs from the PM start preference to the PM end
                                // preference, so both must hold values when a stop uses Pm.
                                collectionTimes = ClientDataCache.MyBusiness.Preferences.PMStartDateTime.Value.TimeString() + "-" + ClientDataCache.MyBusiness.Preferences.PMEndDateTime.Value.TimeString();
                                break;
                            }
                    }
                }

                return collectionTimes;
            }
        }

        [XmlIgnore]
        public string DeliveryDetails
        {
            get
            {
                // Built the same way as CollectionDetails, reading the delivery stop and its
                // CountryId instead.
                var deliveryDetails = "";
                if (delivery != null)
                {
                    deliveryDetails = delivery.Address.ToString();

                    // The first country whose Id matches is used. No match leaves only the address
                    // text.
                    var country = ClientDataCache.CountryCollection.Where(o => o.Id == delivery.CountryId).FirstOrDefault();
                    if (country != null)
                    {
                        if (!string.IsNullOrEmpty(deliveryDetails))
                        {
                            deliveryDetails = deliveryDetails + ", ";
                        }
                        deliveryDetails = deliveryDetails + country.Code;
                    }
                }

                // As for collection, every ", " in the combined text becomes a line break, country
                // code included.
                return deliveryDetails.Replace(", ", Environment.NewLine);
            }
        }


        [XmlIgnore]
        public string DeliveryTime
        {
            get
            {
                var deliveryTimes = "";
                if (delivery != null)
                {
                    // Mirrors CollectionTime for the delivery stop. It uses the same time types
                    // and the same required TimeOne and TimeTwo values, and gives an empty string
                    // for other types.
                    switch (delivery.TimeType)
                    {
                        case DeliveryTimeOfDay.Fixed:
                        case DeliveryTimeOfDay.BookIn:
                            {
                                deliveryTimes = delivery.TimeOne.Value.TimeString();
                                break;
                            }
                        case DeliveryTimeOfDay.TimeSlot:
                            {
                                deliveryTimes = delivery.TimeOne.Value.TimeString() + "-" + delivery.TimeTwo.Value.TimeString();
                                break;
                            }
                        case DeliveryTimeOfDay.Am:
                            {
                                // Uses the same one-minute offset as CollectionTime, so the AM
                                // range stops just before the PM start.
                                deliveryTimes = ClientDataCache.MyBusiness.Preferences.AMStartDateTime.Value.TimeString() + "-" + ClientDataCache.MyBusiness.Preferences.PMStartDateTime.Value.AddMinutes(-1).TimeString();
                                break;
                            }
                        case DeliveryTimeOfDay.Pm:
                            {
                                // Uses the same PM preferences as CollectionTime, so collection
                                // and delivery Pm ranges always read alike.
                                deliveryTimes = ClientDataCache.MyBusiness.Preferences.PMStartDateTime.Value.TimeString() + "-" + ClientDataCache.MyBusiness.Preferences.PMEndDateTime.Value.TimeString();
                                break;
                            }
                    }
                }

                return deliveryTimes;
            }
        }
        #endregion

        public Consignment()
        {
            // Both stops are created up front with their stop type and Sync option, so the display
            // properties and callers find non-null stops on a new consignment.
            collection = new Stop();
            collection.StopType = StopType.Collection;
            collection.Sync = SyncOption.CollectionDate;
            delivery = new Stop();
            delivery.StopType = StopType.Delivery;
            delivery.Sync = SyncOption.DeliveryDate;
            // Fields are set directly rather than through the setters, so construction raises no
            // validation or change notifications. A new consignment starts as a full move with
            // status NotSent, which shows as "F" and an empty status string.
            stageType = StageType.FullMove;
            networkTransferStatus = PalletNetworkTransferStatus.NotSent;
            // All nine network data objects are created here because CheckDirty and MakeClean
            // dereference each of them without null checks.
            tPNData = new TPNData();
            palletwaysData = new PalletwaysData();
            pallexData = new PallexData();
            torvelinData = new TorvelinData();
            uPNData = new UPNData();
            palletforceData = new PalletforceData();
            hazchemData = new HazchemData();
            fortecData = new FortecData();
            partnerLinkData = new PartnerLinkData();
            // The pallet-line collection starts empty so both dirty-tracking methods can iterate
            // it straight away.
            TorvelinCollection = new SuspendableObservableCollection<ConsignmentTorveLin>();
        }

        #region ICloneable Members

        /// <summary>
        /// MemberwiseClone makes a shallow copy, so the clone shares both stops, the network data
        /// objects and TorvelinCollection with the source. Because of "new", a call made through
        /// a base-class reference runs the base Clone instead of this one.
        /// </summary>
        public new object Clone()
        {
            return MemberwiseClone();

        }

        #endregion
    }
}
