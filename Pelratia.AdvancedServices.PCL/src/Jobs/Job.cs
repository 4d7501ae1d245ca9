/*
 * Holds one transport job as a change-notifying object and maps it to one wide row of the local
 * GlobalJobStatusView table. That row carries the job, its latest status message, the owning and
 * taken-by company details and an ETA side by side. CreateTableCommand and
 * CreateTableIndexesCommand build the table, and Fetch selects by GUID through the base Fetch<Job>
 * helper. LoadFromReader fills the fields from a reader row by column position, and Save writes
 * the object back by deleting and reinserting the row keyed by JBJobID. The column order in
 * CreateTableCommand, the column list in InsertSql, the VALUES list in Save and the indexes in
 * LoadFromReader form one shared contract. A group of read-only properties derives display values
 * from the loaded data, such as status initials, colours and the diary address line.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.DataAccess;
using System.Data;
using Pelratia.AdvancedServices.Core;
using Pelratia.Base.ObjectModel;
using System.Xml.Serialization;
using Pelratia.Base.Drawing;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Jobs
{
    public class Job : CompanyDataObject
    {
        /// <summary>
        /// jobGuid is JBID at reader index 1, the key that Fetch and CancelLocalJob search on.
        /// refGuid is JBRefID at index 2. The constructor sets neither, so both are null on a new
        /// job.
        /// </summary>
        private string jobGuid, refGuid;
        /// <summary>
        /// traceId maps to JBTraceId at index 3 and is 0 until loaded or set.
        /// </summary>
        private int traceId;
        private string userId;
        /// <summary>
        /// LoadFromReader does not read any of these four fields and Save does not write them. The
        /// stored company values travel through companyDetail instead, as COID, COCode, COMP3ACC
        /// and COMPName. All four stay null unless set through their properties.
        /// </summary>
        private string companyCode, comapnyName, companyManpack3Reference, companyManpack3Name;
        /// <summary>
        /// Each date and time pair is kept as two separate values, matching the separate columns in
        /// the table. CollectionDateTime and DeliveryDateTime join them. On a job that has not been
        /// loaded, every one of these is default(DateTime).
        /// </summary>
        private DateTime subDate, collectionDate, collectionTime, deliveryDate, deliveryTime;
        private string loadSequence, loadReference;
        private DateTime loadDate;
        private string loadId, routingCode;
        private string customerReference;
        private string ref1, ref2, ref3;
        /// <summary>
        /// goods holds the ten JBGoods values by position, so index 0 is JBGoods1 and index 9 is
        /// JBGoods10.
        /// </summary>
        private JobGoodsCollection goods;
        /// <summary>
        /// Both addresses stay null until LoadFromReader builds them or a caller assigns them. Save
        /// and the two diary line methods read their lines without a null check.
        /// </summary>
        private Address fromAddress, toAddress;
        private string vehicleRegistration, trailerRegistration;
        /// <summary>
        /// weight and estWeight map to JBWeight and JBEstWeight, at reader indexes 57 and 58.
        /// </summary>
        private double weight, estWeight;
        private string measure;
        private double volume, estVolume, jobVal;
        private string notes, instructions;
        private int exchangeId;
        private string takenByUser;
        private int takenBy;
        /// <summary>
        /// Like the company fields above, these two taken-by fields have no column. The stored
        /// taken-by values live in takeByDetail, as TBID, TBCode and TBMP3Acc. The constructor sets
        /// both to "".
        /// </summary>
        private string takenByCompanyCode, takenByManpack3Reference;
        private string toCheck;
        private string workType;
        private string jobType, deliveryType, depot, originalDepot, batch;
        private bool isCancelled;
        private string cancellationReason;
        private string confirmed;
        private string jobAction;
        private int amendedBy;
        private string amendedByUser;
        private DateTime amendedDateTime;
        /// <summary>
        /// invStatus, podReceived and conformed are saved into one-character CHAR columns. barCode
        /// goes to a 50-character column and emailAddress to a 100-character one.
        /// </summary>
        private string barCode, invStatus, emailAddress, podReceived, conformed;
        /// <summary>
        /// jobID is neither read by LoadFromReader nor written by Save. The stored numeric key is
        /// the base Id (JBJobID), and latestStatus.JobId holds MIJobID.
        /// </summary>
        private string jobID;
        private string rejectionReason;
        private string jobNumber;
        /// <summary>
        /// The four configuration collections and jobQuantities are filled by position from fixed
        /// column runs. Save reads them back by the same fixed indexes.
        /// </summary>
        private JobQuantityCollection jobQuantities;
        private JobConfigurationStringCollection configurationStrings;
        private JobConfigurationIntegerCollection configurationIntegers;
        private JobConfigurationDateCollection configurationDates;
        private JobConfigurationDoubleCollection configurationDoubles;
        /// <summary>
        /// latestStatus mirrors the MI columns and stays null until LoadFromReader or a caller
        /// assigns it. Save reads many of its members, so with null it fails, logs and rethrows.
        /// </summary>
        private JobLatestStatus latestStatus;
        private string manifestVehicleReg;
        /// <summary>
        /// Starts as false rather than null, so a bound three-state check shows unchecked until
        /// set. It is not stored in the table.
        /// </summary>
        private bool? checkState = false;
        private JobCompanyDetail companyDetail;
        private JobCompanyDetail takeByDetail;
        /// <summary>
        /// eta is written from ETETA, ETDeliveryTime and ETDistance at reader indexes 172 to 174.
        /// </summary>
        private JobEta eta;
        private double estQuantity;
        private double distance;
        private double estDistance;
        private int originalJobNumber;
        /// <summary>
        /// hazardousGoodsCount has no column. It is neither loaded nor saved and stays 0 unless
        /// set.
        /// </summary>
        private int hazardousGoodsCount;

        /// <summary>
        /// Column order here must match the VALUES parameter list in Save, and should match
        /// CreateTableCommand. That order is what gives LoadFromReader its positional indexes. It
        /// ends in " VALUES" so Save can append the parameter tuple directly.
        /// </summary>
        internal const string InsertSql =
            "INSERT INTO GlobalJobStatusView (JBJobID, JBID, JBRefID, JBTraceId, JBJobStatus, JBUserID, JBCompanyID, JBSubDate, " +
            "JBLoadSequence, JBLoadRef, JBLoadDate,JBLoadID, JBRoutingCode, JBCustRef, JBCollectDate, JBCollectTime, " +
            "JBDeliveryDate, JBDeliveryTime, JBRef1, JBRef2, JBRef3," +
            "JBGoods1, JBGoods2, JBGoods3, JBGoods4, JBGoods5, JBGoods6, JBGoods7, JBGoods8, JBGoods9, JBGoods10, " +
            "JBFromAddress1, JBFromAddress2, JBFromAddress3, JBFromAddress4, JBFromAddress5, JBFromAddress6, JBFromAddress7, " +
            "JBToAddress1, JBToAddress2, JBToAddress3, JBToAddress4, JBToAddress5, JBToAddress6, JBToAddress7, " +
            "JBVehicleReg, JBTrailerReg, " +
            "JBQuantity1, JBQuantity2, JBQuantity3, JBQuantity4, JBQuantity5, JBQuantity6, JBQuantity7, JBQuantity8, JBQuantity9, JBQuantity10, " +
            "JBWeight, JBEstWeight, JBMeasure, JBVolume, JBEstVolume, JBJobVal, JBNotes, JBInstructions, JBExchangeID, JBStatus, JBTakenByUser, JBTakenBy, JBToCheck, JBWorkType, " +
            "JBJobType, JBDelType, JBDepot, JBOrigDepot, JBBatch, JBCancelled, JBCancellationReason, JBConfirmed, JBJobAction, JBAmendedBy, JBAmendedByUser, " +
            " JBAmendedDateTime, " +
            "JBConfigStr1, JBConfigStr2, JBConfigStr3, JBConfigStr4, JBConfigStr5, JBConfigStr6, JBConfigStr7, JBConfigStr8, JBConfigStr9, JBConfigStr10, JBConfigStr11, " +
            "JBConfigStr12, JBConfigStr13, JBConfigStr14, JBConfigStr15, JBConfigStr16, JBConfigStr17, JBConfigStr18, JBConfigStr19, JBConfigStr20, " +
            "JBConfigInt1, JBConfigInt2, JBConfigInt3, JBConfigInt4, JBConfigInt5, JBConfigInt6, JBConfigInt7, JBConfigInt8, JBConfigInt9, JBConfigInt10, " +
            "JBConfigDat1, JBConfigDat2, JBConfigDat3, JBConfigDat4, " +
            "JBConfigDbl1, JBConfigDbl2,JBConfigDbl3, JBConfigDbl4, JBConfigDbl5, JBConfigDbl6, JBConfigDbl7, JBConfigDbl8, JBConfigDbl9, JBConfigDbl10, " +
            "JBBarCode, JBInvStatus, JBEmailAddr, JBPODRecd, JBConformed, " +
            "MIID, MIRefID, MICompanyID, MILoadDate, MILoadID, MIMessageDate, MIMessageTime, MIStatus, MIStatusCode, MIStatusExtra, MIPOD, MIPODRef, MIPODRef2, MIPODBy, " +
            "MIPODDate, MIConformed, MIConformance, MIConfReason, MIConfCustRef, MINotes1, MINotes2, MINotes3, MISignatureData, MIVehicle, MIJobID, MIAType, MIActualDateTime, " +
            "MIConfOurRef, MICustomerInformed, MIDateInformed, MITimeInformed, MICustomerName, MIInformedBy, " +
            "COID, COCode,  COMP3ACC, COMPName, TBID, TBCode, TBMP3Acc, ETETA, ETDeliveryTime, ETDistance, " +
            "JBRejectionReason, JBDistance, JBEstDistance, JBEstQuantity, JBOriginalJobNumber, JBJobNo)" +
            " VALUES";

        #region Properties

        /// <summary>
        /// Holds the JBID value. Fetch and CancelLocalJob look a row up by this, not by the numeric
        /// Id.
        /// </summary>
        public string JobGuid
        {
            get { return jobGuid; }
            set
            {
                // The base OnPropertyChanging decides whether the assignment goes ahead. Only then
                // is the field replaced, validation run and the change raised. The property name
                // strings are plain literals, so renaming a property without updating them breaks
                // validation and binding for it. The same pattern repeats in every stored property
                // below.
                if (OnPropertyChanging(jobGuid, value))
                {
                    jobGuid = value;
                    OnValidateProperty("JobGuid");
                    OnPropertyChanged("JobGuid");
                }
            }
        }

        /// <summary>
        /// Saved as JBRefID (VarChar 50) and read from index 2.
        /// </summary>
        public string RefGuid
        {
            get { return refGuid; }
            set
            {
                if (OnPropertyChanging(refGuid, value))
                {
                    refGuid = value;
                    OnValidateProperty("RefGuid");
                    OnPropertyChanged("RefGuid");
                }
            }
        }

        /// <summary>
        /// Saved as JBTraceId and read from index 3.
        /// </summary>
        public int TraceId
        {
            get { return traceId; }
            set
            {
                if (OnPropertyChanging(traceId, value))
                {
                    traceId = value;
                    OnValidateProperty("TraceId");
                    OnPropertyChanged("TraceId");
                }
            }
        }

        /// <summary>
        /// Kept only in memory. No column holds it, so its value is lost when the job is saved and
        /// fetched again.
        /// </summary>
        public string CompanyCode
        {
            get { return companyCode; }
            set
            {
                if (OnPropertyChanging(companyCode, value))
                {
                    companyCode = value;
                    OnValidateProperty("CompanyCode");
                    OnPropertyChanged("CompanyCode");
                }
            }
        }

        /// <summary>
        /// Backed by the field comapnyName. Like CompanyCode, it has no column and does not survive
        /// a save and reload. The stored company name is CompanyDetail.Name.
        /// </summary>
        public string CompanyName
        {
            get { return comapnyName; }
            set
            {
                if (OnPropertyChanging(comapnyName, value))
                {
                    comapnyName = value;
                    OnValidateProperty("CompanyName");
                    OnPropertyChanged("CompanyName");
                }
            }
        }

        /// <summary>
        /// Memory-only, like CompanyCode. The stored account reference is
        /// CompanyDetail.Manpack3Account, saved as COMP3ACC with a width of 6.
        /// </summary>
        public string CompanyManpack3Reference
        {
            get { return companyManpack3Reference; }
            set
            {
                if (OnPropertyChanging(companyManpack3Reference, value))
                {
                    companyManpack3Reference = value;
                    OnValidateProperty("CompanyManpack3Reference");
                    OnPropertyChanged("CompanyManpack3Reference");
                }
            }
        }

        /// <summary>
        /// Plain auto-property with no change notice or validation, unlike the stored fields. It is
        /// not saved to or loaded from the table.
        /// </summary>
        public int StageNumber { get; set; }

        /// <summary>
        /// Memory-only. Nothing in LoadFromReader or Save refers to companyManpack3Name.
        /// </summary>
        public string CompanyManpack3Name
        {
            get { return companyManpack3Name; }
            set
            {
                if (OnPropertyChanging(companyManpack3Name, value))
                {
                    companyManpack3Name = value;
                    OnValidateProperty("CompanyManpack3Name");
                    OnPropertyChanged("CompanyManpack3Name");
                }
            }
        }

        /// <summary>
        /// Read from index 5 (JBUserID). Index 4, JBJobStatus, is skipped on load.
        /// </summary>
        public string UserId
        {
            get { return userId; }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }

        /// <summary>
        /// Saved as JBSubDate and read from index 7. An unset value is default(DateTime), and Save
        /// writes that as it stands.
        /// </summary>
        public DateTime SubDate
        {
            get { return subDate; }
            set
            {
                if (OnPropertyChanging(subDate, value))
                {
                    subDate = value;
                    OnValidateProperty("SubDate");
                    OnPropertyChanged("SubDate");
                }
            }
        }

        /// <summary>
        /// The date half of the collection time (JBCollectDate, index 14). CollectionDateTime
        /// caches its join with CollectionTime on first read, so changes made after that read do
        /// not appear there.
        /// </summary>
        public DateTime CollectionDate
        {
            get { return collectionDate; }
            set
            {
                if (OnPropertyChanging(collectionDate, value))
                {
                    collectionDate = value;
                    OnValidateProperty("CollectionDate");
                    OnPropertyChanged("CollectionDate");
                }
            }
        }

        /// <summary>
        /// The time half (JBCollectTime, index 15). It is stored as a full DateTime, and
        /// DateTimeFromManpack3Format combines it with CollectionDate.
        /// </summary>
        public DateTime CollectionTime
        {
            get { return collectionTime; }
            set
            {
                if (OnPropertyChanging(collectionTime, value))
                {
                    collectionTime = value;
                    OnValidateProperty("CollectionTime");
                    OnPropertyChanged("CollectionTime");
                }
            }
        }

        /// <summary>
        /// The delivery date half (JBDeliveryDate, index 16). It feeds the cached DeliveryDateTime.
        /// </summary>
        public DateTime DeliveryDate
        {
            get { return deliveryDate; }
            set
            {
                if (OnPropertyChanging(deliveryDate, value))
                {
                    deliveryDate = value;
                    OnValidateProperty("DeliveryDate");
                    OnPropertyChanged("DeliveryDate");
                }
            }
        }

        /// <summary>
        /// The delivery time half (JBDeliveryTime, index 17). It is subject to the same first-read
        /// caching in DeliveryDateTime.
        /// </summary>
        public DateTime DeliveryTime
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

        /// <summary>
        /// Saved as VarChar(10) in JBLoadSequence and read from index 8. It starts as "".
        /// </summary>
        public string LoadSequence
        {
            get { return loadSequence; }
            set
            {
                if (OnPropertyChanging(loadSequence, value))
                {
                    loadSequence = value;
                    OnValidateProperty("LoadSequence");
                    OnPropertyChanged("LoadSequence");
                }
            }
        }

        /// <summary>
        /// Saved as VarChar(10) in JBLoadRef and read from index 9. It starts as "".
        /// </summary>
        public string LoadReference
        {
            get { return loadReference; }
            set
            {
                if (OnPropertyChanging(loadReference, value))
                {
                    loadReference = value;
                    OnValidateProperty("LoadReference");
                    OnPropertyChanged("LoadReference");
                }
            }
        }

        /// <summary>
        /// Job-level load date (JBLoadDate, index 10). LatestStatus.LoadDate is a separate value
        /// stored in MILoadDate. The index on JBCompanyID and JBLoadDate supports queries on this
        /// column.
        /// </summary>
        public DateTime LoadDate
        {
            get { return loadDate; }
            set
            {
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }

        /// <summary>
        /// Saved as JBLoadID (VarChar 50) and read from index 11. LatestStatus.LoadId is stored
        /// separately in MILoadID.
        /// </summary>
        public string LoadId
        {
            get { return loadId; }
            set
            {
                if (OnPropertyChanging(loadId, value))
                {
                    loadId = value;
                    OnValidateProperty("LoadId");
                    OnPropertyChanged("LoadId");
                }
            }
        }

        /// <summary>
        /// Read from index 12 and saved as NVarChar(50). It starts as "".
        /// </summary>
        public string RoutingCode
        {
            get { return routingCode; }
            set
            {
                if (OnPropertyChanging(routingCode, value))
                {
                    routingCode = value;
                    OnValidateProperty("RoutingCode");
                    OnPropertyChanged("RoutingCode");
                }
            }
        }

        /// <summary>
        /// Read from index 13 (JBCustRef). It starts as "" so string checks never see null on a new
        /// job.
        /// </summary>
        public string CustomerReference
        {
            get { return customerReference; }
            set
            {
                if (OnPropertyChanging(customerReference, value))
                {
                    customerReference = value;
                    OnValidateProperty("CustomerReference");
                    OnPropertyChanged("CustomerReference");
                }
            }
        }

        /// <summary>
        /// Reference1 to Reference3 map to JBRef1 to JBRef3 at indexes 18 to 20, each NVarChar(50).
        /// </summary>
        public string Reference1
        {
            get { return ref1; }
            set
            {
                if (OnPropertyChanging(ref1, value))
                {
                    ref1 = value;
                    OnValidateProperty("Reference1");
                    OnPropertyChanged("Reference1");
                }
            }
        }

        /// <summary>
        /// Read from index 19 (JBRef2).
        /// </summary>
        public string Reference2
        {
            get { return ref2; }
            set
            {
                if (OnPropertyChanging(ref2, value))
                {
                    ref2 = value;
                    OnValidateProperty("Reference2");
                    OnPropertyChanged("Reference2");
                }
            }
        }

        /// <summary>
        /// Read from index 20 (JBRef3).
        /// </summary>
        public string Reference3
        {
            get { return ref3; }
            set
            {
                if (OnPropertyChanging(ref3, value))
                {
                    ref3 = value;
                    OnValidateProperty("Reference3");
                    OnPropertyChanged("Reference3");
                }
            }
        }

        /// <summary>
        /// Replacing the collection with one holding fewer than ten entries makes Save fail,
        /// because Save reads Goods[0] to Goods[9] directly.
        /// </summary>
        public JobGoodsCollection Goods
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
        /// The collection address. LoadFromReader builds a new Address from indexes 31 to 37.
        /// GetCollectionDiaryLine picks one of its lines by ConfigurationIntegers[2].
        /// </summary>
        public Address FromAddress
        {
            get { return fromAddress; }
            set
            {
                if (OnPropertyChanging(fromAddress, value))
                {
                    fromAddress = value;
                    OnValidateProperty("FromAddress");
                    OnPropertyChanged("FromAddress");
                }
            }
        }

        /// <summary>
        /// The delivery address, read from indexes 38 to 44 and used by GetDeliveryDiaryLine.
        /// Setting null makes Save and that method throw.
        /// </summary>
        public Address ToAddress
        {
            get { return toAddress; }
            set
            {
                if (OnPropertyChanging(toAddress, value))
                {
                    toAddress = value;
                    OnValidateProperty("ToAddress");
                    OnPropertyChanged("ToAddress");
                }
            }
        }

        /// <summary>
        /// Job vehicle (JBVehicleReg, index 45). It is separate from ManifestVehicleReg and from
        /// LatestStatus.Vehicle (MIVehicle).
        /// </summary>
        public string VehicleRegistration
        {
            get { return vehicleRegistration; }
            set
            {
                if (OnPropertyChanging(vehicleRegistration, value))
                {
                    vehicleRegistration = value;
                    OnValidateProperty("VehicleRegistration");
                    OnPropertyChanged("VehicleRegistration");
                }
            }
        }

        /// <summary>
        /// Read from index 46. Unlike VehicleRegistration, the constructor does not set it, so it
        /// is null on a new job.
        /// </summary>
        public string TrailerRegistration
        {
            get { return trailerRegistration; }
            set
            {
                if (OnPropertyChanging(trailerRegistration, value))
                {
                    trailerRegistration = value;
                    OnValidateProperty("TrailerRegistration");
                    OnPropertyChanged("TrailerRegistration");
                }
            }
        }

        /// <summary>
        /// Saved as a FLOAT in JBWeight. It holds an actual value, while EstWeight holds the
        /// estimate.
        /// </summary>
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

        /// <summary>
        /// Read from index 58 (JBEstWeight).
        /// </summary>
        public double EstWeight
        {
            get { return estWeight; }
            set
            {
                if (OnPropertyChanging(estWeight, value))
                {
                    estWeight = value;
                    OnValidateProperty("EstWeight");
                    OnPropertyChanged("EstWeight");
                }
            }
        }

        /// <summary>
        /// Read from index 59 and saved as NVarChar(10). The constructor leaves it null.
        /// </summary>
        public string Measure
        {
            get { return measure; }
            set
            {
                if (OnPropertyChanging(measure, value))
                {
                    measure = value;
                    OnValidateProperty("Measure");
                    OnPropertyChanged("Measure");
                }
            }
        }

        /// <summary>
        /// Read from index 60 (JBVolume). Index 59 between EstWeight and Volume is Measure.
        /// </summary>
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

        /// <summary>
        /// Read from index 61 (JBEstVolume).
        /// </summary>
        public double EstVolume
        {
            get { return estVolume; }
            set
            {
                if (OnPropertyChanging(estVolume, value))
                {
                    estVolume = value;
                    OnValidateProperty("EstVolume");
                    OnPropertyChanged("EstVolume");
                }
            }
        }

        /// <summary>
        /// Read from index 62 (JBJobVal) and saved as FLOAT.
        /// </summary>
        public double JobVal
        {
            get { return jobVal; }
            set
            {
                if (OnPropertyChanging(jobVal, value))
                {
                    jobVal = value;
                    OnValidateProperty("JobVal");
                    OnPropertyChanged("JobVal");
                }
            }
        }

        /// <summary>
        /// Saved as NVarChar(500) and read from index 63. It starts as "".
        /// </summary>
        public string Notes
        {
            get { return notes; }
            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                    OnValidateProperty("Notes");
                    OnPropertyChanged("Notes");
                }
            }
        }

        /// <summary>
        /// Saved as NVarChar(500) and read from index 64.
        /// </summary>
        public string Instructions
        {
            get { return instructions; }
            set
            {
                if (OnPropertyChanging(instructions, value))
                {
                    instructions = value;
                    OnValidateProperty("Instructions");
                    OnPropertyChanged("Instructions");
                }
            }
        }

        /// <summary>
        /// Read from index 65 (JBExchangeID). Index 66, JBStatus, comes right after and is not
        /// loaded.
        /// </summary>
        public int ExchangeId
        {
            get { return exchangeId; }
            set
            {
                if (OnPropertyChanging(exchangeId, value))
                {
                    exchangeId = value;
                    OnValidateProperty("ExchangeId");
                    OnPropertyChanged("ExchangeId");
                }
            }
        }

        /// <summary>
        /// Read from index 67, the first read after the skipped JBStatus column. It starts as "".
        /// </summary>
        public string TakenByUser
        {
            get { return takenByUser; }
            set
            {
                if (OnPropertyChanging(takenByUser, value))
                {
                    takenByUser = value;
                    OnValidateProperty("TakenByUser");
                    OnPropertyChanged("TakenByUser");
                }
            }
        }

        /// <summary>
        /// Numeric taken-by value read from index 68. TakeByDetail.Id (TBID, index 169) is stored
        /// separately.
        /// </summary>
        public int TakenBy
        {
            get { return takenBy; }
            set
            {
                if (OnPropertyChanging(takenBy, value))
                {
                    takenBy = value;
                    OnValidateProperty("TakenBy");
                    OnPropertyChanged("TakenBy");
                }
            }
        }

        /// <summary>
        /// Memory-only. The stored taken-by code is TakeByDetail.Code (TBCode).
        /// </summary>
        public string TakenByCompanyCode
        {
            get { return takenByCompanyCode; }
            set
            {
                if (OnPropertyChanging(takenByCompanyCode, value))
                {
                    takenByCompanyCode = value;
                    OnValidateProperty("TakenByCompanyCode");
                    OnPropertyChanged("TakenByCompanyCode");
                }
            }
        }

        /// <summary>
        /// Memory-only. The stored account is TakeByDetail.Manpack3Account (TBMP3Acc, width 6).
        /// </summary>
        public string TakenByManpack3Reference
        {
            get { return takenByManpack3Reference; }
            set
            {
                if (OnPropertyChanging(takenByManpack3Reference, value))
                {
                    takenByManpack3Reference = value;
                    OnValidateProperty("TakenByManpack3Reference");
                    OnPropertyChanged("TakenByManpack3Reference");
                }
            }
        }

        /// <summary>
        /// Saved into a VarChar(5) column (JBToCheck) and read from index 69.
        /// </summary>
        public string ToCheck
        {
            get { return toCheck; }
            set
            {
                if (OnPropertyChanging(toCheck, value))
                {
                    toCheck = value;
                    OnValidateProperty("ToCheck");
                    OnPropertyChanged("ToCheck");
                }
            }
        }

        /// <summary>
        /// Read from index 70 and saved as NVarChar(10).
        /// </summary>
        public string WorkType
        {
            get { return workType; }
            set
            {
                if (OnPropertyChanging(workType, value))
                {
                    workType = value;
                    OnValidateProperty("WorkType");
                    OnPropertyChanged("WorkType");
                }
            }
        }
        /// <summary>
        /// Read from index 71. Its column is only three characters wide (NVarChar(3)).
        /// </summary>
        public string JobType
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
        /// Maps to JBDelType at index 72, which is six characters wide.
        /// </summary>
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

        /// <summary>
        /// Maps to JBDepot at index 73, four characters wide.
        /// </summary>
        public string Depot
        {
            get { return depot; }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                    OnValidateProperty("Depot");
                    OnPropertyChanged("Depot");
                }
            }
        }

        /// <summary>
        /// Maps to JBOrigDepot at index 74, also four characters wide. The constructor leaves it
        /// null, while Depot starts as "".
        /// </summary>
        public string OriginalDepot
        {
            get { return originalDepot; }
            set
            {
                if (OnPropertyChanging(originalDepot, value))
                {
                    originalDepot = value;
                    OnValidateProperty("OriginalDepot");
                    OnPropertyChanged("OriginalDepot");
                }
            }
        }

        /// <summary>
        /// Read from index 75 (JBBatch, NVarChar(50)).
        /// </summary>
        public string Batch
        {
            get { return batch; }
            set
            {
                if (OnPropertyChanging(batch, value))
                {
                    batch = value;
                    OnValidateProperty("Batch");
                    OnPropertyChanged("Batch");
                }
            }
        }

        /// <summary>
        /// Raises TitleColor and SubtitleColor on every assignment, even when the value did not
        /// change. Bound views then re-read the colours that depend on the cancelled state.
        /// </summary>
        public bool IsCancelled
        {
            get { return isCancelled; }
            set
            {
                if (OnPropertyChanging(isCancelled, value))
                {
                    isCancelled = value;
                    OnValidateProperty("IsCancelled");
                    OnPropertyChanged("IsCancelled");
                }
                // Outside the change check on purpose. Setting the same value still refreshes the
                // dependent colours.
                OnPropertyChanged("TitleColor");
                OnPropertyChanged("SubtitleColor");
            }
        }

        /// <summary>
        /// Read from index 77. It is saved as VarChar(500), not NVarChar like most text columns.
        /// </summary>
        public string CancellationReason
        {
            get { return cancellationReason; }
            set
            {
                if (OnPropertyChanging(cancellationReason, value))
                {
                    cancellationReason = value;
                    OnValidateProperty("CancellationReason");
                    OnPropertyChanged("CancellationReason");
                }
            }
        }

        /// <summary>
        /// Read from index 78 into a three-character column (JBConfirmed).
        /// </summary>
        public string Confirmed
        {
            get { return confirmed; }
            set
            {
                if (OnPropertyChanging(confirmed, value))
                {
                    confirmed = value;
                    OnValidateProperty("Confirmed");
                    OnPropertyChanged("Confirmed");
                }
            }
        }

        /// <summary>
        /// Read from index 79 and saved as VarChar(10).
        /// </summary>
        public string JobAction
        {
            get { return jobAction; }
            set
            {
                if (OnPropertyChanging(jobAction, value))
                {
                    jobAction = value;
                    OnValidateProperty("JobAction");
                    OnPropertyChanged("JobAction");
                }
            }
        }

        /// <summary>
        /// Read from index 80 (JBAmendedBy). AmendedByUser and AmendedDateTime follow at 81 and 82.
        /// </summary>
        public int AmendedBy
        {
            get { return amendedBy; }
            set
            {
                if (OnPropertyChanging(amendedBy, value))
                {
                    amendedBy = value;
                    OnValidateProperty("AmendedBy");
                    OnPropertyChanged("AmendedBy");
                }
            }
        }


        /// <summary>
        /// Read from index 81 and saved as NVarChar(50). It starts as "".
        /// </summary>
        public string AmendedByUser
        {
            get { return amendedByUser; }
            set
            {
                if (OnPropertyChanging(amendedByUser, value))
                {
                    amendedByUser = value;
                    OnValidateProperty("AmendedByUser");
                    OnPropertyChanged("AmendedByUser");
                }
            }
        }

        /// <summary>
        /// Read from index 82, the last column before the configuration blocks that start at 83.
        /// </summary>
        public DateTime AmendedDateTime
        {
            get { return amendedDateTime; }
            set
            {
                if (OnPropertyChanging(amendedDateTime, value))
                {
                    amendedDateTime = value;
                    OnValidateProperty("AmendedDateTime");
                    OnPropertyChanged("AmendedDateTime");
                }
            }
        }

        /// <summary>
        /// Read from index 127, right after the last configuration double.
        /// </summary>
        public string BarCode
        {
            get { return barCode; }
            set
            {
                if (OnPropertyChanging(barCode, value))
                {
                    barCode = value;
                    OnValidateProperty("BarCode");
                    OnPropertyChanged("BarCode");
                }
            }
        }

        /// <summary>
        /// Saved into a single-character CHAR column (JBInvStatus). It is null until loaded.
        /// </summary>
        public string InvStatus
        {
            get { return invStatus; }
            set
            {
                if (OnPropertyChanging(invStatus, value))
                {
                    invStatus = value;
                    OnValidateProperty("InvStatus");
                    OnPropertyChanged("InvStatus");
                }
            }
        }

        /// <summary>
        /// Read from index 129. It is saved as VarChar(100), the widest text column after the
        /// 500-character ones and MISignatureData.
        /// </summary>
        public string EmailAddress
        {
            get { return emailAddress; }
            set
            {
                if (OnPropertyChanging(emailAddress, value))
                {
                    emailAddress = value;
                    OnValidateProperty("EmailAddress");
                    OnPropertyChanged("EmailAddress");
                }
            }
        }

        /// <summary>
        /// Single-character JBPODRecd at index 130. The full proof-of-delivery details live in
        /// LatestStatus.PodDetail.
        /// </summary>
        public string PODReceived
        {
            get { return podReceived; }
            set
            {
                if (OnPropertyChanging(podReceived, value))
                {
                    podReceived = value;
                    OnValidateProperty("PODReceived");
                    OnPropertyChanged("PODReceived");
                }
            }
        }

        /// <summary>
        /// Job-level JBConformed (index 131). The status-level flag is written through
        /// PodDetail.GetConformanceFlag into MIConformed.
        /// </summary>
        public string Conformed
        {
            get { return conformed; }
            set
            {
                if (OnPropertyChanging(conformed, value))
                {
                    conformed = value;
                    OnValidateProperty("Conformed");
                    OnPropertyChanged("Conformed");
                }
            }
        }

        /// <summary>
        /// Not loaded or saved. Do not confuse it with the numeric Id from JBJobID or with
        /// LatestStatus.JobId.
        /// </summary>
        public string JobID
        {
            get { return jobID; }
            set
            {
                if (OnPropertyChanging(jobID, value))
                {
                    jobID = value;
                    OnValidateProperty("JobID");
                    OnPropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Read from index 175 and saved as NVarChar(500). It starts as "".
        /// </summary>
        public string RejectionReason
        {
            get { return rejectionReason; }
            set
            {
                if (OnPropertyChanging(rejectionReason, value))
                {
                    rejectionReason = value;
                    OnValidateProperty("RejectionReason");
                    OnPropertyChanged("RejectionReason");
                }
            }
        }

        /// <summary>
        /// Read from index 180, the last column. It feeds JobAndStageSummary, and the constructor
        /// leaves it null.
        /// </summary>
        public string JobNumber
        {
            get { return jobNumber; }
            set
            {
                if (OnPropertyChanging(jobNumber, value))
                {
                    jobNumber = value;
                    OnValidateProperty("JobNumber");
                    OnPropertyChanged("JobNumber");
                }
            }
        }

        /// <summary>
        /// Backed by jobQuantities, which holds JBQuantity1 to JBQuantity10 from indexes 47 to 56.
        /// Save reads exactly ten entries by index.
        /// </summary>
        public JobQuantityCollection JobQuantity
        {
            get { return jobQuantities; }
            set
            {
                if (OnPropertyChanging(jobQuantities, value))
                {
                    jobQuantities = value;
                    OnValidateProperty("JobQuantity");
                    OnPropertyChanged("JobQuantity");
                }
            }
        }

        /// <summary>
        /// Twenty entries from indexes 83 to 102. Save reads ConfigurationStrings[0] to [19], so
        /// any replacement collection must hold at least twenty.
        /// </summary>
        public JobConfigurationStringCollection ConfigurationStrings
        {
            get { return configurationStrings; }
            set
            {
                if (OnPropertyChanging(configurationStrings, value))
                {
                    configurationStrings = value;
                    OnValidateProperty("ConfigurationStrings");
                    OnPropertyChanged("ConfigurationStrings");
                }
            }
        }

        /// <summary>
        /// Ten entries from indexes 103 to 112. Entries [2] and [3] choose the diary address lines,
        /// so replacing the collection also changes GetCollectionDiaryLine and
        /// GetDeliveryDiaryLine.
        /// </summary>
        public JobConfigurationIntegerCollection ConfigurationIntegers
        {
            get { return configurationIntegers; }
            set
            {
                if (OnPropertyChanging(configurationIntegers, value))
                {
                    configurationIntegers = value;
                    OnValidateProperty("ConfigurationIntegers");
                    OnPropertyChanged("ConfigurationIntegers");
                }
            }
        }

        /// <summary>
        /// Four entries from indexes 113 to 116. Save reads [0] to [3].
        /// </summary>
        public JobConfigurationDateCollection ConfigurationDates
        {
            get { return configurationDates; }
            set
            {
                if (OnPropertyChanging(configurationDates, value))
                {
                    configurationDates = value;
                    OnValidateProperty("ConfigurationDates");
                    OnPropertyChanged("ConfigurationDates");
                }
            }
        }

        /// <summary>
        /// Ten entries from indexes 117 to 126. Save reads [0] to [9].
        /// </summary>
        public JobConfigurationDoubleCollection ConfigurationDoubles
        {
            get { return configurationDoubles; }
            set
            {
                if (OnPropertyChanging(configurationDoubles, value))
                {
                    configurationDoubles = value;
                    OnValidateProperty("ConfigurationDoubles");
                    OnPropertyChanged("ConfigurationDoubles");
                }
            }
        }

        /// <summary>
        /// The latest status message. JobStatusLetter reads its Status text, and Save writes all of
        /// its MI columns from it.
        /// </summary>
        public JobLatestStatus LatestStatus
        {
            get { return latestStatus; }
            set
            {
                if (OnPropertyChanging(latestStatus, value))
                {
                    latestStatus = value;
                    OnValidateProperty("LatestStatus");
                    OnPropertyChanged("LatestStatus");
                }
            }
        }

        /// <summary>
        /// Not written by Save. It is only read in LoadFromReader when the result set has a column
        /// of that exact name.
        /// </summary>
        public string ManifestVehicleReg
        {
            get { return manifestVehicleReg; }
            set
            {
                if (OnPropertyChanging(manifestVehicleReg, value))
                {
                    manifestVehicleReg = value;
                    OnValidateProperty("ManifestVehicleReg");
                    OnPropertyChanged("ManifestVehicleReg");
                }
            }
        }

        /// <summary>
        /// Unlike the other properties, CheckState skips OnPropertyChanging and validation. It
        /// always stores the value and always raises the change notice, even when the value is the
        /// same. It starts as false, not null.
        /// </summary>
        public bool? CheckState
        {
            get { return checkState; }
            set
            {
                checkState = value;
                OnPropertyChanged("CheckState");
            }
        }

        /// <summary>
        /// LoadFromReader writes into this instance's members rather than replacing it. A null set
        /// here makes the next load or save throw.
        /// </summary>
        public JobCompanyDetail CompanyDetail
        {
            get { return companyDetail; }
            set
            {
                if (OnPropertyChanging(companyDetail, value))
                {
                    companyDetail = value;
                    OnValidateProperty("CompanyDetail");
                    OnPropertyChanged("CompanyDetail");
                }
            }
        }

        /// <summary>
        /// Stored as TBID, TBCode and TBMP3Acc. LoadFromReader always sets its Name to "" because
        /// no column holds it.
        /// </summary>
        public JobCompanyDetail TakeByDetail
        {
            get { return takeByDetail; }
            set
            {
                if (OnPropertyChanging(takeByDetail, value))
                {
                    takeByDetail = value;
                    OnValidateProperty("TakeByDetail");
                    OnPropertyChanged("TakeByDetail");
                }
            }
        }

        /// <summary>
        /// ETA is created in the constructor and filled by LoadFromReader. The arrival and delivery
        /// times may be null, and Save writes them as they are.
        /// </summary>
        public JobEta ETA
        {
            get { return eta; }
            set
            {
                if (OnPropertyChanging(eta, value))
                {
                    eta = value;
                    OnValidateProperty("ETA");
                    OnPropertyChanged("ETA");
                }
            }
        }

        /// <summary>
        /// Read from index 178 (JBEstQuantity) and saved as FLOAT.
        /// </summary>
        public double EstQuantity
        {
            get { return estQuantity; }
            set
            {
                if (OnPropertyChanging(estQuantity, value))
                {
                    estQuantity = value;
                    OnValidateProperty("EstQuantity");
                    OnPropertyChanged("EstQuantity");
                }
            }
        }

        /// <summary>
        /// Job distance from index 176. ETA.Distance at index 174 (ETDistance) is a separate value.
        /// </summary>
        public double Distance
        {
            get { return distance; }
            set
            {
                if (OnPropertyChanging(distance, value))
                {
                    distance = value;
                    OnValidateProperty("Distance");
                    OnPropertyChanged("Distance");
                }
            }
        }

        /// <summary>
        /// Read from index 177 (JBEstDistance).
        /// </summary>
        public double EstDistance
        {
            get { return estDistance; }
            set
            {
                if (OnPropertyChanging(estDistance, value))
                {
                    estDistance = value;
                    OnValidateProperty("EstDistance");
                    OnPropertyChanged("EstDistance");
                }
            }
        }

        /// <summary>
        /// Read from index 179 as an int, unlike JobNumber, which is a string.
        /// </summary>
        public int OriginalJobNumber
        {
            get { return originalJobNumber; }
            set
            {
                if (OnPropertyChanging(originalJobNumber, value))
                {
                    originalJobNumber = value;
                    OnValidateProperty("OriginalJobNumber");
                    OnPropertyChanged("OriginalJobNumber");
                }
            }
        }

        /// <summary>
        /// Has no column, so a save and reload resets it to 0.
        /// </summary>
        public int HazardousGoodsCount
        {
            get { return hazardousGoodsCount; }
            set
            {
                if (OnPropertyChanging(hazardousGoodsCount, value))
                {
                    hazardousGoodsCount = value;
                    OnValidateProperty("HazardousGoodsCount");
                    OnPropertyChanged("HazardousGoodsCount");
                }
            }
        }

        /// <summary>
        /// Text fields start as "" rather than null. Bindings and string checks then see an empty
        /// value for a job that has not been loaded. Collections and detail objects are created
        /// here because LoadFromReader appends to and assigns into them, rather than creating them.
        /// </summary>
        public Job()
        {
            // Not every field is initialised. For example, measure, originalDepot, invStatus,
            // emailAddress-related POD fields and latestStatus stay null until LoadFromReader
            // runs. Save reads latestStatus members, so it needs a loaded or fully built job.
            this.amendedByUser = "";
            // Text fields that the list below leaves out, such as measure and trailerRegistration,
            // stay null. Code that reads them before a load must allow for that.
            this.barCode = "";
            this.batch = "";
            this.cancellationReason = "";
            // Each collection starts empty. Save reads them by fixed index, so a job built here
            // and saved without being filled throws on the first missing entry.
            this.configurationIntegers = new JobConfigurationIntegerCollection();
            this.configurationStrings = new JobConfigurationStringCollection();
            this.configurationDates = new JobConfigurationDateCollection();
            this.configurationDoubles = new JobConfigurationDoubleCollection();
            this.jobQuantities = new JobQuantityCollection();
            this.confirmed = "";
            this.customerReference = "";
            this.deliveryType = "";
            this.depot = "";
            this.emailAddress = "";
            // goods is created here because LoadFromReader calls Add on it rather than assigning a
            // new collection.
            this.goods = new JobGoodsCollection();
            this.instructions = "";
            this.jobAction = "";
            this.jobType = "";
            this.loadId = "";
            this.loadReference = "";
            this.loadSequence = "";
            this.notes = "";
            this.ref1 = "";
            this.ref2 = "";
            this.ref3 = "";
            this.rejectionReason = "";
            this.routingCode = "";
            this.takenByUser = "";
            this.takenByCompanyCode = "";
            this.takenByManpack3Reference = "";
            this.toCheck = "";
            this.vehicleRegistration = "";
            this.workType = "";
            this.manifestVehicleReg = "";

            // Created here so LoadFromReader can write into Id, Code and the other members
            // directly. latestStatus is not created here and stays null.
            this.companyDetail = new JobCompanyDetail();
            this.takeByDetail = new JobCompanyDetail();
            // eta starts with whatever defaults JobEta gives it. LoadFromReader then overwrites
            // its three members.
            this.eta = new JobEta();
        }

        #endregion


        /// <summary>
        /// Looks up a job by its GUID (JBID), not by the numeric JBJobID. The JBID index from
        /// CreateTableIndexesCommand serves this query.
        /// </summary>
        public static Job Fetch(string jobGuid)
        {
            // The command is disposed when the using block ends, after the base Fetch<Job> has run
            // it.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // SELECT * keeps the column order of CreateTableCommand, which LoadFromReader
                // depends on. Listing columns here in another order would misplace every value.
                cmd.CommandText = "SELECT * FROM GlobalJobStatusView WHERE JBID = @JBID";

                // The width of 50 matches JBID VARCHAR(50) in the table.
                DatabaseCommand.Add(cmd.Parameters, "@JBID", SqlDbType.VarChar, 50).Value = jobGuid;

                // Runs without a caller transaction, so rows written in an uncommitted transaction
                // elsewhere may not be visible.
                return Fetch<Job>(cmd);
            }
        }

        /// <summary>
        /// Same lookup as Fetch(string), but run inside the caller's transaction. This lets it see
        /// rows written earlier in that transaction before it is committed.
        /// </summary>
        public static Job Fetch(string jobGuid, IDbTransaction transaction)
        {
            // Same query and parameter as the overload above. Only the transaction passed to
            // Fetch<Job> differs.
            using (IDbCommand cmd = DatabaseCommand.Create())
            {
                // Keep this text in step with the other Fetch. Both rely on SELECT * column order.
                cmd.CommandText = "SELECT * FROM GlobalJobStatusView WHERE JBID = @JBID";

                DatabaseCommand.Add(cmd.Parameters, "@JBID", SqlDbType.VarChar, 50).Value = jobGuid;

                // The caller keeps ownership of the transaction. This method neither commits nor
                // rolls it back.
                return Fetch<Job>(cmd, transaction);
            }
        }

        /// <summary>
        /// Reads only column 0. Use it only with a query whose first column is the job GUID.
        /// Against SELECT * from this table, column 0 is JBJobID.
        /// </summary>
        public override void ShortLoadFromReader(IDataReader reader)
        {
            // Writes the field directly, so no change notice or validation runs.
            this.jobGuid = DataField.GetValue<string>(reader[0]);
        }

        /// <summary>
        /// Reads columns by position, not by name. Each index must match the column's place in
        /// CreateTableCommand and in InsertSql. For example, 0 is JBJobID, 21 to 30 are JBGoods1 to
        /// 10, 83 to 102 are JBConfigStr1 to 20, and 180 is JBJobNo. If you add, remove or reorder
        /// a column in the table script, every index after it shifts. The three lists must change
        /// together or values land in the wrong fields.
        /// </summary>
        public override void LoadFromReader(IDataReader reader)
        {
            // Id comes from JBJobID and becomes the primary key value. Save deletes and re-inserts
            // by this value, so changing Id makes Save replace a different row.
            this.Id = DataField.GetValue<long>(reader[0]);
            // Fields are assigned directly, not through their properties. Loading raises no change
            // notices and runs no validation, and bound views are not told about the new values.
            this.jobGuid = DataField.GetValue<string>(reader[1]);
            this.refGuid = DataField.GetValue<string>(reader[2]);
            this.traceId = DataField.GetValue<int>(reader[3]);
            // Index 4 (JBJobStatus) is skipped. Save always writes "" to it.
            this.userId = DataField.GetValue<string>(reader[5]);
            // CompanyId is a base-class member, read from JBCompanyID at index 6.
            this.CompanyId = DataField.GetValue<int>(reader[6]);

            // Date columns are read as non-nullable DateTime here. What a database null turns into
            // is decided by DataField.GetValue.
            this.subDate = DataField.GetValue<DateTime>(reader[7]);
            this.loadSequence = DataField.GetValue<string>(reader[8]);
            this.loadReference = DataField.GetValue<string>(reader[9]);
            this.loadDate = DataField.GetValue<DateTime>(reader[10]);
            this.loadId = DataField.GetValue<string>(reader[11]);
            this.routingCode = DataField.GetValue<string>(reader[12]);
            this.customerReference = DataField.GetValue<string>(reader[13]);

            // Collection and delivery dates and times are read as four separate values. The
            // combined properties join them later, on first read.
            this.collectionDate = DataField.GetValue<DateTime>(reader[14]);
            this.collectionTime = DataField.GetValue<DateTime>(reader[15]);
            this.deliveryDate = DataField.GetValue<DateTime>(reader[16]);
            this.deliveryTime = DataField.GetValue<DateTime>(reader[17]);
            this.ref1 = DataField.GetValue<string>(reader[18]);
            this.ref2 = DataField.GetValue<string>(reader[19]);
            this.ref3 = DataField.GetValue<string>(reader[20]);


            // Goods, quantities and the configuration collections are appended to, not replaced.
            // Calling LoadFromReader twice on the same instance leaves twenty goods entries. Save
            // reads only the first ten by index. Load each Job once.
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[21]) });
            // Each goods entry is a new JobGoods, appended in column order. Goods[1] is JBGoods2
            // at index 22.
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[22]) });
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[23]) });
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[24]) });
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[25]) });
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[26]) });
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[27]) });
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[28]) });
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[29]) });
            this.goods.Add(new JobGoods() { Value = DataField.GetValue<string>(reader[30]) });


            // The table has no postcode column, so both addresses get an empty postcode rather
            // than null. Save does not write Postcode anywhere.
            this.fromAddress = new Address
            {
                AddressLine1 = DataField.GetValue<string>(reader[31]),
                AddressLine2 = DataField.GetValue<string>(reader[32]),
                AddressLine3 = DataField.GetValue<string>(reader[33]),
                AddressLine4 = DataField.GetValue<string>(reader[34]),
                AddressLine5 = DataField.GetValue<string>(reader[35]),
                AddressLine6 = DataField.GetValue<string>(reader[36]),
                AddressLine7 = DataField.GetValue<string>(reader[37]),
                Postcode = String.Empty
            };
            this.toAddress = new Address
            {
                AddressLine1 = DataField.GetValue<string>(reader[38]),
                AddressLine2 = DataField.GetValue<string>(reader[39]),
                AddressLine3 = DataField.GetValue<string>(reader[40]),
                AddressLine4 = DataField.GetValue<string>(reader[41]),
                AddressLine5 = DataField.GetValue<string>(reader[42]),
                AddressLine6 = DataField.GetValue<string>(reader[43]),
                AddressLine7 = DataField.GetValue<string>(reader[44]),
                Postcode = String.Empty
            };

            // Indexes 45 and 46 directly follow the two seven-line address blocks (31 to 37 and 38
            // to 44).
            this.vehicleRegistration = DataField.GetValue<string>(reader[45]);
            this.trailerRegistration = DataField.GetValue<string>(reader[46]);

            // Ten quantities are appended from indexes 47 to 56. JobQuantity[0] is JBQuantity1.
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[47]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[48]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[49]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[50]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[51]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[52]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[53]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[54]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[55]) });
            this.jobQuantities.Add(new JobQuantity() { Value = DataField.GetValue<double>(reader[56]) });

            // Indexes 57 to 62 are read in table order. Measure at 59 is the only text value among
            // the numbers.
            this.weight = DataField.GetValue<double>(reader[57]);
            this.estWeight = DataField.GetValue<double>(reader[58]);
            this.measure = DataField.GetValue<string>(reader[59]);
            this.volume = DataField.GetValue<double>(reader[60]);
            this.estVolume = DataField.GetValue<double>(reader[61]);

            this.jobVal = DataField.GetValue<double>(reader[62]);
            this.notes = DataField.GetValue<string>(reader[63]);
            this.instructions = DataField.GetValue<string>(reader[64]);
            // ExchangeId at 65 is the last read before the skipped JBStatus column at 66.
            this.exchangeId = DataField.GetValue<int>(reader[65]);

            //'JBStatus',66
            this.takenByUser = DataField.GetValue<string>(reader[67]);
            // JBStatus (column 66) is skipped and the next read is 67. Keep this gap if the column
            // list changes.
            this.takenBy = DataField.GetValue<int>(reader[68]);
            // Indexes 69 to 75 cover ToCheck through Batch, in the same order as the table.
            this.toCheck = DataField.GetValue<string>(reader[69]);
            this.workType = DataField.GetValue<string>(reader[70]);
            this.jobType = DataField.GetValue<string>(reader[71]);
            this.deliveryType = DataField.GetValue<string>(reader[72]);
            this.depot = DataField.GetValue<string>(reader[73]);
            this.originalDepot = DataField.GetValue<string>(reader[74]);
            this.batch = DataField.GetValue<string>(reader[75]);
            // JBCancelled is a BIT column. The value is written straight to the field, so the
            // TitleColor and SubtitleColor notices raised by the IsCancelled setter do not fire
            // during a load.
            this.isCancelled = DataField.GetValue<bool>(reader[76]);

            this.cancellationReason = DataField.GetValue<string>(reader[77]);
            this.confirmed = DataField.GetValue<string>(reader[78]);
            this.jobAction = DataField.GetValue<string>(reader[79]);
            this.amendedBy = DataField.GetValue<int>(reader[80]);
            this.amendedByUser = DataField.GetValue<string>(reader[81]);
            this.amendedDateTime = DataField.GetValue<DateTime>(reader[82]);

            // Twenty configuration strings follow, from index 83 (JBConfigStr1) to 102
            // (JBConfigStr20).
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[83]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[84]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[85]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[86]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[87]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[88]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[89]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[90]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[91]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[92]) });

            // The second ten configuration strings, indexes 93 to 102, become
            // ConfigurationStrings[10] to [19].
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[93]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[94]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[95]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[96]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[97]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[98]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[99]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[100]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[101]) });
            configurationStrings.Add(new JobConfigurationString() { Value = DataField.GetValue<string>(reader[102]) });

            // Ten configuration integers from indexes 103 to 112. ConfigurationIntegers[2] (index
            // 105) and [3] (index 106) drive the diary line methods.
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[103]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[104]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[105]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[106]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[107]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[108]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[109]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[110]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[111]) });
            configurationIntegers.Add(new JobConfigurationInteger() { Value = DataField.GetValue<int>(reader[112]) });

            // Four configuration dates from indexes 113 to 116.
            configurationDates.Add(new JobConfigurationDate() { Value = DataField.GetValue<DateTime>(reader[113]) });
            configurationDates.Add(new JobConfigurationDate() { Value = DataField.GetValue<DateTime>(reader[114]) });
            configurationDates.Add(new JobConfigurationDate() { Value = DataField.GetValue<DateTime>(reader[115]) });
            configurationDates.Add(new JobConfigurationDate() { Value = DataField.GetValue<DateTime>(reader[116]) });

            // Ten configuration doubles from indexes 117 to 126.
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[117]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[118]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[119]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[120]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[121]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[122]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[123]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[124]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[125]) });
            configurationDoubles.Add(new JobConfigurationDouble() { Value = DataField.GetValue<double>(reader[126]) });

            // Indexes 127 to 131 are the last job-level columns before the MI status block starts
            // at 132.
            barCode = DataField.GetValue<string>(reader[127]);
            invStatus = DataField.GetValue<string>(reader[128]);
            emailAddress = DataField.GetValue<string>(reader[129]);
            podReceived = DataField.GetValue<string>(reader[130]);
            conformed = DataField.GetValue<string>(reader[131]);

            // MessageDateTime is stored as two columns, a date (137) and a time (138), and joined
            // here. Save splits it back into DatePart and TimePart. The same split-and-join is
            // used for the informed date and time at 161 and 162.
            latestStatus = new JobLatestStatus()
            {
                GUID = DataField.GetValue<string>(reader[132]),
                ReferenceGUID = DataField.GetValue<string>(reader[133]),
                CompanyId = DataField.GetValue<int>(reader[134]),
                LoadDate = DataField.GetValue<DateTime>(reader[135]),
                LoadId = DataField.GetValue<string>(reader[136]),
                MessageDateTime = Manpack3Functions.DateTimeFromManpack3Format(DataField.GetValue<DateTime?>(reader[137]),
                    DataField.GetValue<DateTime?>(reader[138])),
                Status = DataField.GetValue<string>(reader[139]),
                StatusCode = DataField.GetValue<string>(reader[140]),
                StatusExtra = DataField.GetValue<string>(reader[141]),
                PodDetail = new PodDetail()
                {
                    IsPod = DataField.GetValue<bool>(reader[142]),
                    Reference = DataField.GetValue<string>(reader[143]),
                    SecondReference = DataField.GetValue<string>(reader[144]),
                    By = DataField.GetValue<string>(reader[145]),
                    Date = DataField.GetValue<DateTime?>(reader[146]),
                    Conformance = DataField.GetValue<string>(reader[148]),
                    ConformanceReason = DataField.GetValue<string>(reader[149]),
                    CustomerConformanceReference = DataField.GetValue<string>(reader[150]),
                    Note1 = DataField.GetValue<string>(reader[151]),
                    Note2 = DataField.GetValue<string>(reader[152]),
                    Note3 = DataField.GetValue<string>(reader[153]),
                    SignatureData = DataField.GetValue<string>(reader[154]),
                    OurConformanceReference = DataField.GetValue<string>(reader[159]),
                    InformedDateTime = Manpack3Functions.DateTimeFromManpack3Format(DataField.GetValue<DateTime?>(reader[161]), DataField.GetValue<DateTime?>(reader[162])),
                    CustomerName = DataField.GetValue<string>(reader[163]),
                    InformedBy = DataField.GetValue<string>(reader[164])
                },
                Vehicle = DataField.GetValue<string>(reader[155]),
                JobId = DataField.GetValue<string>(reader[156]),
                Type = DataField.GetValue<string>(reader[157]),
                ActualDateTime = DataField.GetValue<DateTime>(reader[158]),
            };
            // The conformance and customer-informed flags are set through methods rather than
            // initialisers. Save writes them back through GetConformanceFlag and
            // GetCustomerInformedFlag, into MIConformed and MICustomerInformed.
            latestStatus.PodDetail.SetConformanceFlag(DataField.GetValue<string>(reader[147]));
            // Like the conformance flag, the customer-informed flag at 160 goes through a setter
            // method, and Save reads it back with GetCustomerInformedFlag.
            latestStatus.PodDetail.SetCustomerInformedFlag(DataField.GetValue<string>(reader[160]));

            // Writes into the JobCompanyDetail instances the constructor created. This only works
            // because the constructor always creates companyDetail, takeByDetail and eta.
            this.companyDetail.Id = DataField.GetValue<int>(reader[165]);
            // Indexes 165 to 168 are COID, COCode, COMP3ACC and COMPName, in that order.
            this.companyDetail.Code = DataField.GetValue<string>(reader[166]);
            this.companyDetail.Manpack3Account = DataField.GetValue<string>(reader[167]);
            this.companyDetail.Name = DataField.GetValue<string>(reader[168]);
            // Only three taken-by columns exist (169 to 171), so the name is set to "" below
            // rather than read.
            this.takeByDetail.Id = DataField.GetValue<int>(reader[169]);
            this.takeByDetail.Code = DataField.GetValue<string>(reader[170]);
            this.takeByDetail.Manpack3Account = DataField.GetValue<string>(reader[171]);

            // Both ETA times are read as nullable, so a database null can stay null. Save writes
            // them back as they are.
            this.eta.ArrivalDateTime = DataField.GetValue<DateTime?>(reader[172]);
            this.eta.DeliveryDateTime = DataField.GetValue<DateTime?>(reader[173]);
            this.eta.Distance = DataField.GetValue<double>(reader[174]);

            // Indexes 175 to 180 are the columns added after the ETA block, ending with JBJobNo.
            this.rejectionReason = DataField.GetValue<string>(reader[175]);
            this.distance = DataField.GetValue<double>(reader[176]);
            this.estDistance = DataField.GetValue<double>(reader[177]);
            this.estQuantity = DataField.GetValue<double>(reader[178]);
            this.originalJobNumber = DataField.GetValue<int>(reader[179]);
            // JBJobNo is read as a string. OriginalJobNumber, just before it at 179, is read as an
            // int.
            this.jobNumber = DataField.GetValue<string>(reader[180]);

            //These are just to flag where the columns do not exist
            takeByDetail.Name = "";

            // ManifestVehicleReg is not part of the table created by CreateTableCommand. It is
            // read by name only when the result set happens to include it, so queries without it
            // still load. Otherwise the field keeps the "" set in the constructor.
            if (ColumnExists(reader, "ManifestVehicleReg"))
                manifestVehicleReg = DataField.GetValue<string>(reader["ManifestVehicleReg"]);
        }

        /// <summary>
        /// Linear scan over the result set's column names. The comparison is exact and
        /// case-sensitive, so "manifestvehiclereg" would not match. It returns false for a reader
        /// with no columns.
        /// </summary>
        public bool ColumnExists(IDataReader reader, string columnName)
        {

            // Reads nothing from the Job itself, only the reader's column names. For example,
            // SELECT * against this table returns the 181 columns of CreateTableCommand, none
            // named ManifestVehicleReg, so the result is false.
            for (int counter = 0; counter < reader.FieldCount; counter++)
            {
                // String equality here is ordinal, so a difference in letter case or spacing means
                // no match.
                if (reader.GetName(counter) == columnName)
                {
                    return true;
                }
            }

            // Reached when the loop finds no match, including when FieldCount is 0.
            return false;
        }

        /// <summary>
        /// Cached on first read. Once computed, later changes to CollectionDate or CollectionTime
        /// are not reflected, because the cached value is kept until the object is discarded. Read
        /// this property only after the date and time are final, such as after LoadFromReader.
        /// </summary>
        private DateTime? collectionDateTime;
        public DateTime? CollectionDateTime
        {
            get
            {
                // Only a non-null result is cached. If DateTimeFromManpack3Format returns null,
                // every later read calls it again.
                if (!collectionDateTime.HasValue)
                    collectionDateTime = Manpack3Functions.DateTimeFromManpack3Format(collectionDate, collectionTime);

                return collectionDateTime;
            }
        }

        /// <summary>
        /// Cached on first read in the same way as CollectionDateTime. Later edits to DeliveryDate
        /// or DeliveryTime do not change the value already returned.
        /// </summary>
        private DateTime? deliveryDateTime;
        public DateTime? DeliveryDateTime
        {
            get
            {
                // The same rule applies as for CollectionDateTime: a null result is not cached, so
                // later reads retry the join.
                if (!deliveryDateTime.HasValue)
                    deliveryDateTime = Manpack3Functions.DateTimeFromManpack3Format(deliveryDate, deliveryTime);

                return deliveryDateTime;
            }
        }

        /// <summary>
        /// Created on first read, so the getter never returns null. The colour properties can then
        /// read JobStatusDetails.ShapeBackgroundColorString without a null check on the status
        /// object itself. Setting null is allowed, and the next read creates a fresh JobStatus.
        /// </summary>
        private JobStatus jobStatusDetails;
        /// <summary>
        /// Left out of XML serialisation. It is display state, derived locally rather than part of
        /// the stored job.
        /// </summary>
        [XmlIgnore]
        public JobStatus JobStatusDetails
        {
            get
            {
                // Creating the default lazily means StatusTextColor and ShapeBackgroundColor
                // always have a JobStatus to read.
                if (jobStatusDetails == null)
                {
                    jobStatusDetails = new JobStatus();
                }
                return jobStatusDetails;
            }
            set
            {
                // Only JobStatusDetails is raised here. Bindings to StatusTextColor or
                // ShapeBackgroundColor are not told that the colour source changed.
                jobStatusDetails = value;
                OnPropertyChanged("JobStatusDetails");
            }
        }

        /// <summary>
        /// Builds a one- or two-letter initial from the latest status text. It takes the first
        /// letter of the first word and the first letter of the last word. For example, "Out For
        /// Delivery" gives "OD", "Delivered" gives "D", and "At Depot" gives "AD". If there is no
        /// latest status, or its Status is null or empty, the result is "".
        /// </summary>
        public string JobStatusLetter
        {
            get
            {
                // Stays "" when there is no status, including a status made only of whitespace.
                // Split then returns no words, so neither branch below runs.
                var statusShort = "";
                if (latestStatus != null && !String.IsNullOrEmpty(latestStatus.Status))
                {
                    // Splits on any whitespace and drops empty entries, so extra spacing in
                    // Status does not produce empty words.
                    var statusWords = latestStatus.Status.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                    if (statusWords.Length >= 1)
                    {
                        // Keeps the letter's case as written, so "out for delivery" gives "od",
                        // not "OD".
                        statusShort = statusWords[0].ToCharArray()[0].ToString();

                        // Middle words are ignored. Only the first and last words contribute, so a
                        // three-word status still gives exactly two letters.
                        if (statusWords.Length >= 2)
                        {
                            // Appends a char to the string. With exactly two words, for example
                            // "At Depot", the first and last words are the two words, giving "AD".
                            statusShort = statusShort + statusWords[statusWords.Length - 1].ToCharArray()[0];
                        }
                    }
                }

                return statusShort;
            }
        }

        /// <summary>
        /// StageNumber is a plain auto-property with no change notice, so bindings to this summary
        /// are not refreshed when it changes. A null JobNumber formats as empty. For example, job
        /// "1234" at stage 2 gives "1234/2", and a null job number at stage 0 gives "/0".
        /// </summary>
        public string JobAndStageSummary
        {
            get
            {
                try
                {
                    // StageNumber is an int and always formats. Only JobNumber can be null, and it
                    // formats as empty.
                    return string.Format("{0}/{1}", JobNumber, StageNumber);
                }
                catch (Exception ex)
                {
                    // Any formatting failure is logged and shown as an empty string, so the UI
                    // never sees an exception from this getter.
                    ErrorLogger.WriteLog(ex);
                    return "";
                }
            }
        }

        public string GetCollectionDiaryLine()
        {
            // ConfigurationIntegers[2] is the value stored in JBConfigInt3. It chooses which
            // collection address line is used as the diary line. Values 2 to 5 pick that line.
            // Anything else, including 0 (an unset integer) or 6 and 7, falls back to
            // AddressLine1. The collection must hold at least three entries, or the indexer
            // throws.
            switch (ConfigurationIntegers[2].Value)
            {
                // A value of 2 returns AddressLine2 of the collection address, and so on up to 5.
                case 2:
                    {
                        return FromAddress.AddressLine2;
                    }
                case 3:
                    {
                        return FromAddress.AddressLine3;
                    }
                case 4:
                    {
                        return FromAddress.AddressLine4;
                    }
                case 5:
                    {
                        return FromAddress.AddressLine5;
                    }
                default:
                    {
                        // FromAddress must not be null, or this line and every case above throw.
                        return FromAddress.AddressLine1;
                    }
            }
        }

        public string GetDeliveryDiaryLine()
        {
            // ConfigurationIntegers[3] is the value stored in JBConfigInt4. It plays the same role
            // for the delivery address. Values 2 to 5 pick that line, and any other value gives
            // AddressLine1. At least four entries are needed.
            switch (ConfigurationIntegers[3].Value)
            {
                case 2:
                    {
                        // Cases 2 to 5 mirror GetCollectionDiaryLine but read ToAddress.
                        return ToAddress.AddressLine2;
                    }
                case 3:
                    {
                        return ToAddress.AddressLine3;
                    }
                case 4:
                    {
                        return ToAddress.AddressLine4;
                    }
                case 5:
                    {
                        return ToAddress.AddressLine5;
                    }
                default:
                    {
                        // Any value other than 2 to 5 lands here. For example, an unset
                        // ConfigurationIntegers[3] of 0 gives ToAddress.AddressLine1.
                        return ToAddress.AddressLine1;
                    }
            }
        }

        /// <summary>
        /// Picks a text colour that stays readable against the status shape. A pure white
        /// background, written as "#FFFFFF" or with an alpha prefix as "#FFFFFFFF" in any letter
        /// case, gives black text. Any other background returns the background colour itself as the
        /// text colour. For example, "#ff0000" gives red text.
        /// </summary>
        public Color StatusTextColor
        {
            get
            {
                // ToUpper makes the white check case-insensitive, so "#ffffff" also matches.
                // ShapeBackgroundColorString must not be null here, or ToUpper throws.
                if (JobStatusDetails.ShapeBackgroundColorString.ToUpper() == "#FFFFFF" ||
                    JobStatusDetails.ShapeBackgroundColorString.ToUpper() == "#FFFFFFFF")
                {
                    // Black text is chosen only for the two exact white spellings. A near-white
                    // such as "#FEFEFE" still returns itself as the text colour.
                    return ColorManager.ColorFromHexValue("#000000");
                }
                else
                    return ColorManager.ColorFromHexValue(JobStatusDetails.ShapeBackgroundColorString);
            }
        }

        /// <summary>
        /// Parses the same ShapeBackgroundColorString that StatusTextColor checks. The two
        /// therefore agree unless the background is white.
        /// </summary>
        public Color ShapeBackgroundColor
        {
            get
            {
                // Reads through JobStatusDetails, which creates a default JobStatus if none is
                // set. What ColorFromHexValue does with an empty or invalid string is decided by
                // ColorManager.
                return ColorManager.ColorFromHexValue(JobStatusDetails.ShapeBackgroundColorString);
            }
        }

        public override void Save()
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // Replaces the row rather than updating it. Any existing row with the same
                    // JBJobID is deleted first, then the full row is inserted, so Save works the
                    // same for a new job and an existing one. JBJobID is the table's primary key,
                    // so the delete stops the insert from failing on a duplicate key. Both
                    // statements go in one command text and run on the same Transaction. If
                    // Transaction is a real transaction, a failed insert can be rolled back
                    // together with the delete.
                    cmd.CommandText = "DELETE FROM GlobalJobStatusView WHERE JBJobID = @JBJobID;" + InsertSql +
                    " (@JBJobID, @JBID, @JBRefID, @JBTraceId, @JBJobStatus, @JBUserID, @JBCompanyID, @JBSubDate, @JBLoadSequence, @JBLoadRef, @JBLoadDate, @JBLoadID, @JBRoutingCode, @JBCustRef, @JBCollectDate, @JBCollectTime, @JBDeliveryDate, @JBDeliveryTime, @JBRef1, @JBRef2, @JBRef3, @JBGoods1, @JBGoods2, @JBGoods3, @JBGoods4, @JBGoods5, @JBGoods6, @JBGoods7, @JBGoods8, @JBGoods9, @JBGoods10, @JBFromAddress1, @JBFromAddress2, @JBFromAddress3, @JBFromAddress4, @JBFromAddress5, @JBFromAddress6, @JBFromAddress7, @JBToAddress1, @JBToAddress2, @JBToAddress3, @JBToAddress4, @JBToAddress5, @JBToAddress6, @JBToAddress7, @JBVehicleReg, @JBTrailerReg, @JBQuantity1, @JBQuantity2, @JBQuantity3, @JBQuantity4, @JBQuantity5, @JBQuantity6, @JBQuantity7, @JBQuantity8, @JBQuantity9, @JBQuantity10, @JBWeight, @JBEstWeight, @JBMeasure, @JBVolume, @JBEstVolume, @JBJobVal, @JBNotes, @JBInstructions, @JBExchangeID, @JBStatus, @JBTakenByUser, @JBTakenBy, @JBToCheck, @JBWorkType, @JBJobType, @JBDelType, @JBDepot, @JBOrigDepot, @JBBatch, @JBCancelled, @JBCancellationReason, @JBConfirmed, @JBJobAction, @JBAmendedBy, @JBAmendedByUser, @JBAmendedDateTime, @JBConfigStr1, @JBConfigStr2, @JBConfigStr3, @JBConfigStr4, @JBConfigStr5, @JBConfigStr6, @JBConfigStr7, @JBConfigStr8, @JBConfigStr9, @JBConfigStr10, @JBConfigStr11, @JBConfigStr12, @JBConfigStr13, @JBConfigStr14, @JBConfigStr15, @JBConfigStr16, @JBConfigStr17, @JBConfigStr18, @JBConfigStr19, @JBConfigStr20, @JBConfigInt1, @JBConfigInt2, @JBConfigInt3, @JBConfigInt4, @JBConfigInt5, @JBConfigInt6, @JBConfigInt7, @JBConfigInt8, @JBConfigInt9, @JBConfigInt10, @JBConfigDat1, @JBConfigDat2, @JBConfigDat3, @JBConfigDat4, @JBConfigDbl1, @JBConfigDbl2, @JBConfigDbl3, @JBConfigDbl4, @JBConfigDbl5, @JBConfigDbl6, @JBConfigDbl7, @JBConfigDbl8, @JBConfigDbl9, @JBConfigDbl10, @JBBarCode, @JBInvStatus, @JBEmailAddr, @JBPODRecd, @JBConformed, @MIID, @MIRefID, @MICompanyID, @MILoadDate, @MILoadID, @MIMessageDate, @MIMessageTime, @MIStatus, @MIStatusCode, @MIStatusExtra, @MIPOD, @MIPODRef, @MIPODRef2, @MIPODBy, @MIPODDate, @MIConformed, @MIConformance, @MIConfReason, @MIConfCustRef, @MINotes1, @MINotes2, @MINotes3, @MISignatureData, @MIVehicle, @MIJobID, @MIAType, @MIActualDateTime, @MIConfOurRef, @MICustomerInformed, @MIDateInformed, @MITimeInformed, @MICustomerName, @MIInformedBy, @COID, @COCode, @COMP3ACC, @COMPName, @TBID, @TBCode, @TBMP3Acc, @ETETA, @ETDeliveryTime, @ETDistance, @JBRejectionReason, @JBDistance, @JBEstDistance, @JBEstQuantity, @JBOriginalJobNumber, @JBJobNo)";

                    // Parameter names and order must follow the column list in InsertSql and the
                    // VALUES list above. The sizes match the column widths in CreateTableCommand.
                    // For example, JBJobType is 3 characters and JBDepot is 4.
                    DatabaseCommand.Add(cmd.Parameters, "@JBJobID", SqlDbType.Int).Value = this.Id;
                    // Each parameter takes its field value at this moment. Changes made to the Job
                    // after Save returns are not stored.
                    DatabaseCommand.Add(cmd.Parameters, "@JBID", SqlDbType.VarChar, 50).Value = this.jobGuid;
                    DatabaseCommand.Add(cmd.Parameters, "@JBRefID", SqlDbType.VarChar, 50).Value = this.refGuid;
                    DatabaseCommand.Add(cmd.Parameters, "@JBTraceId", SqlDbType.Int).Value = this.traceId;
                    // Always written as "". LoadFromReader never reads this column back.
                    DatabaseCommand.Add(cmd.Parameters, "@JBJobStatus", SqlDbType.NVarChar, 50).Value = "";
                    DatabaseCommand.Add(cmd.Parameters, "@JBUserID", SqlDbType.NVarChar, 50).Value = this.userId;
                    // CompanyId comes from the base class. The CO columns further down hold the
                    // company details separately.
                    DatabaseCommand.Add(cmd.Parameters, "@JBCompanyID", SqlDbType.Int).Value = this.CompanyId;
                    // Date fields that were never set go out as default(DateTime). Save does not
                    // map them to null.
                    DatabaseCommand.Add(cmd.Parameters, "@JBSubDate", SqlDbType.DateTime).Value = this.subDate;
                    DatabaseCommand.Add(cmd.Parameters, "@JBLoadSequence", SqlDbType.VarChar, 10).Value = this.loadSequence;
                    DatabaseCommand.Add(cmd.Parameters, "@JBLoadRef", SqlDbType.VarChar, 10).Value = this.loadReference;
                    DatabaseCommand.Add(cmd.Parameters, "@JBLoadDate", SqlDbType.DateTime).Value = this.loadDate;
                    DatabaseCommand.Add(cmd.Parameters, "@JBLoadID", SqlDbType.VarChar, 50).Value = this.loadId;
                    DatabaseCommand.Add(cmd.Parameters, "@JBRoutingCode", SqlDbType.NVarChar, 50).Value = this.routingCode;
                    DatabaseCommand.Add(cmd.Parameters, "@JBCustRef", SqlDbType.NVarChar, 50).Value = this.customerReference;
                    DatabaseCommand.Add(cmd.Parameters, "@JBCollectDate", SqlDbType.DateTime).Value = this.collectionDate;
                    DatabaseCommand.Add(cmd.Parameters, "@JBCollectTime", SqlDbType.DateTime).Value = this.collectionTime;
                    DatabaseCommand.Add(cmd.Parameters, "@JBDeliveryDate", SqlDbType.DateTime).Value = this.deliveryDate;
                    DatabaseCommand.Add(cmd.Parameters, "@JBDeliveryTime", SqlDbType.DateTime).Value = this.deliveryTime;
                    DatabaseCommand.Add(cmd.Parameters, "@JBRef1", SqlDbType.NVarChar, 50).Value = this.ref1;
                    DatabaseCommand.Add(cmd.Parameters, "@JBRef2", SqlDbType.NVarChar, 50).Value = this.ref2;
                    DatabaseCommand.Add(cmd.Parameters, "@JBRef3", SqlDbType.NVarChar, 50).Value = this.ref3;
                    // Save indexes Goods[0..9], JobQuantity[0..9], ConfigurationStrings[0..19],
                    // ConfigurationIntegers[0..9], ConfigurationDates[0..3] and
                    // ConfigurationDoubles[0..9] directly. The constructor creates these
                    // collections empty. A job that was never filled by LoadFromReader, or filled
                    // by hand with fewer entries, fails here when an index is out of range.
                    // Callers building a Job from scratch must add at least these counts first.
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods1", SqlDbType.NVarChar, 50).Value = this.Goods[0].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods2", SqlDbType.NVarChar, 50).Value = this.Goods[1].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods3", SqlDbType.NVarChar, 50).Value = this.Goods[2].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods4", SqlDbType.NVarChar, 50).Value = this.Goods[3].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods5", SqlDbType.NVarChar, 50).Value = this.Goods[4].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods6", SqlDbType.NVarChar, 50).Value = this.Goods[5].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods7", SqlDbType.NVarChar, 50).Value = this.Goods[6].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods8", SqlDbType.NVarChar, 50).Value = this.Goods[7].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods9", SqlDbType.NVarChar, 50).Value = this.Goods[8].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBGoods10", SqlDbType.NVarChar, 50).Value = this.Goods[9].Value;

                    // fromAddress and toAddress are read without a null check. A job without both
                    // addresses fails here, and the catch below logs and rethrows.
                    DatabaseCommand.Add(cmd.Parameters, "@JBFromAddress1", SqlDbType.NVarChar, 50).Value = this.fromAddress.AddressLine1;
                    DatabaseCommand.Add(cmd.Parameters, "@JBFromAddress2", SqlDbType.NVarChar, 50).Value = this.fromAddress.AddressLine2;
                    DatabaseCommand.Add(cmd.Parameters, "@JBFromAddress3", SqlDbType.NVarChar, 50).Value = this.fromAddress.AddressLine3;
                    DatabaseCommand.Add(cmd.Parameters, "@JBFromAddress4", SqlDbType.NVarChar, 50).Value = this.fromAddress.AddressLine4;
                    DatabaseCommand.Add(cmd.Parameters, "@JBFromAddress5", SqlDbType.NVarChar, 50).Value = this.fromAddress.AddressLine5;
                    DatabaseCommand.Add(cmd.Parameters, "@JBFromAddress6", SqlDbType.NVarChar, 50).Value = this.fromAddress.AddressLine6;
                    DatabaseCommand.Add(cmd.Parameters, "@JBFromAddress7", SqlDbType.NVarChar, 50).Value = this.fromAddress.AddressLine7;
                    DatabaseCommand.Add(cmd.Parameters, "@JBToAddress1", SqlDbType.NVarChar, 50).Value = this.toAddress.AddressLine1;
                    DatabaseCommand.Add(cmd.Parameters, "@JBToAddress2", SqlDbType.NVarChar, 50).Value = this.toAddress.AddressLine2;
                    DatabaseCommand.Add(cmd.Parameters, "@JBToAddress3", SqlDbType.NVarChar, 50).Value = this.toAddress.AddressLine3;
                    DatabaseCommand.Add(cmd.Parameters, "@JBToAddress4", SqlDbType.NVarChar, 50).Value = this.toAddress.AddressLine4;
                    DatabaseCommand.Add(cmd.Parameters, "@JBToAddress5", SqlDbType.NVarChar, 50).Value = this.toAddress.AddressLine5;
                    DatabaseCommand.Add(cmd.Parameters, "@JBToAddress6", SqlDbType.NVarChar, 50).Value = this.toAddress.AddressLine6;
                    DatabaseCommand.Add(cmd.Parameters, "@JBToAddress7", SqlDbType.NVarChar, 50).Value = this.toAddress.AddressLine7;

                    DatabaseCommand.Add(cmd.Parameters, "@JBVehicleReg", SqlDbType.NVarChar, 50).Value = this.vehicleRegistration;
                    DatabaseCommand.Add(cmd.Parameters, "@JBTrailerReg", SqlDbType.NVarChar, 50).Value = this.trailerRegistration;

                    // JobQuantity needs at least ten entries. JobQuantity[9] becomes JBQuantity10.
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity1", SqlDbType.Float).Value = this.JobQuantity[0].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity2", SqlDbType.Float).Value = this.JobQuantity[1].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity3", SqlDbType.Float).Value = this.JobQuantity[2].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity4", SqlDbType.Float).Value = this.JobQuantity[3].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity5", SqlDbType.Float).Value = this.JobQuantity[4].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity6", SqlDbType.Float).Value = this.JobQuantity[5].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity7", SqlDbType.Float).Value = this.JobQuantity[6].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity8", SqlDbType.Float).Value = this.JobQuantity[7].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity9", SqlDbType.Float).Value = this.JobQuantity[8].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBQuantity10", SqlDbType.Float).Value = this.JobQuantity[9].Value;

                    DatabaseCommand.Add(cmd.Parameters, "@JBWeight", SqlDbType.Float).Value = this.weight;
                    DatabaseCommand.Add(cmd.Parameters, "@JBEstWeight", SqlDbType.Float).Value = this.estWeight;
                    // measure is null on a job built only by the constructor and not loaded.
                    DatabaseCommand.Add(cmd.Parameters, "@JBMeasure", SqlDbType.NVarChar, 10).Value = this.measure;
                    DatabaseCommand.Add(cmd.Parameters, "@JBVolume", SqlDbType.Float).Value = this.volume;
                    DatabaseCommand.Add(cmd.Parameters, "@JBEstVolume", SqlDbType.Float).Value = this.estVolume;
                    DatabaseCommand.Add(cmd.Parameters, "@JBJobVal", SqlDbType.Float).Value = this.jobVal;
                    DatabaseCommand.Add(cmd.Parameters, "@JBNotes", SqlDbType.NVarChar, 500).Value = this.notes;
                    DatabaseCommand.Add(cmd.Parameters, "@JBInstructions", SqlDbType.NVarChar, 500).Value = this.instructions;
                    DatabaseCommand.Add(cmd.Parameters, "@JBExchangeID", SqlDbType.Int).Value = this.exchangeId;
                    // Always written as "". LoadFromReader skips position 66 for this column.
                    DatabaseCommand.Add(cmd.Parameters, "@JBStatus", SqlDbType.VarChar, 10).Value = "";
                    DatabaseCommand.Add(cmd.Parameters, "@JBTakenByUser", SqlDbType.NVarChar, 50).Value = this.takenByUser;
                    DatabaseCommand.Add(cmd.Parameters, "@JBTakenBy", SqlDbType.Int).Value = this.takenBy;
                    DatabaseCommand.Add(cmd.Parameters, "@JBToCheck", SqlDbType.VarChar, 5).Value = this.toCheck;
                    DatabaseCommand.Add(cmd.Parameters, "@JBWorkType", SqlDbType.NVarChar, 10).Value = this.workType;
                    DatabaseCommand.Add(cmd.Parameters, "@JBJobType", SqlDbType.NVarChar, 3).Value = this.jobType;
                    DatabaseCommand.Add(cmd.Parameters, "@JBDelType", SqlDbType.NVarChar, 6).Value = this.deliveryType;
                    DatabaseCommand.Add(cmd.Parameters, "@JBDepot", SqlDbType.NVarChar, 4).Value = this.depot;
                    // originalDepot has the same four-character width as depot. It is null unless
                    // loaded or set.
                    DatabaseCommand.Add(cmd.Parameters, "@JBOrigDepot", SqlDbType.NVarChar, 4).Value = this.originalDepot;
                    DatabaseCommand.Add(cmd.Parameters, "@JBBatch", SqlDbType.NVarChar, 50).Value = this.batch;
                    // Stored as a BIT. Only this full save or CancelLocalJob changes JBCancelled.
                    DatabaseCommand.Add(cmd.Parameters, "@JBCancelled", SqlDbType.Bit).Value = this.isCancelled;
                    DatabaseCommand.Add(cmd.Parameters, "@JBCancellationReason", SqlDbType.VarChar, 500).Value = this.cancellationReason;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfirmed", SqlDbType.NVarChar, 3).Value = this.confirmed;
                    DatabaseCommand.Add(cmd.Parameters, "@JBJobAction", SqlDbType.VarChar, 10).Value = this.jobAction;
                    DatabaseCommand.Add(cmd.Parameters, "@JBAmendedBy", SqlDbType.Int).Value = this.amendedBy;
                    DatabaseCommand.Add(cmd.Parameters, "@JBAmendedByUser", SqlDbType.NVarChar, 50).Value = this.amendedByUser;
                    DatabaseCommand.Add(cmd.Parameters, "@JBAmendedDateTime", SqlDbType.DateTime).Value = this.amendedDateTime;

                    // ConfigurationStrings needs at least twenty entries here, each written into
                    // an NVarChar(30) column.
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr1", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[0].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr2", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[1].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr3", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[2].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr4", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[3].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr5", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[4].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr6", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[5].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr7", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[6].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr8", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[7].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr9", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[8].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr10", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[9].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr11", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[10].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr12", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[11].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr13", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[12].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr14", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[13].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr15", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[14].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr16", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[15].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr17", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[16].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr18", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[17].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr19", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[18].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigStr20", SqlDbType.NVarChar, 30).Value = this.ConfigurationStrings[19].Value;

                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt1", SqlDbType.Int).Value = this.ConfigurationIntegers[0].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt2", SqlDbType.Int).Value = this.ConfigurationIntegers[1].Value;
                    // JBConfigInt3 is the value that GetCollectionDiaryLine switches on after a
                    // reload, and JBConfigInt4, written next, drives GetDeliveryDiaryLine.
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt3", SqlDbType.Int).Value = this.ConfigurationIntegers[2].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt4", SqlDbType.Int).Value = this.ConfigurationIntegers[3].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt5", SqlDbType.Int).Value = this.ConfigurationIntegers[4].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt6", SqlDbType.Int).Value = this.ConfigurationIntegers[5].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt7", SqlDbType.Int).Value = this.ConfigurationIntegers[6].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt8", SqlDbType.Int).Value = this.ConfigurationIntegers[7].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt9", SqlDbType.Int).Value = this.ConfigurationIntegers[8].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigInt10", SqlDbType.Int).Value = this.ConfigurationIntegers[9].Value;

                    // ConfigurationDates needs at least four entries.
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDat1", SqlDbType.DateTime).Value = this.ConfigurationDates[0].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDat2", SqlDbType.DateTime).Value = this.ConfigurationDates[1].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDat3", SqlDbType.DateTime).Value = this.ConfigurationDates[2].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDat4", SqlDbType.DateTime).Value = this.ConfigurationDates[3].Value;

                    // ConfigurationDoubles needs at least ten entries. Together with the blocks
                    // above, a hand-built job needs ten goods, ten quantities, twenty strings, ten
                    // integers, four dates and ten doubles.
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl1", SqlDbType.Float).Value = this.ConfigurationDoubles[0].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl2", SqlDbType.Float).Value = this.ConfigurationDoubles[1].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl3", SqlDbType.Float).Value = this.ConfigurationDoubles[2].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl4", SqlDbType.Float).Value = this.ConfigurationDoubles[3].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl5", SqlDbType.Float).Value = this.ConfigurationDoubles[4].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl6", SqlDbType.Float).Value = this.ConfigurationDoubles[5].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl7", SqlDbType.Float).Value = this.ConfigurationDoubles[6].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl8", SqlDbType.Float).Value = this.ConfigurationDoubles[7].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl9", SqlDbType.Float).Value = this.ConfigurationDoubles[8].Value;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConfigDbl10", SqlDbType.Float).Value = this.ConfigurationDoubles[9].Value;

                    DatabaseCommand.Add(cmd.Parameters, "@JBBarCode", SqlDbType.VarChar, 50).Value = this.barCode;
                    // These three single-character values go into CHAR(1) columns. invStatus and
                    // podReceived are null on a new job.
                    DatabaseCommand.Add(cmd.Parameters, "@JBInvStatus", SqlDbType.Char, 1).Value = this.invStatus;
                    DatabaseCommand.Add(cmd.Parameters, "@JBEmailAddr", SqlDbType.VarChar, 100).Value = this.emailAddress;
                    DatabaseCommand.Add(cmd.Parameters, "@JBPODRecd", SqlDbType.Char, 1).Value = this.podReceived;
                    DatabaseCommand.Add(cmd.Parameters, "@JBConformed", SqlDbType.Char, 1).Value = this.conformed;

                    // Everything from here to MIInformedBy reads latestStatus, so a null
                    // LatestStatus stops Save at this line.
                    DatabaseCommand.Add(cmd.Parameters, "@MIID", SqlDbType.VarChar, 50).Value = latestStatus.GUID;
                    DatabaseCommand.Add(cmd.Parameters, "@MIRefID", SqlDbType.VarChar, 50).Value = latestStatus.ReferenceGUID;
                    DatabaseCommand.Add(cmd.Parameters, "@MICompanyID", SqlDbType.Int).Value = latestStatus.CompanyId;
                    DatabaseCommand.Add(cmd.Parameters, "@MILoadDate", SqlDbType.DateTime).Value = latestStatus.LoadDate;
                    DatabaseCommand.Add(cmd.Parameters, "@MILoadID", SqlDbType.VarChar, 50).Value = latestStatus.LoadId;
                    // The message time is split into separate date and time columns.
                    // LoadFromReader joins them again with DateTimeFromManpack3Format.
                    DatabaseCommand.Add(cmd.Parameters, "@MIMessageDate", SqlDbType.DateTime).Value = latestStatus.MessageDateTime.ToManpack3DateTimeFormat().DatePart;
                    DatabaseCommand.Add(cmd.Parameters, "@MIMessageTime", SqlDbType.DateTime).Value = latestStatus.MessageDateTime.ToManpack3DateTimeFormat().TimePart;
                    DatabaseCommand.Add(cmd.Parameters, "@MIStatus", SqlDbType.VarChar, 30).Value = latestStatus.Status;
                    DatabaseCommand.Add(cmd.Parameters, "@MIStatusCode", SqlDbType.VarChar, 1).Value = latestStatus.StatusCode;
                    DatabaseCommand.Add(cmd.Parameters, "@MIStatusExtra", SqlDbType.VarChar, 4).Value = latestStatus.StatusExtra;
                    // Stored as a BIT. LoadFromReader reads it back at index 142 as a bool.
                    DatabaseCommand.Add(cmd.Parameters, "@MIPOD", SqlDbType.Bit).Value = latestStatus.PodDetail.IsPod;
                    DatabaseCommand.Add(cmd.Parameters, "@MIPODRef", SqlDbType.VarChar, 50).Value = latestStatus.PodDetail.Reference;
                    DatabaseCommand.Add(cmd.Parameters, "@MIPODRef2", SqlDbType.VarChar, 50).Value = latestStatus.PodDetail.SecondReference;
                    DatabaseCommand.Add(cmd.Parameters, "@MIPODBy", SqlDbType.VarChar, 50).Value = latestStatus.PodDetail.By;
                    DatabaseCommand.Add(cmd.Parameters, "@MIPODDate", SqlDbType.DateTime).Value = latestStatus.PodDetail.Date;
                    // Written through GetConformanceFlag, the counterpart of SetConformanceFlag in
                    // LoadFromReader at index 147.
                    DatabaseCommand.Add(cmd.Parameters, "@MIConformed", SqlDbType.VarChar, 1).Value = latestStatus.PodDetail.GetConformanceFlag();
                    DatabaseCommand.Add(cmd.Parameters, "@MIConformance", SqlDbType.VarChar, 20).Value = latestStatus.PodDetail.Conformance;
                    DatabaseCommand.Add(cmd.Parameters, "@MIConfReason", SqlDbType.VarChar, 30).Value = latestStatus.PodDetail.ConformanceReason;
                    DatabaseCommand.Add(cmd.Parameters, "@MIConfCustRef", SqlDbType.VarChar, 30).Value = latestStatus.PodDetail.CustomerConformanceReference;
                    DatabaseCommand.Add(cmd.Parameters, "@MINotes1", SqlDbType.VarChar, 30).Value = latestStatus.PodDetail.Note1;
                    DatabaseCommand.Add(cmd.Parameters, "@MINotes2", SqlDbType.VarChar, 30).Value = latestStatus.PodDetail.Note2;
                    DatabaseCommand.Add(cmd.Parameters, "@MINotes3", SqlDbType.VarChar, 30).Value = latestStatus.PodDetail.Note3;
                    DatabaseCommand.Add(cmd.Parameters, "@MISignatureData", SqlDbType.VarChar, 4000).Value = latestStatus.PodDetail.SignatureData;
                    DatabaseCommand.Add(cmd.Parameters, "@MIVehicle", SqlDbType.VarChar, 50).Value = latestStatus.Vehicle;
                    DatabaseCommand.Add(cmd.Parameters, "@MIJobID", SqlDbType.VarChar, 50).Value = latestStatus.JobId;
                    DatabaseCommand.Add(cmd.Parameters, "@MIAType", SqlDbType.VarChar, 10).Value = latestStatus.Type;
                    DatabaseCommand.Add(cmd.Parameters, "@MIActualDateTime", SqlDbType.DateTime).Value = latestStatus.ActualDateTime;
                    DatabaseCommand.Add(cmd.Parameters, "@MIConfOurRef", SqlDbType.VarChar, 20).Value = latestStatus.PodDetail.OurConformanceReference;
                    DatabaseCommand.Add(cmd.Parameters, "@MICustomerInformed", SqlDbType.VarChar, 1).Value = latestStatus.PodDetail.GetCustomerInformedFlag();
                    // Same date and time split for when the customer was informed. The parts are
                    // stored in MIDateInformed and MITimeInformed.
                    DatabaseCommand.Add(cmd.Parameters, "@MIDateInformed", SqlDbType.DateTime).Value = latestStatus.PodDetail.InformedDateTime.ToManpack3DateTimeFormat().DatePart;
                    DatabaseCommand.Add(cmd.Parameters, "@MITimeInformed", SqlDbType.DateTime).Value = latestStatus.PodDetail.InformedDateTime.ToManpack3DateTimeFormat().TimePart;
                    DatabaseCommand.Add(cmd.Parameters, "@MICustomerName", SqlDbType.VarChar, 20).Value = latestStatus.PodDetail.CustomerName;
                    DatabaseCommand.Add(cmd.Parameters, "@MIInformedBy", SqlDbType.VarChar, 8).Value = latestStatus.PodDetail.InformedBy;

                    // The company detail columns come from companyDetail, not from the CompanyCode
                    // or CompanyName properties, which are not stored.
                    DatabaseCommand.Add(cmd.Parameters, "@COID", SqlDbType.Int).Value = companyDetail.Id;
                    DatabaseCommand.Add(cmd.Parameters, "@COCode", SqlDbType.NVarChar, 50).Value = companyDetail.Code;
                    DatabaseCommand.Add(cmd.Parameters, "@COMP3ACC", SqlDbType.VarChar, 6).Value = companyDetail.Manpack3Account;
                    DatabaseCommand.Add(cmd.Parameters, "@COMPName", SqlDbType.NVarChar, 50).Value = companyDetail.Name;
                    // Only Id, Code and account are stored for the taken-by company. There is no
                    // column for its name.
                    DatabaseCommand.Add(cmd.Parameters, "@TBID", SqlDbType.Int).Value = takeByDetail.Id;
                    DatabaseCommand.Add(cmd.Parameters, "@TBCode", SqlDbType.NVarChar, 50).Value = takeByDetail.Code;
                    DatabaseCommand.Add(cmd.Parameters, "@TBMP3Acc", SqlDbType.VarChar, 6).Value = takeByDetail.Manpack3Account;

                    // These two ETA values are nullable DateTime values handed straight to the
                    // parameters.
                    DatabaseCommand.Add(cmd.Parameters, "@ETETA", SqlDbType.DateTime).Value = eta.ArrivalDateTime;
                    DatabaseCommand.Add(cmd.Parameters, "@ETDeliveryTime", SqlDbType.DateTime).Value = eta.DeliveryDateTime;
                    DatabaseCommand.Add(cmd.Parameters, "@ETDistance", SqlDbType.Float).Value = eta.Distance;

                    // The columns from JBRejectionReason on sit after the ETA block, in the same
                    // order as indexes 175 to 180.
                    DatabaseCommand.Add(cmd.Parameters, "@JBRejectionReason", SqlDbType.NVarChar, 500).Value = rejectionReason;
                    DatabaseCommand.Add(cmd.Parameters, "@JBDistance", SqlDbType.Float).Value = distance;
                    DatabaseCommand.Add(cmd.Parameters, "@JBEstDistance", SqlDbType.Float).Value = estDistance;
                    DatabaseCommand.Add(cmd.Parameters, "@JBEstQuantity", SqlDbType.Float).Value = estQuantity;
                    DatabaseCommand.Add(cmd.Parameters, "@JBOriginalJobNumber", SqlDbType.Int).Value = originalJobNumber;
                    // jobNumber is null on a new job that has not been loaded or given a number.
                    DatabaseCommand.Add(cmd.Parameters, "@JBJobNo", SqlDbType.NVarChar, 50).Value = jobNumber;

                    // Runs on the object's current Transaction. That can be null, in which case
                    // the delete and insert run without a caller-supplied transaction.
                    DatabaseCommand.ExecuteNonQuery(cmd, Transaction);
                }
            }
            catch (Exception e)
            {
                // Any failure, from a null member, a short collection or the database, is logged
                // first. It is then thrown again, so the caller still sees it.
                Core.Application.WriteLog(e);
                throw e;
            }
        }

        /// <summary>
        /// Marks a job cancelled by its GUID, directly in the table. It does not change any Job
        /// instance already in memory. Those keep their old IsCancelled value until reloaded. If no
        /// row has that GUID, nothing changes and no error is raised.
        /// </summary>
        public static void CancelLocalJob(string jobGuid)
        {
            try
            {
                using (IDbCommand cmd = DatabaseCommand.Create())
                {
                    // JBID has no unique constraint, only a plain index, so every row with this
                    // GUID is marked cancelled.
                    cmd.CommandText = "UPDATE GlobalJobStatusView SET JBCancelled = @JBCancelled WHERE JBID = @JBID";

                    DatabaseCommand.Add(cmd.Parameters, "@JBID", SqlDbType.VarChar, 50).Value = jobGuid;
                    // Only ever sets true. Nothing here clears the cancelled flag.
                    DatabaseCommand.Add(cmd.Parameters, "@JBCancelled", SqlDbType.Bit).Value = true;

                    // Passes no transaction, so the update runs on its own and does not join any
                    // transaction open elsewhere.
                    DatabaseCommand.ExecuteNonQuery(cmd, null);

                }
            }
            catch (Exception e)
            {
                Core.Application.WriteLog(e);
                throw e;
            }
        }

        /// <summary>
        /// The JBID index serves GUID lookups in Fetch and CancelLocalJob. The JBCompanyID and
        /// JBLoadDate index serves queries by company and load date. Run this only after
        /// CreateTableCommand, since both statements refer to the table.
        /// </summary>
        public static string CreateTableIndexesCommand()
        {
            // Both indexes are plain, not unique. Two rows may share a JBID, and Fetch then
            // returns whatever Fetch<Job> picks from the result.
            return "CREATE INDEX [IX_GlobalJobStatusView_JBID] ON [GlobalJobStatusView] ([JBID] ASC); " +
                   "CREATE INDEX [IX_GlobalJobStatusView_CompanyId_LoadDate] ON [GlobalJobStatusView] ([JBCompanyID] ASC, [JBLoadDate] ASC);";
        }

        /// <summary>
        /// The column order here defines the ordinals LoadFromReader reads by position. Columns
        /// prefixed JB hold the job, MI the latest status message, CO the owning company, TB the
        /// taken-by company, and ET the ETA. JBJobID is the primary key, and Save relies on it when
        /// it deletes before inserting.
        /// </summary>
        public static string CreateTableCommand()
        {
            // GlobalJobStatusView is created here as a table, not a view. The string is only
            // returned, and the caller must execute it before running CreateTableIndexesCommand.
            return
            "CREATE TABLE GlobalJobStatusView (" +
            //begin job
            "JBJobID INT, JBID VARCHAR(50)," +
            "JBRefID VARCHAR(50)," +
            "JBTraceId INT," +
            "JBJobStatus NVARCHAR(50)," +
            "JBUserID NVARCHAR(50)," +
            "JBCompanyID INT," +
            "JBSubDate DATETIME," +
            "JBLoadSequence VARCHAR(10)," +
            "JBLoadRef VARCHAR(10)," +
            "JBLoadDate DATETIME,"+
            "JBLoadID VARCHAR(50)," +
            "JBRoutingCode NVARCHAR(50)," +
            "JBCustRef NVARCHAR(50)," +
            "JBCollectDate DATETIME,"+
            "JBCollectTime DATETIME,"+
            "JBDeliveryDate DATETIME,"+
            "JBDeliveryTime DATETIME," +
            "JBRef1 NVARCHAR(50)," +
            "JBRef2 NVARCHAR(50)," +
            "JBRef3 NVARCHAR(50)," +
            "JBGoods1 NVARCHAR(50)," +
            "JBGoods2 NVARCHAR(50)," +
            "JBGoods3 NVARCHAR(50)," +
            "JBGoods4 NVARCHAR(50)," +
            "JBGoods5 NVARCHAR(50)," +
            "JBGoods6 NVARCHAR(50)," +
            "JBGoods7 NVARCHAR(50)," +
            "JBGoods8 NVARCHAR(50)," +
            "JBGoods9 NVARCHAR(50)," +
            "JBGoods10 NVARCHAR(50)," +
            "JBFromAddress1 NVARCHAR(50)," +
            "JBFromAddress2 NVARCHAR(50)," +
            "JBFromAddress3 NVARCHAR(50)," +
            "JBFromAddress4 NVARCHAR(50)," +
            "JBFromAddress5 NVARCHAR(50)," +
            "JBFromAddress6 NVARCHAR(50)," +
            "JBFromAddress7 NVARCHAR(50)," +
            "JBToAddress1 NVARCHAR(50)," +
            "JBToAddress2 NVARCHAR(50)," +
            "JBToAddress3 NVARCHAR(50)," +
            "JBToAddress4 NVARCHAR(50)," +
            "JBToAddress5 NVARCHAR(50)," +
            "JBToAddress6 NVARCHAR(50)," +
            "JBToAddress7 NVARCHAR(50)," +
            "JBVehicleReg NVARCHAR(50)," +
            "JBTrailerReg NVARCHAR(50)," +
            "JBQuantity1 FLOAT," +
            "JBQuantity2 FLOAT," +
            "JBQuantity3 FLOAT," +
            "JBQuantity4 FLOAT," +
            "JBQuantity5 FLOAT," +
            "JBQuantity6 FLOAT," +
            "JBQuantity7 FLOAT," +
            "JBQuantity8 FLOAT," +
            "JBQuantity9 FLOAT," +
            "JBQuantity10 FLOAT," +
            "JBWeight FLOAT," +
            "JBEstWeight FLOAT," +
            "JBMeasure NVARCHAR(10)," +
            "JBVolume FLOAT," +
            "JBEstVolume FLOAT," +
            "JBJobVal FLOAT," +
            "JBNotes NVARCHAR(500)," +
            "JBInstructions NVARCHAR(500)," +
            "JBExchangeID INT," +
            "JBStatus VARCHAR(10)," +
            "JBTakenByUser NVARCHAR(50)," +
            "JBTakenBy INT," +
            "JBToCheck VARCHAR(5)," +
            "JBWorkType NVARCHAR(10)," +
            "JBJobType NVARCHAR(3)," +
            "JBDelType NVARCHAR(6)," +
            "JBDepot NVARCHAR(4)," +
            "JBOrigDepot NVARCHAR(4)," +
            " JBBatch NVARCHAR(50)," +
            "JBCancelled BIT," +
            "JBCancellationReason VARCHAR(500)," +
            "JBConfirmed NVARCHAR(3)," +
            "JBJobAction VARCHAR(10)," +
            "JBAmendedBy INT," +
            "JBAmendedByUser NVARCHAR(50)," +
            "JBAmendedDateTime DATETIME,"+
            "JBConfigStr1 NVARCHAR(30)," +
            "JBConfigStr2 NVARCHAR(30)," +
            "JBConfigStr3 NVARCHAR(30)," +
            "JBConfigStr4 NVARCHAR(30)," +
            "JBConfigStr5 NVARCHAR(30)," +
            "JBConfigStr6 NVARCHAR(30)," +
            "JBConfigStr7 NVARCHAR(30)," +
            "JBConfigStr8 NVARCHAR(30)," +
            "JBConfigStr9 NVARCHAR(30)," +
            "JBConfigStr10 NVARCHAR(30)," +
            "JBConfigStr11 NVARCHAR(30)," +
            "JBConfigStr12 NVARCHAR(30)," +
            "JBConfigStr13 NVARCHAR(30)," +
            "JBConfigStr14 NVARCHAR(30)," +
            "JBConfigStr15 NVARCHAR(30)," +
            "JBConfigStr16 NVARCHAR(30)," +
            "JBConfigStr17 NVARCHAR(30)," +
            "JBConfigStr18 NVARCHAR(30)," +
            "JBConfigStr19 NVARCHAR(30)," +
            "JBConfigStr20 NVARCHAR(30)," +
            "JBConfigInt1 INT," +
            "JBConfigInt2 INT," +
            "JBConfigInt3 INT," +
            "JBConfigInt4 INT," +
            "JBConfigInt5 INT," +
            "JBConfigInt6 INT," +
            "JBConfigInt7 INT," +
            "JBConfigInt8 INT," +
            "JBConfigInt9 INT," +
            "JBConfigInt10 INT," +
            "JBConfigDat1 DATETIME," +
            "JBConfigDat2 DATETIME," +
            "JBConfigDat3 DATETIME," +
            "JBConfigDat4 DATETIME," +
            "JBConfigDbl1 FLOAT," +
            "JBConfigDbl2 FLOAT," +
            "JBConfigDbl3 FLOAT," +
            "JBConfigDbl4 FLOAT," +
            "JBConfigDbl5 FLOAT," +
            "JBConfigDbl6 FLOAT," +
            "JBConfigDbl7 FLOAT," +
            "JBConfigDbl8 FLOAT," +
            "JBConfigDbl9 FLOAT," +
            "JBConfigDbl10 FLOAT," +
            "JBBarCode VARCHAR(50)," +
            "JBInvStatus CHAR(1)," +
            "JBEmailAddr VARCHAR(100)," +
            "JBPODRecd CHAR(1)," +
            "JBConformed CHAR(1)," +
            //end job


            //begin job status
            "MIID VARCHAR(50)," +
            "MIRefID VARCHAR(50)," +
            "MICompanyID INT," +
            "MILoadDate DATETIME,"+
            "MILoadID VARCHAR(50)," +
            "MIMessageDate DATETIME,"+
            "MIMessageTime DATETIME,"+
            "MIStatus VARCHAR(30)," +
            "MIStatusCode VARCHAR(1)," +
            "MIStatusExtra VARCHAR(4)," +
            "MIPOD BIT," +
            "MIPODRef VARCHAR(50)," +
            "MIPODRef2 VARCHAR(50)," +
            "MIPODBy VARCHAR(50)," +
            "MIPODDate DATETIME,"+
            " MIConformed VARCHAR(1),"+
            "MIConformance VARCHAR(20)," +
            "MIConfReason VARCHAR(30)," +
            "MIConfCustRef VARCHAR(30)," +
            "MINotes1 VARCHAR(30)," +
            "MINotes2 VARCHAR(30)," +
            "MINotes3 VARCHAR(30)," +
            "MISignatureData VARCHAR(4000)," +
            "MIVehicle VARCHAR(50)," +
            "MIJobID VARCHAR(50)," +
            "MIAType VARCHAR(10),"+
            "MIActualDateTime DATETIME,"+
            "MIConfOurRef VARCHAR(20)," +
            "MICustomerInformed VARCHAR(1)," +
            "MIDateInformed DATETIME,"+
            "MITimeInformed DATETIME,"+
            "MICustomerName VARCHAR(20)," +
            "MIInformedBy VARCHAR(8)," +
            //end job status

            //begin company
            "COID INT," +
            "COCode NVARCHAR(50)," +
            "COMP3ACC VARCHAR(6)," +
            "COMPName NVARCHAR(50)," +
            //end company

            //begin take by
            "TBID INT," +
            "TBCode NVARCHAR(50)," +
            "TBMP3Acc VARCHAR(6)," +
            //end take by

            //start eta

            "ETETA DATETIME,"+
            "ETDeliveryTime DATETIME,"+
            "ETDistance FLOAT," +
           
            //end eta
            "JBRejectionReason NVARCHAR(500)," +
            "JBDistance FLOAT," +
            "JBEstDistance FLOAT," +
            "JBEstQuantity FLOAT," +
            "JBOriginalJobNumber INT,"+
            "JBJobNo VARCHAR(50)," +
            "PRIMARY KEY (JBJobID))";
        }

        /// <summary>
        /// Removes every row but keeps the table and its indexes.
        /// </summary>
        public static string ClearTableCommand()
        {
            // Returns the statement only. The caller runs it, and nothing here cancels or resets
            // Job objects already in memory.
            return "DELETE FROM GlobalJobStatusView";
        }
    }
}
