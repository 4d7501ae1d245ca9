/*
 * Holds a transport job's booking data on a CompanyDataObject: references, quantities, collection
 * and delivery dates, times and addresses, ten goods lines and configuration strings. The type is
 * marked obsolete. Setters assign a field only when OnPropertyChanging returns true, and they
 * raise no further event, except CreatorId and UserId, which also validate. Several values have
 * getters only and keep whatever the constructor gave them, because nothing else in the class
 * writes them. Permission derives edit rights from the current clock and the collection date. The
 * constructor fills in defaults and then marks the object as new and clean.
 */
using Pelratia.Base.ObjectModel;
using Pelratia.Common;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using Pelratia.Base.Spatial;
using Address = Pelratia.AdvancedServices.Core.Address;

namespace Pelratia.AdvancedServices.Jobs
{
    /// <summary>
    /// Any use of Job_OLD is flagged as obsolete with this message; the attribute does not change
    /// how the class behaves.
    /// </summary>
    [Obsolete("Marked obsolete as refactored to new object structure")]
    public class Job_OLD : CompanyDataObject
    {
        #region Private member vars

        /// <summary>
        /// Set once in the constructor to a GUID wrapped in braces; nothing else in this class
        /// changes it.
        /// </summary>
        string jobId;
        string routingCode;
        string deliveryDestination;
        double numberOfPallets;
        double numberOfCases;
        double totalLoadWeight;
        string custRef;
        string ref2;
        /// <summary>
        /// Permission uses only the date part of this value and ignores its time of day.
        /// </summary>
        DateTime collectionDate;
        /// <summary>
        /// Times are kept as strings beside the dates and default to "00:00". Permission does not
        /// read them.
        /// </summary>
        string collectionTime;
        DateTime deliveryDate;
        string deliveryTime;
        string notes;
        string manpack3JobNumber;
        Address collectionAddress;
        Address deliveryAddress;
        string goods1;
        string goods2;
        string goods3;
        string goods4;
        string goods5;
        string goods6;
        string goods7;
        string goods8;
        string goods9;
        string goods10;
        string configStr1;
        string configString2;
        /// <summary>
        /// cancelled, jobIsNotDeparted and isPodAvailable start false, because the constructor
        /// leaves them at the bool default.
        /// </summary>
        bool cancelled;
        string confirmed;
        bool jobIsNotDeparted;
        bool isPodAvailable;

        int creatorId;
        int userId;

        #endregion

        #region Public Properties

        /// <summary>
        /// Read-only; the value comes from the constructor. For example, "{" plus a 36-character
        /// GUID plus "}" gives 38 characters in all.
        /// </summary>
        public string JobId
        {
            get
            {
                return this.jobId;
            }
        }

        public string RoutingCode
        {
            get
            {
                return this.routingCode;
            }
            set
            {
                // Every setter in this class has this shape: it assigns only when
                // OnPropertyChanging returns true, and no OnPropertyChanged call follows.
                if (OnPropertyChanging(this.routingCode, value))
                {
                    this.routingCode = value;
                }
            }
        }


        public string DeliveryDestination
        {
            get
            {
                return this.deliveryDestination;
            }
            set
            {
                if (OnPropertyChanging(this.deliveryDestination, value))
                {
                    this.deliveryDestination = value;
                }
            }
        }

        /// <summary>
        /// Pallets, cases and weight are doubles, so a fractional value such as 2.5 pallets is
        /// stored exactly as given.
        /// </summary>
        public double NumberOfPallets
        {
            get
            {
                return this.numberOfPallets;
            }
            set
            {
                if (OnPropertyChanging(this.numberOfPallets, value))
                {
                    this.numberOfPallets = value;
                }
            }
        }

        public double NumberOfCases
        {
            get
            {
                return this.numberOfCases;
            }
            set
            {
                if (OnPropertyChanging(this.numberOfCases, value))
                {
                    this.numberOfCases = value;
                }
            }
        }

        public double TotalLoadWeight
        {
            get
            {
                return this.totalLoadWeight;
            }
            set
            {
                if (OnPropertyChanging(this.totalLoadWeight, value))
                {
                    this.totalLoadWeight = value;
                }
            }
        }

        public string CustomerReference
        {
            get
            {
                return this.custRef;
            }
            set
            {
                if (OnPropertyChanging(this.custRef, value))
                {
                    this.custRef = value;
                }
            }
        }

        public string Ref2
        {
            get
            {
                return this.ref2;
            }
            set
            {
                if (OnPropertyChanging(this.ref2, value))
                {
                    this.ref2 = value;
                }
            }
        }

        public DateTime CollectionDate
        {
            get
            {
                return this.collectionDate;
            }
            set
            {
                if (OnPropertyChanging(this.collectionDate, value))
                {
                    this.collectionDate = value;
                }
            }
        }

        public string CollectionTime
        {
            get
            {
                return this.collectionTime;
            }
            set
            {
                if (OnPropertyChanging(this.collectionTime, value))
                {
                    this.collectionTime = value;
                }
            }
        }

        public DateTime DeliveryDate
        {
            get
            {
                return this.deliveryDate;
            }
            set
            {
                if (OnPropertyChanging(this.deliveryDate, value))
                {
                    this.deliveryDate = value;
                }
            }
        }

        public string DeliveryTime
        {
            get
            {
                return this.deliveryTime;
            }
            set
            {
                if (OnPropertyChanging(this.deliveryTime, value))
                {
                    this.deliveryTime = value;
                }
            }
        }

        public string Notes
        {
            get
            {
                return this.notes;
            }
            set
            {
                if (OnPropertyChanging(this.notes, value))
                {
                    this.notes = value;
                }
            }
        }

        public string Manpack3JobNumber
        {
            get
            {
                return this.manpack3JobNumber;
            }
            set
            {
                if (OnPropertyChanging(this.manpack3JobNumber, value))
                {
                    this.manpack3JobNumber = value;
                }
            }
        }

        /// <summary>
        /// The setter accepts any Address, including null or one whose AddressType is not
        /// Collection. Only the constructor's default is given a type.
        /// </summary>
        public Address CollectionAddress
        {
            get
            {
                return this.collectionAddress;
            }
            set
            {
                if (OnPropertyChanging(this.collectionAddress, value))
                {
                    this.collectionAddress = value;
                }
            }
        }

        public Address DeliveryAddress
        {
            get
            {
                return this.deliveryAddress;
            }
            set
            {
                if (OnPropertyChanging(this.deliveryAddress, value))
                {
                    this.deliveryAddress = value;
                }
            }
        }

        public string Goods1
        {
            get
            {
                return this.goods1;
            }
            set
            {
                if (OnPropertyChanging(this.goods1, value))
                {
                    this.goods1 = value;
                }
            }
        }

        public string Goods2
        {
            get
            {
                return this.goods2;
            }
            set
            {
                if (OnPropertyChanging(this.goods2, value))
                {
                    this.goods2 = value;
                }
            }
        }

        public string Goods3
        {
            get
            {
                return this.goods3;
            }
            set
            {
                if (OnPropertyChanging(this.goods3, value))
                {
                    this.goods3 = value;
                }
            }
        }

        public string Goods4
        {
            get
            {
                return this.goods4;
            }
            set
            {
                if (OnPropertyChanging(this.goods4, value))
                {
                    this.goods4 = value;
                }
            }
        }

        public string Goods5
        {
            get
            {
                return this.goods5;
            }
            set
            {
                if (OnPropertyChanging(this.goods5, value))
                {
                    this.goods5 = value;
                }
            }
        }

        public string Goods6
        {
            get
            {
                return this.goods6;
            }
            set
            {
                if (OnPropertyChanging(this.goods6, value))
                {
                    this.goods6 = value;
                }
            }
        }

        public string Goods7
        {
            get
            {
                return this.goods7;
            }
            set
            {
                if (OnPropertyChanging(this.goods7, value))
                {
                    this.goods7 = value;
                }
            }
        }

        public string Goods8
        {
            get
            {
                return this.goods8;
            }
            set
            {
                if (OnPropertyChanging(this.goods8, value))
                {
                    this.goods8 = value;
                }
            }
        }

        public string Goods9
        {
            get
            {
                return this.goods9;
            }
            set
            {
                if (OnPropertyChanging(this.goods9, value))
                {
                    this.goods9 = value;
                }
            }
        }

        public string Goods10
        {
            get
            {
                return this.goods10;
            }
            set
            {
                if (OnPropertyChanging(this.goods10, value))
                {
                    this.goods10 = value;
                }
            }
        }

        /// <summary>
        /// ConfigString1 and ConfigString2 have no setter and start empty; nothing in this class
        /// changes them.
        /// </summary>
        public string ConfigString1
        {
            get
            {
                return this.configStr1;
            }
        }

        public string ConfigString2
        {
            get
            {
                return this.configString2;
            }
        }

        public bool Cancelled
        {
            get
            {
                return this.cancelled;
            }
            set
            {
                if (OnPropertyChanging(this.cancelled, value))
                {
                    this.cancelled = value;
                }
            }
        }

        /// <summary>
        /// Starts as the text "No" and has no setter.
        /// </summary>
        public string Confirmed
        {
            get
            {
                return this.confirmed;
            }
        }

        /// <summary>
        /// Recomputed from DateTime.Now on every read, so two reads can give different results. Two
        /// cut-offs are built on the collection day: 08:30 and 12:00. Example with collection on 10
        /// March: at 08:00 that day, or on any earlier day, the job is Editable. At 10:00 that day
        /// it is EditNoOfPalletsOnly. From 12:00 that day on, or on any later day, it is ReadOnly.
        /// The default 1900 collection date therefore gives ReadOnly.
        /// </summary>
        public JobActionPermission Permission
        {
            get
            {
                DateTime Edit4EoDTime = new DateTime(collectionDate.Year, collectionDate.Month, collectionDate.Day, 8, 30, 0);
                DateTime NoEditTime = new DateTime(collectionDate.Year, collectionDate.Month, collectionDate.Day, 12, 0, 0);

                // The comparisons are strict. Exactly 08:30 already falls in the pallets-only
                // window, and exactly 12:00 is read-only.
                if (DateTime.Now < Edit4EoDTime)
                {
                    return JobActionPermission.Editable;
                }
                else if (DateTime.Now < NoEditTime)
                {
                    return JobActionPermission.EditNoOfPalletsOnly;
                }
                return JobActionPermission.ReadOnly;
            }
        }

        public bool JobIsNotDeparted
        {
            get
            {
                return this.jobIsNotDeparted;
            }
        }

        public bool IsPodAvailable
        {
            get
            {
                return this.isPodAvailable;
            }
        }

        public int CreatorId
        {
            get
            {
                return this.creatorId;
            }
            set
            {
                // Unlike the other setters here, CreatorId and UserId also run validation after
                // assigning, but they still raise no change event.
                if (OnPropertyChanging(this.creatorId, value))
                {
                    this.creatorId = value;
                    this.OnValidateProperty("CreatorId");
                }
            }
        }

        public int UserId
        {
            get
            {
                return this.userId;
            }
            set
            {
                if (OnPropertyChanging(this.userId, value))
                {
                    this.userId = value;
                    this.OnValidateProperty("UserId");
                }
            }
        }

        #endregion

        /// <summary>
        /// Fields are filled directly, bypassing OnPropertyChanging, except Manpack3JobNumber,
        /// which goes through its property setter. Both dates default to 1 January 1900, which the
        /// text "01/01/1900" yields whether it is read day-first or month-first.
        /// </summary>
        public Job_OLD() : base()
        {
            jobId = "{" + Guid.NewGuid().ToString() + "}";
            deliveryDestination = "";
            routingCode = "";
            custRef = "";
            ref2 = "";
            collectionDate = DateTime.Parse("01/01/1900");
            collectionTime = "00:00";
            deliveryDate = DateTime.Parse("01/01/1900");
            deliveryTime = "00:00";
            notes = "";
            this.Manpack3JobNumber = "";
            this.collectionAddress = new Address() { AddressType = AddressType.Collection };
            this.deliveryAddress = new Address() { AddressType = AddressType.Delivery };
            confirmed = "No";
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
            configStr1 = "";
            configString2 = "";

            // IsNew and MarkClean come last so that they follow every assignment above, including
            // the Manpack3JobNumber setter. An assignment added below them would come after that
            // reset.
            this.IsNew = true;
            this.MarkClean();
        }

    }
}
