/*
 * Holds the data for a single job as a flat set of private fields, each exposed through a public
 * property. Every setter passes the current and proposed values to the inherited
 * OnPropertyChanging and stores the new value only when that call returns true, so the base class
 * can refuse a change. None of these setters calls OnPropertyChanged or OnValidateProperty, unlike
 * the setters in TrafficArea. The constructor gives every string an empty value, every date a
 * fixed 1 January 1901 value, and both addresses a new tagged Address object. ToString then uses
 * ConfigInt4 to choose between the job name and one line of the delivery address.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;

using Newtonsoft.Json;

using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// The debugger evaluates these expressions only when it shows the object, so they read both
    /// address objects and need Address to expose PostCodeOutward and PostCodeInward; the
    /// constructor makes both addresses non-null, but either setter can replace one with null
    /// later.
    /// </summary>
    [DebuggerDisplay("{JobName}: {CollectionAddress.PostCodeOutward}-{CollectionAddress.PostCodeInward} => {DeliveryAddress.PostCodeOutward}-{DeliveryAddress.PostCodeInward}")]
    public class StandardJob : DataObject
    {
        /// <summary>
        /// Starts as an empty string and is what ToString returns when ConfigInt4 does not pick a
        /// non-empty delivery address line.
        /// </summary>
        private string jobName;
        /// <summary>
        /// The user identifier is held as a string, while the company identifier below is an int
        /// that the constructor leaves at 0.
        /// </summary>
        private string userId;
        private int companyId;
        /// <summary>
        /// This and the other nullable dates are set to 1 January 1901 by the constructor, so a new
        /// job reports that date rather than null until a caller assigns null explicitly.
        /// </summary>
        private DateTime? subDate;
        private string custRef;
        /// <summary>
        /// Collection date and collection time are separate nullable DateTime fields with separate
        /// properties; setting one does nothing to the other.
        /// </summary>
        private DateTime? collectDate;
        private DateTime? collectTime;
        /// <summary>
        /// Delivery date and time follow the same split as the collection pair above, and both also
        /// start at the 1901 value.
        /// </summary>
        private DateTime? deliveryDate;
        private DateTime? deliveryTime;
        /// <summary>
        /// Three free-text reference slots, each starting empty and exposed as Ref1 to Ref3.
        /// </summary>
        private string ref1;
        private string ref2;
        private string ref3;
        /// <summary>
        /// Ten numbered goods text slots, goods1 through goods10, each starting as an empty string.
        /// </summary>
        private string goods1;
        private string goods2;
        private string goods3;
        private string goods4;
        private string goods5;
        private string goods6;
        private string goods7;
        private string goods8;
        private string goods9;
        private string goods10;
        /// <summary>
        /// Created in the constructor with AddressType.Collection; it is one of the two addresses
        /// read by the debugger display.
        /// </summary>
        private Address collectionAddress;
        /// <summary>
        /// Created in the constructor with AddressType.Delivery; ToString reads its AddressLine1 to
        /// AddressLine7 members, so it must be non-null whenever ConfigInt4 is between 1 and 7.
        /// </summary>
        private Address deliveryAddress;
        private string vehicleReg;
        /// <summary>
        /// Ten numbered quantity slots; the constructor does not touch them, so they start at the
        /// double default of 0.
        /// </summary>
        private double quantity1;
        private double quantity2;
        private double quantity3;
        private double quantity4;
        private double quantity5;
        private double quantity6;
        private double quantity7;
        private double quantity8;
        private double quantity9;
        private double quantity10;
        /// <summary>
        /// Weight and volume are doubles that start at 0, while measure is a string that starts
        /// empty.
        /// </summary>
        private double weight;
        private string measure;
        private double volume;
        /// <summary>
        /// Backs the JobValue property and starts at 0.
        /// </summary>
        private double jobVal;
        private string notes;
        /// <summary>
        /// Backs ExchangeId; the field spells it exchangeID, which matters when searching for uses.
        /// </summary>
        private int exchangeID;
        private string status;
        /// <summary>
        /// The job carries two separate "taken by" values: a user name string that starts empty and
        /// an int that starts at 0. Setting either property leaves the other unchanged.
        /// </summary>
        private string takenByUser;
        private int takenBy;
        private string workType;
        private string jobType;
        private string delType;
        private string depot;
        private string originatingDepot;
        /// <summary>
        /// Not set by the constructor, so a new job starts with the bool default of false.
        /// </summary>
        private bool cancelled;
        /// <summary>
        /// Twenty numbered configurable string slots, all set to an empty string in the
        /// constructor.
        /// </summary>
        private string configStr1;
        private string configStr2;
        private string configStr3;
        private string configStr4;
        private string configStr5;
        private string configStr6;
        private string configStr7;
        private string configStr8;
        private string configStr9;
        private string configStr10;
        private string configStr11;
        private string configStr12;
        private string configStr13;
        private string configStr14;
        private string configStr15;
        private string configStr16;
        private string configStr17;
        private string configStr18;
        private string configStr19;
        private string configStr20;
        /// <summary>
        /// Ten numbered configurable int slots, all left at 0 by the constructor.
        /// </summary>
        private int configInt1;
        private int configInt2;
        private int configInt3;
        /// <summary>
        /// Apart from storage, this is the only configurable slot the class reads itself, because
        /// it selects the text that ToString returns.
        /// </summary>
        private int configInt4;
        private int configInt5;
        private int configInt6;
        private int configInt7;
        private int configInt8;
        private int configInt9;
        private int configInt10;
        /// <summary>
        /// Four numbered configurable date slots, each started at the 1901 value like the other
        /// dates.
        /// </summary>
        private DateTime? configDat1;
        private DateTime? configDat2;
        private DateTime? configDat3;
        private DateTime? configDat4;
        /// <summary>
        /// Ten numbered configurable double slots, all starting at 0.
        /// </summary>
        private double configDbl1;
        private double configDbl2;
        private double configDbl3;
        private double configDbl4;
        private double configDbl5;
        private double configDbl6;
        private double configDbl7;
        private double configDbl8;
        private double configDbl9;
        private double configDbl10;
        private string instructions;
        private string routingCode;
        /// <summary>
        /// The amending user is an int that starts at 0, and the amendment time is a nullable date
        /// that starts at the 1901 value.
        /// </summary>
        private int amendedBy;
        private DateTime? amendedDateTime;
        /// <summary>
        /// Description and invoice status are plain strings that start empty; invStatus backs the
        /// InvoiceStatus property.
        /// </summary>
        private string description;
        private string invStatus;

        /// <summary>
        /// Read by ToString as its fallback text and by the debugger display as the label before
        /// the postcodes.
        /// </summary>
        public string JobName
        {
            get
            {
                return jobName;
            }
            set
            {
                // This guard is the pattern that every property in the class repeats. If the base
                // call returns false, the field keeps its old value and the caller gets no signal
                // that the assignment was ignored.
                if (OnPropertyChanging(jobName, value))
                {
                    jobName = value;
                }
            }
        }

        public string UserId
        {
            get
            {
                return userId;
            }
            set
            {
                if (OnPropertyChanging(userId, value))
                {
                    userId = value;
                }
            }
        }

        /// <summary>
        /// Unlike userId, this identifier is numeric and has no constructor value, so an unset job
        /// reports 0.
        /// </summary>
        public int CompanyId
        {
            get
            {
                return companyId;
            }
            set
            {
                if (OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                }
            }
        }

        /// <summary>
        /// Because the type is nullable, a caller may store null here, replacing the 1901 value
        /// given by the constructor.
        /// </summary>
        public DateTime? SubDate
        {
            get
            {
                return subDate;
            }
            set
            {
                if (OnPropertyChanging(subDate, value))
                {
                    subDate = value;
                }
            }
        }

        /// <summary>
        /// The property name is spelled out in full while the backing field is custRef; several
        /// other properties rename their fields the same way.
        /// </summary>
        public string CustomerReference
        {
            get
            {
                return custRef;
            }
            set
            {
                if (OnPropertyChanging(custRef, value))
                {
                    custRef = value;
                }
            }
        }

        public DateTime? CollectionDate
        {
            get
            {
                return collectDate;
            }
            set
            {
                if (OnPropertyChanging(collectDate, value))
                {
                    collectDate = value;
                }
            }
        }

        /// <summary>
        /// Holds a full DateTime even though only the time part may matter to callers; the
        /// constructor gives it the same 1901 value as the date fields.
        /// </summary>
        public DateTime? CollectionTime
        {
            get
            {
                return collectTime;
            }
            set
            {
                if (OnPropertyChanging(collectTime, value))
                {
                    collectTime = value;
                }
            }
        }

        public DateTime? DeliveryDate
        {
            get
            {
                return deliveryDate;
            }
            set
            {
                if (OnPropertyChanging(deliveryDate, value))
                {
                    deliveryDate = value;
                }
            }
        }

        public DateTime? DeliveryTime
        {
            get
            {
                return deliveryTime;
            }
            set
            {
                if (OnPropertyChanging(deliveryTime, value))
                {
                    deliveryTime = value;
                }
            }
        }

        public string Ref1
        {
            get
            {
                return ref1;
            }
            set
            {
                if (OnPropertyChanging(ref1, value))
                {
                    ref1 = value;
                }
            }
        }

        public string Ref2
        {
            get
            {
                return ref2;
            }
            set
            {
                if (OnPropertyChanging(ref2, value))
                {
                    ref2 = value;
                }
            }
        }

        public string Ref3
        {
            get
            {
                return ref3;
            }
            set
            {
                if (OnPropertyChanging(ref3, value))
                {
                    ref3 = value;
                }
            }
        }

        public string Goods1
        {
            get
            {
                return goods1;
            }
            set
            {
                if (OnPropertyChanging(goods1, value))
                {
                    goods1 = value;
                }
            }
        }

        public string Goods2
        {
            get
            {
                return goods2;
            }
            set
            {
                if (OnPropertyChanging(goods2, value))
                {
                    goods2 = value;
                }
            }
        }

        public string Goods3
        {
            get
            {
                return goods3;
            }
            set
            {
                if (OnPropertyChanging(goods3, value))
                {
                    goods3 = value;
                }
            }
        }

        public string Goods4
        {
            get
            {
                return goods4;
            }
            set
            {
                if (OnPropertyChanging(goods4, value))
                {
                    goods4 = value;
                }
            }
        }

        public string Goods5
        {
            get
            {
                return goods5;
            }
            set
            {
                if (OnPropertyChanging(goods5, value))
                {
                    goods5 = value;
                }
            }
        }

        public string Goods6
        {
            get
            {
                return goods6;
            }
            set
            {
                if (OnPropertyChanging(goods6, value))
                {
                    goods6 = value;
                }
            }
        }

        public string Goods7
        {
            get
            {
                return goods7;
            }
            set
            {
                if (OnPropertyChanging(goods7, value))
                {
                    goods7 = value;
                }
            }
        }

        public string Goods8
        {
            get
            {
                return goods8;
            }
            set
            {
                if (OnPropertyChanging(goods8, value))
                {
                    goods8 = value;
                }
            }
        }

        public string Goods9
        {
            get
            {
                return goods9;
            }
            set
            {
                if (OnPropertyChanging(goods9, value))
                {
                    goods9 = value;
                }
            }
        }

        public string Goods10
        {
            get
            {
                return goods10;
            }
            set
            {
                if (OnPropertyChanging(goods10, value))
                {
                    goods10 = value;
                }
            }
        }

        /// <summary>
        /// Lets callers swap in a different Address object, including null, through the same
        /// OnPropertyChanging check as the scalar fields.
        /// </summary>
        public Address CollectionAddress
        {
            get
            {
                return collectionAddress;
            }
            set
            {
                // Stores the supplied object as it is, so its AddressType is whatever the caller
                // set, not necessarily Collection as in the constructor.
                if (OnPropertyChanging(collectionAddress, value))
                {
                    collectionAddress = value;
                }
            }
        }

        /// <summary>
        /// Replacing this address changes what ToString returns for ConfigInt4 values 1 to 7, and
        /// setting it to null makes ToString throw for those values.
        /// </summary>
        public Address DeliveryAddress
        {
            get
            {
                return deliveryAddress;
            }
            set
            {
                if (OnPropertyChanging(deliveryAddress, value))
                {
                    deliveryAddress = value;
                }
            }
        }

        /// <summary>
        /// Exposes the vehicleReg field under a full name.
        /// </summary>
        public string VehicleRegistration
        {
            get
            {
                return vehicleReg;
            }
            set
            {
                if (OnPropertyChanging(vehicleReg, value))
                {
                    vehicleReg = value;
                }
            }
        }

        /// <summary>
        /// Each numbered quantity property wraps its own field independently; there is no total
        /// across them or link to a goods slot in this class.
        /// </summary>
        public double Quantity1
        {
            get
            {
                return quantity1;
            }
            set
            {
                if (OnPropertyChanging(quantity1, value))
                {
                    quantity1 = value;
                }
            }
        }

        public double Quantity2
        {
            get
            {
                return quantity2;
            }
            set
            {
                if (OnPropertyChanging(quantity2, value))
                {
                    quantity2 = value;
                }
            }
        }

        public double Quantity3
        {
            get
            {
                return quantity3;
            }
            set
            {
                if (OnPropertyChanging(quantity3, value))
                {
                    quantity3 = value;
                }
            }
        }

        public double Quantity4
        {
            get
            {
                return quantity4;
            }
            set
            {
                if (OnPropertyChanging(quantity4, value))
                {
                    quantity4 = value;
                }
            }
        }

        public double Quantity5
        {
            get
            {
                return quantity5;
            }
            set
            {
                if (OnPropertyChanging(quantity5, value))
                {
                    quantity5 = value;
                }
            }
        }

        public double Quantity6
        {
            get
            {
                return quantity6;
            }
            set
            {
                if (OnPropertyChanging(quantity6, value))
                {
                    quantity6 = value;
                }
            }
        }

        public double Quantity7
        {
            get
            {
                return quantity7;
            }
            set
            {
                if (OnPropertyChanging(quantity7, value))
                {
                    quantity7 = value;
                }
            }
        }

        public double Quantity8
        {
            get
            {
                return quantity8;
            }
            set
            {
                if (OnPropertyChanging(quantity8, value))
                {
                    quantity8 = value;
                }
            }
        }

        public double Quantity9
        {
            get
            {
                return quantity9;
            }
            set
            {
                if (OnPropertyChanging(quantity9, value))
                {
                    quantity9 = value;
                }
            }
        }

        public double Quantity10
        {
            get
            {
                return quantity10;
            }
            set
            {
                if (OnPropertyChanging(quantity10, value))
                {
                    quantity10 = value;
                }
            }
        }

        public double Weight
        {
            get
            {
                return weight;
            }
            set
            {
                if (OnPropertyChanging(weight, value))
                {
                    weight = value;
                }
            }
        }

        public string Measure
        {
            get
            {
                return measure;
            }
            set
            {
                if (OnPropertyChanging(measure, value))
                {
                    measure = value;
                }
            }
        }

        public double Volume
        {
            get
            {
                return volume;
            }
            set
            {
                if (OnPropertyChanging(volume, value))
                {
                    volume = value;
                }
            }
        }

        /// <summary>
        /// Exposes jobVal; no range check is applied here, so negative values are stored as given
        /// if the base call allows them.
        /// </summary>
        public double JobValue
        {
            get
            {
                return jobVal;
            }
            set
            {
                if (OnPropertyChanging(jobVal, value))
                {
                    jobVal = value;
                }
            }
        }

        public string Notes
        {
            get
            {
                return notes;
            }
            set
            {
                if (OnPropertyChanging(notes, value))
                {
                    notes = value;
                }
            }
        }

        /// <summary>
        /// Maps to the exchangeID field and starts at 0.
        /// </summary>
        public int ExchangeId
        {
            get
            {
                return exchangeID;
            }
            set
            {
                if (OnPropertyChanging(exchangeID, value))
                {
                    exchangeID = value;
                }
            }
        }

        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                if (OnPropertyChanging(status, value))
                {
                    status = value;
                }
            }
        }

        public string TakenByUser
        {
            get
            {
                return takenByUser;
            }
            set
            {
                if (OnPropertyChanging(takenByUser, value))
                {
                    takenByUser = value;
                }
            }
        }

        /// <summary>
        /// Numeric counterpart stored alongside the TakenByUser string; neither setter updates the
        /// other.
        /// </summary>
        public int TakenBy
        {
            get
            {
                return takenBy;
            }
            set
            {
                if (OnPropertyChanging(takenBy, value))
                {
                    takenBy = value;
                }
            }
        }

        public string WorkType
        {
            get
            {
                return workType;
            }
            set
            {
                if (OnPropertyChanging(workType, value))
                {
                    workType = value;
                }
            }
        }

        public string JobType
        {
            get
            {
                return jobType;
            }
            set
            {
                if (OnPropertyChanging(jobType, value))
                {
                    jobType = value;
                }
            }
        }

        /// <summary>
        /// Exposes the delType field, which starts as an empty string.
        /// </summary>
        public string DeliveryType
        {
            get
            {
                return delType;
            }
            set
            {
                if (OnPropertyChanging(delType, value))
                {
                    delType = value;
                }
            }
        }

        public string Depot
        {
            get
            {
                return depot;
            }
            set
            {
                if (OnPropertyChanging(depot, value))
                {
                    depot = value;
                }
            }
        }

        public string OriginatingDepot
        {
            get
            {
                return originatingDepot;
            }
            set
            {
                if (OnPropertyChanging(originatingDepot, value))
                {
                    originatingDepot = value;
                }
            }
        }

        /// <summary>
        /// Only records the flag; nothing else in this class changes when it is set.
        /// </summary>
        public bool Cancelled
        {
            get
            {
                return cancelled;
            }
            set
            {
                if (OnPropertyChanging(cancelled, value))
                {
                    cancelled = value;
                }
            }
        }

        /// <summary>
        /// The twenty ConfigString properties differ only in the field they wrap, so adding a slot
        /// means adding a field, a property and a constructor line.
        /// </summary>
        public string ConfigString1
        {
            get
            {
                return configStr1;
            }
            set
            {
                if (OnPropertyChanging(configStr1, value))
                {
                    configStr1 = value;
                }
            }
        }

        public string ConfigString2
        {
            get
            {
                return configStr2;
            }
            set
            {
                if (OnPropertyChanging(configStr2, value))
                {
                    configStr2 = value;
                }
            }
        }

        public string ConfigString3
        {
            get
            {
                return configStr3;
            }
            set
            {
                if (OnPropertyChanging(configStr3, value))
                {
                    configStr3 = value;
                }
            }
        }

        public string ConfigString4
        {
            get
            {
                return configStr4;
            }
            set
            {
                if (OnPropertyChanging(configStr4, value))
                {
                    configStr4 = value;
                }
            }
        }

        public string ConfigString5
        {
            get
            {
                return configStr5;
            }
            set
            {
                if (OnPropertyChanging(configStr5, value))
                {
                    configStr5 = value;
                }
            }
        }

        public string ConfigString6
        {
            get
            {
                return configStr6;
            }
            set
            {
                if (OnPropertyChanging(configStr6, value))
                {
                    configStr6 = value;
                }
            }
        }

        public string ConfigString7
        {
            get
            {
                return configStr7;
            }
            set
            {
                if (OnPropertyChanging(configStr7, value))
                {
                    configStr7 = value;
                }
            }
        }

        public string ConfigString8
        {
            get
            {
                return configStr8;
            }
            set
            {
                if (OnPropertyChanging(configStr8, value))
                {
                    configStr8 = value;
                }
            }
        }

        public string ConfigString9
        {
            get
            {
                return configStr9;
            }
            set
            {
                if (OnPropertyChanging(configStr9, value))
                {
                    configStr9 = value;
                }
            }
        }

        public string ConfigString10
        {
            get
            {
                return configStr10;
            }
            set
            {
                if (OnPropertyChanging(configStr10, value))
                {
                    configStr10 = value;
                }
            }
        }

        public string ConfigString11
        {
            get
            {
                return configStr11;
            }
            set
            {
                if (OnPropertyChanging(configStr11, value))
                {
                    configStr11 = value;
                }
            }
        }

        public string ConfigString12
        {
            get
            {
                return configStr12;
            }
            set
            {
                if (OnPropertyChanging(configStr12, value))
                {
                    configStr12 = value;
                }
            }
        }

        public string ConfigString13
        {
            get
            {
                return configStr13;
            }
            set
            {
                if (OnPropertyChanging(configStr13, value))
                {
                    configStr13 = value;
                }
            }
        }

        public string ConfigString14
        {
            get
            {
                return configStr14;
            }
            set
            {
                if (OnPropertyChanging(configStr14, value))
                {
                    configStr14 = value;
                }
            }
        }

        public string ConfigString15
        {
            get
            {
                return configStr15;
            }
            set
            {
                if (OnPropertyChanging(configStr15, value))
                {
                    configStr15 = value;
                }
            }
        }

        public string ConfigString16
        {
            get
            {
                return configStr16;
            }
            set
            {
                if (OnPropertyChanging(configStr16, value))
                {
                    configStr16 = value;
                }
            }
        }

        public string ConfigString17
        {
            get
            {
                return configStr17;
            }
            set
            {
                if (OnPropertyChanging(configStr17, value))
                {
                    configStr17 = value;
                }
            }
        }

        public string ConfigString18
        {
            get
            {
                return configStr18;
            }
            set
            {
                if (OnPropertyChanging(configStr18, value))
                {
                    configStr18 = value;
                }
            }
        }

        public string ConfigString19
        {
            get
            {
                return configStr19;
            }
            set
            {
                if (OnPropertyChanging(configStr19, value))
                {
                    configStr19 = value;
                }
            }
        }

        public string ConfigString20
        {
            get
            {
                return configStr20;
            }
            set
            {
                if (OnPropertyChanging(configStr20, value))
                {
                    configStr20 = value;
                }
            }
        }

        /// <summary>
        /// The ten ConfigInt properties are plain wrappers; only ConfigInt4 affects behaviour
        /// inside this class.
        /// </summary>
        public int ConfigInt1
        {
            get
            {
                return configInt1;
            }
            set
            {
                if (OnPropertyChanging(configInt1, value))
                {
                    configInt1 = value;
                }
            }
        }

        public int ConfigInt2
        {
            get
            {
                return configInt2;
            }
            set
            {
                if (OnPropertyChanging(configInt2, value))
                {
                    configInt2 = value;
                }
            }
        }

        public int ConfigInt3
        {
            get
            {
                return configInt3;
            }
            set
            {
                if (OnPropertyChanging(configInt3, value))
                {
                    configInt3 = value;
                }
            }
        }

        /// <summary>
        /// Valid selectors for ToString are 1 to 7; any other value, including the default 0, makes
        /// ToString return the job name.
        /// </summary>
        public int ConfigInt4
        {
            get
            {
                return configInt4;
            }
            set
            {
                if (OnPropertyChanging(configInt4, value))
                {
                    configInt4 = value;
                }
            }
        }

        public int ConfigInt5
        {
            get
            {
                return configInt5;
            }
            set
            {
                if (OnPropertyChanging(configInt5, value))
                {
                    configInt5 = value;
                }
            }
        }

        public int ConfigInt6
        {
            get
            {
                return configInt6;
            }
            set
            {
                if (OnPropertyChanging(configInt6, value))
                {
                    configInt6 = value;
                }
            }
        }

        public int ConfigInt7
        {
            get
            {
                return configInt7;
            }
            set
            {
                if (OnPropertyChanging(configInt7, value))
                {
                    configInt7 = value;
                }
            }
        }

        public int ConfigInt8
        {
            get
            {
                return configInt8;
            }
            set
            {
                if (OnPropertyChanging(configInt8, value))
                {
                    configInt8 = value;
                }
            }
        }

        public int ConfigInt9
        {
            get
            {
                return configInt9;
            }
            set
            {
                if (OnPropertyChanging(configInt9, value))
                {
                    configInt9 = value;
                }
            }
        }

        public int ConfigInt10
        {
            get
            {
                return configInt10;
            }
            set
            {
                if (OnPropertyChanging(configInt10, value))
                {
                    configInt10 = value;
                }
            }
        }

        /// <summary>
        /// Wraps configDat1, which the constructor starts at the 1901 value, and accepts null.
        /// </summary>
        public DateTime? ConfigDat1
        {
            get
            {
                return configDat1;
            }
            set
            {
                if (OnPropertyChanging(configDat1, value))
                {
                    configDat1 = value;
                }
            }
        }

        public DateTime? ConfigDat2
        {
            get
            {
                return configDat2;
            }
            set
            {
                if (OnPropertyChanging(configDat2, value))
                {
                    configDat2 = value;
                }
            }
        }

        public DateTime? ConfigDat3
        {
            get
            {
                return configDat3;
            }
            set
            {
                if (OnPropertyChanging(configDat3, value))
                {
                    configDat3 = value;
                }
            }
        }

        public DateTime? ConfigDat4
        {
            get
            {
                return configDat4;
            }
            set
            {
                if (OnPropertyChanging(configDat4, value))
                {
                    configDat4 = value;
                }
            }
        }

        /// <summary>
        /// The ten ConfigDbl properties wrap doubles that start at 0.
        /// </summary>
        public double ConfigDbl1
        {
            get
            {
                return configDbl1;
            }
            set
            {
                if (OnPropertyChanging(configDbl1, value))
                {
                    configDbl1 = value;
                }
            }
        }

        public double ConfigDbl2
        {
            get
            {
                return configDbl2;
            }
            set
            {
                if (OnPropertyChanging(configDbl2, value))
                {
                    configDbl2 = value;
                }
            }
        }

        public double ConfigDbl3
        {
            get
            {
                return configDbl3;
            }
            set
            {
                if (OnPropertyChanging(configDbl3, value))
                {
                    configDbl3 = value;
                }
            }
        }

        public double ConfigDbl4
        {
            get
            {
                return configDbl4;
            }
            set
            {
                if (OnPropertyChanging(configDbl4, value))
                {
                    configDbl4 = value;
                }
            }
        }

        public double ConfigDbl5
        {
            get
            {
                return configDbl5;
            }
            set
            {
                if (OnPropertyChanging(configDbl5, value))
                {
                    configDbl5 = value;
                }
            }
        }

        public double ConfigDbl6
        {
            get
            {
                return configDbl6;
            }
            set
            {
                if (OnPropertyChanging(configDbl6, value))
                {
                    configDbl6 = value;
                }
            }
        }

        public double ConfigDbl7
        {
            get
            {
                return configDbl7;
            }
            set
            {
                if (OnPropertyChanging(configDbl7, value))
                {
                    configDbl7 = value;
                }
            }
        }

        public double ConfigDbl8
        {
            get
            {
                return configDbl8;
            }
            set
            {
                if (OnPropertyChanging(configDbl8, value))
                {
                    configDbl8 = value;
                }
            }
        }

        public double ConfigDbl9
        {
            get
            {
                return configDbl9;
            }
            set
            {
                if (OnPropertyChanging(configDbl9, value))
                {
                    configDbl9 = value;
                }
            }
        }

        public double ConfigDbl10
        {
            get
            {
                return configDbl10;
            }
            set
            {
                if (OnPropertyChanging(configDbl10, value))
                {
                    configDbl10 = value;
                }
            }
        }

        public string Instructions
        {
            get
            {
                return instructions;
            }
            set
            {
                if (OnPropertyChanging(instructions, value))
                {
                    instructions = value;
                }
            }
        }

        public string RoutingCode
        {
            get
            {
                return routingCode;
            }
            set
            {
                if (OnPropertyChanging(routingCode, value))
                {
                    routingCode = value;
                }
            }
        }

        public int AmendedBy
        {
            get
            {
                return amendedBy;
            }
            set
            {
                if (OnPropertyChanging(amendedBy, value))
                {
                    amendedBy = value;
                }
            }
        }

        /// <summary>
        /// Stored independently of AmendedBy; setting one does not update the other.
        /// </summary>
        public DateTime? AmendedDateTime
        {
            get
            {
                return amendedDateTime;
            }
            set
            {
                if (OnPropertyChanging(amendedDateTime, value))
                {
                    amendedDateTime = value;
                }
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                if (OnPropertyChanging(description, value))
                {
                    description = value;
                }
            }
        }

        /// <summary>
        /// Exposes the invStatus field under a full name.
        /// </summary>
        public string InvoiceStatus
        {
            get
            {
                return invStatus;
            }
            set
            {
                if (OnPropertyChanging(invStatus, value))
                {
                    invStatus = value;
                }
            }
        }

        /// <summary>
        /// Writes fields directly instead of going through the properties, so OnPropertyChanging is
        /// not consulted while the defaults are set.
        /// </summary>
        public StandardJob()
        {
            jobName = "";
            userId = "";
            // DateTime.Parse uses the current culture. Because day and month are both 1, a
            // day-first or a month-first culture reads the same date, 1 January 1901.
            subDate = DateTime.Parse("1/1/1901");
            custRef = "";
            collectDate = DateTime.Parse("1/1/1901");
            collectTime = DateTime.Parse("1/1/1901");
            deliveryDate = DateTime.Parse("1/1/1901");
            deliveryTime = DateTime.Parse("1/1/1901");
            ref1 = "";
            ref2 = "";
            ref3 = "";
            goods1 = "";
            goods2 = "";
            goods3 = "";
            goods4 = "";
            goods5 = "";
            goods6 = "";
            goods7 = "";
            goods8 = "";
            goods9 = "";
            goods10 = "";
            // Each job gets its own Address instances, so two new jobs never share an address
            // object.
            collectionAddress = new Address();
            // Tags the address with its role before any caller sees it; the delivery address is
            // tagged the same way just below.
            collectionAddress.AddressType = AddressType.Collection;
            deliveryAddress = new Address();
            deliveryAddress.AddressType = AddressType.Delivery;
            vehicleReg = "";
            measure = "";
            notes = "";
            status = "";
            takenByUser = "";
            workType = "";
            jobType = "";
            delType = "";
            depot = "";
            originatingDepot = "";
            // Empty strings rather than null mean callers can read these slots without null checks
            // until something assigns null through a property.
            configStr1 = "";
            configStr2 = "";
            configStr3 = "";
            configStr4 = "";
            configStr5 = "";
            configStr6 = "";
            configStr7 = "";
            configStr8 = "";
            configStr9 = "";
            configStr10 = "";
            configStr11 = "";
            configStr12 = "";
            configStr13 = "";
            configStr14 = "";
            configStr15 = "";
            configStr16 = "";
            configStr17 = "";
            configStr18 = "";
            configStr19 = "";
            configStr20 = "";
            // The configurable dates get the same parsed 1901 value as the job's own dates.
            configDat1 = DateTime.Parse("1/1/1901");
            configDat2 = DateTime.Parse("1/1/1901");
            configDat3 = DateTime.Parse("1/1/1901");
            configDat4 = DateTime.Parse("1/1/1901");
            instructions = "";
            routingCode = "";
            // The amendment time also starts at the 1901 value, so a new job reports that date
            // rather than no date.
            amendedDateTime = DateTime.Parse("1/1/1901");
            description = "";
            invStatus = "";
        }

        /// <summary>
        /// Returns display text chosen by ConfigInt4. For example, with ConfigInt4 = 3 and
        /// AddressLine3 = "Unit 4" it returns "Unit 4"; with AddressLine3 empty or null, or
        /// ConfigInt4 = 0 or 8, it returns JobName.
        /// </summary>
        public override string ToString()
        {
            // Starting with the job name gives every path through the switch a result, including
            // selectors that match no case.
            string displayText = jobName;

            // There is no default branch, so a value outside 1 to 7 leaves displayText as the job
            // name.
            switch (configInt4)
            {
                case 1:
                    // An empty or null address line does not replace the job name; the same rule
                    // holds in every case below.
                    if (!string.IsNullOrEmpty(deliveryAddress.AddressLine1))
                    {
                        displayText = deliveryAddress.AddressLine1;
                    }
                    break;
                case 2:
                    // Same check as case 1 but for the second address line; a blank line still
                    // falls back to the job name.
                    if (!string.IsNullOrEmpty(deliveryAddress.AddressLine2))
                    {
                        displayText = deliveryAddress.AddressLine2;
                    }

                    break;
                case 3:
                    // Selector 3 reads AddressLine3 and keeps the job name if that line is null or
                    // empty.
                    if (!string.IsNullOrEmpty(deliveryAddress.AddressLine3))
                    {
                        displayText = deliveryAddress.AddressLine3;
                    }
                    break;
                case 4:
                    // Selector 4 reads AddressLine4 under the same null-or-empty rule.
                    if (!string.IsNullOrEmpty(deliveryAddress.AddressLine4))
                    {
                        displayText = deliveryAddress.AddressLine4;
                    }

                    break;
                case 5:
                    // Selector 5 reads AddressLine5; the switch reads deliveryAddress only inside
                    // the cases, so a null address fails here only when a case matches.
                    if (!string.IsNullOrEmpty(deliveryAddress.AddressLine5))
                    {
                        displayText = deliveryAddress.AddressLine5;
                    }

                    break;
                case 6:
                    // Selector 6 reads AddressLine6 and keeps the job name if it is blank.
                    if (!string.IsNullOrEmpty(deliveryAddress.AddressLine6))
                    {
                        displayText = deliveryAddress.AddressLine6;
                    }

                    break;
                case 7:
                    // Selector 7 is the highest line the switch reads; Address members beyond
                    // AddressLine7, if any, cannot be selected.
                    if (!string.IsNullOrEmpty(deliveryAddress.AddressLine7))
                    {
                        displayText = deliveryAddress.AddressLine7;
                    }

                    break;
            }

            // Returns either the job name or one non-empty delivery address line, never a
            // combination of the two.
            return displayText;
        }
    }
}
