/*
 * Holds one order line for a job: identifiers, collection and delivery dates and times, two
 * addresses, load quantities, ten goods text slots and status flags. Most setters assign only when
 * the inherited OnPropertyChanging returns true, and a few then also call OnValidateProperty and
 * OnPropertyChanged. The constructor fills fields with placeholders and calls MarkClean;
 * CopyValuesFromStandardJob overwrites most content from a StandardJob and calls MarkDirty. For
 * 3pt jobs it derives the delivery date from the collection date already set. GetActionPermission
 * and IsBeforeCutoffDateForJobType turn the collection date and the local clock into edit and
 * cancel deadlines.
 */
using System;
using Pelratia.Base;
using Pelratia.Base.ObjectModel;
using Pelratia.Base.DataAccess;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Jobs
{
    public class ElvoniaOrderLine : BaseObject
    {
        private string id; // MobileId - unique string
        private long jobId;
        private int companyId;
        private int creatorId;
        private string userId;
        private string routingCode;
        private string deliveryDestination;
        /// <summary>
        /// Held as a double, not a count type; CopyValuesFromStandardJob fills it from
        /// StandardJob.Quantity1.
        /// </summary>
        private double numberOfPallets;
        /// <summary>
        /// CopyValuesFromStandardJob fills this from StandardJob.Volume, not from a case count.
        /// </summary>
        private double numberOfCases;
        /// <summary>
        /// CopyValuesFromStandardJob fills this from StandardJob.Weight.
        /// </summary>
        private double totalLoadWeight;
        private string custRef;
        private string ref2;
        /// <summary>
        /// Only the date part of this value is used by GetActionPermission, and the 3pt branch of
        /// CopyValuesFromStandardJob adds one day to it to get the delivery date.
        /// </summary>
        private DateTime collectionDate;
        /// <summary>
        /// Time of day kept as text rather than inside collectionDate; CopyValuesFromStandardJob
        /// writes "00:00" when the StandardJob has no collection time.
        /// </summary>
        private string collectionTime;
        private DateTime deliveryDate;
        /// <summary>
        /// Expected in "HH:mm" form, because DeliveryDateTime reads the hour from characters 0-1
        /// and the minute from characters 3-4.
        /// </summary>
        private string deliveryTime;
        private string notes;
        private string manpack3JobNumber;
        
        private Address collectionAddress;
        private Address deliveryAddress;
        /// <summary>
        /// The ten goods slots are copied one to one from StandardJob.Goods1 to Goods10 and start
        /// as empty strings.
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
        /// Both config strings are copied from StandardJob.ConfigString1 and ConfigString2, and
        /// their setters assign directly without the OnPropertyChanging gate.
        /// </summary>
        private string configStr1;
        private string configStr2;
        private bool cancelled;
        /// <summary>
        /// A text flag rather than a bool: the constructor sets "No", and IsJobConfirmed turns it
        /// into a bool.
        /// </summary>
        private string confirmed;

        /// <summary>
        /// These flags, like confirmed and the config strings, have setters that assign directly
        /// and skip the OnPropertyChanging gate.
        /// </summary>
        private bool hasExtraGoods;
        private bool jobIsNotDeparted;
        
        private bool isPODAvailable;

        /// <summary>
        /// Compared case-insensitively with "3pt" in GetActionPermission; CopyValuesFromStandardJob
        /// makes the same check on the incoming StandardJob.JobType.
        /// </summary>
        private string jobType;
        private string workType;

        /// <summary>
        /// Not set by the constructor, so it stays default(DateTime), which is DateTime.MinValue,
        /// until assigned. The deadline checks in this class build their own dates from
        /// collectionDate and do not read it.
        /// </summary>
        private DateTime cutoffDateTime;

        /// <summary>
        /// The constructor fills this with a fresh braced GUID; the setter only gates on
        /// OnPropertyChanging and raises no validation or change notice.
        /// </summary>
        public string Id
        {
            get
            {
                return id;
            }
            set
            {
                if (OnPropertyChanging(id, value))
                {
                    id = value;
                }
            }
        }

        /// <summary>
        /// The full setter pattern: assign only if OnPropertyChanging accepts the change, then
        /// OnValidateProperty, then OnPropertyChanged. The string must match the property name.
        /// CreatorId, UserId, RoutingCode, NumberOfPallets, WorkType and CutoffDateTime follow the
        /// same order.
        /// </summary>
        public long JobId
        {
            get
            {
                return jobId;
            }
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

        /// <summary>
        /// Uses the short pattern: the gate alone, with no OnValidateProperty or OnPropertyChanged
        /// call. Most other properties here do the same.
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

        public int CreatorId
        {
            get
            {
                return creatorId;
            }
            set
            {
                if (OnPropertyChanging(creatorId, value))
                {
                    creatorId = value;
                    OnValidateProperty("CreatorId");
                    OnPropertyChanged("CreatorId");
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
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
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
                    OnValidateProperty("RoutingCode");
                    OnPropertyChanged("RoutingCode");
                }
            }
        }

        public string DeliveryDestination
        {
            get
            {
                return deliveryDestination;
            }
            set
            {
                if (OnPropertyChanging(deliveryDestination, value))
                {
                    deliveryDestination = value;
                }
            }
        }

        /// <summary>
        /// The only quantity property whose setter calls OnValidateProperty and OnPropertyChanged;
        /// NumberOfCases and TotalLoadWeight only gate the assignment.
        /// </summary>
        public double NumberOfPallets
        {
            get
            {
                return numberOfPallets;
            }
            set
            {
                if (OnPropertyChanging(numberOfPallets, value))
                {
                    numberOfPallets = value;
                    OnValidateProperty("NumberOfPallets");
                    OnPropertyChanged("NumberOfPallets");
                }
            }
        }

        public double NumberOfCases
        {
            get
            {
                return numberOfCases;
            }
            set
            {
                if (OnPropertyChanging(numberOfCases, value))
                {
                    numberOfCases = value;
                }
            }
        }

        public double TotalLoadWeight
        {
            get
            {
                return totalLoadWeight;
            }
            set
            {
                if (OnPropertyChanging(totalLoadWeight, value))
                {
                    totalLoadWeight = value;
                }
            }
        }

        public string CustRef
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

        public DateTime CollectionDate
        {
            get
            {
                return collectionDate;
            }
            set
            {
                if (OnPropertyChanging(collectionDate, value))
                {
                    collectionDate = value;
                }
            }
        }

        /// <summary>
        /// Read-only and recomputed on each read from collectionDate through
        /// DateFunctions.DateString, so it tracks CollectionDate.
        /// </summary>
        public string CollectionDateAsString
        {
            get
            {
                return DateFunctions.DateString(this.collectionDate);
            }
        }

        public string CollectionTime
        {
            get 
            {
                return collectionTime;
            }
            set
            {
                if (OnPropertyChanging(collectionTime, value))
                {
                    collectionTime = value;
                }
            }
        }

        public DateTime DeliveryDate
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

        public string DeliveryDateAsString
        {
            get
            {
                return DateFunctions.DateString(this.deliveryDate);
            }
        }


        public string DeliveryTime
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

        /// <summary>
        /// Joins the date part of deliveryDate with the hour and minute parsed from deliveryTime;
        /// seconds are always zero.
        /// </summary>
        public DateTime DeliveryDateTime
        {
            get
            {
                int hour = 0;
                int minute = 0;

                // Only five-character text is parsed: "14:30" gives 14 and 30, while "9:30" has
                // length 4 and leaves the time at midnight.
                if (deliveryTime.Length == 5)
                {
                    // Parse failures are swallowed, and hour is assigned before minute is parsed.
                    // So "14:x5" keeps hour 14 and minute 0, giving 14:00.
                    try
                    {
                        hour = int.Parse(deliveryTime.Substring(0, 2));
                        minute = int.Parse(deliveryTime.Substring(3, 2));
                    }
                    catch
                    { 
                    }
                }

                // Any time of day stored inside deliveryDate is dropped here; only its year, month
                // and day are kept.
                return new DateTime(deliveryDate.Year , deliveryDate.Month , deliveryDate.Day, hour, minute, 0);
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
                if (OnPropertyChanging(notes, value) )
                {
                    notes = value;
                }
            }
        }

        /// <summary>
        /// Reset to an empty string by the constructor and again by CopyValuesFromStandardJob, both
        /// through this setter.
        /// </summary>
        public string Manpack3JobNumber
        {
            get
            {
                return manpack3JobNumber;
            }
            set
            {
                if (OnPropertyChanging(manpack3JobNumber, value) )
                {
                    manpack3JobNumber = value;
                }
            }
        }


 
        /// <summary>
        /// Setting this swaps the Address reference. CopyValuesFromStandardJob instead copies into
        /// the existing instance, so the object created in the constructor stays in place there.
        /// </summary>
        public Address CollectionAddress
        {
            get 
            {
                return collectionAddress;
            }
            set
            { 
                if (OnPropertyChanging(collectionAddress, value))
                { 
                    collectionAddress = value;
                }
            }
        }

        public Address DeliveryAddress
        {
            get 
            {
                return deliveryAddress;
            }
            set
            {
                if (OnPropertyChanging(deliveryAddress, value) )
                {
                    deliveryAddress = value;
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

        public string ConfigStr1
        {
            get
            {
                return configStr1;
            }
            set
            {
                configStr1 = value;
            }
        }

        public string ConfigStr2
        {
            get
            {
                return configStr2;
            }
            set
            {
                configStr2 = value;
            }
        }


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

        public string Confirmed
        {
            get
            {
                return confirmed;
            }
            set
            {
                confirmed = value;
            }
        }

        /// <summary>
        /// Case-sensitive exact match: "Yes" gives true, while "yes", "No" or null give false.
        /// </summary>
        public bool IsJobConfirmed
        {
            get
            {
                if (confirmed == "Yes")
                {
                    return true;
                }
                return false;
            }
        }

        public bool HasExtraGoods
        {
            get
            {
                return hasExtraGoods;
            }
            set
            {
                hasExtraGoods = value;
            }
        }

        /// <summary>
        /// Compares DateTime.Now (local time) with deadlines built from the date part of
        /// collectionDate. Owner values other than the two handled cases, and any time past the
        /// last deadline, fall through to ReadOnly.
        /// </summary>
        public ActionPermissionEnum GetActionPermission(OrderlineOwner orderlineOwner)
        {
            switch (orderlineOwner)
            {
                case OrderlineOwner.Elvonia:
                    // Modification and cancellation allowed before 8.30 on Collection Date
                    // Modification only allowed before 12.00 on Collection Date
                    // No modification or Cancellation allowed after that
                    DateTime stopAllActionsDate = new DateTime(this.collectionDate.Year, this.collectionDate.Month, this.collectionDate.Day, 8, 30, 00);
                    // Example: collection day Friday, now Friday 10:15. That is past 08:30 but
                    // before 12:00, so the result is EditableNoCancellation; from 12:00 on, the
                    // break leads to ReadOnly.
                    DateTime stopCancellationDate = new DateTime(this.collectionDate.Year, this.collectionDate.Month, this.collectionDate.Day, 12, 00, 00);

                    // The comparison is strict, so at exactly 08:30:00.000 this test fails and the
                    // 12:00 test decides.
                    if( DateTime.Now < stopAllActionsDate )
                    {
                        return ActionPermissionEnum.Editable;
                    }

                    if (DateTime.Now < stopCancellationDate)
                    {
                        return ActionPermissionEnum.EditableNoCancellation;
                    }

                    break;

                case OrderlineOwner.JaltaVik:

                    // ToLower makes the match case-insensitive, so "3PT" also takes the same-day
                    // 07:00 deadline.
                    if (this.jobType.ToLower() == "3pt")
                    {
                        // Modified and Cancelled allowed before 7.00 of Collection date
                        // No modification or Cancellation allowed after that
                        DateTime stopDate = new DateTime(this.collectionDate.Year, this.collectionDate.Month, this.collectionDate.Day, 7, 00, 00);

                        if (DateTime.Now < stopDate)
                        {
                            return ActionPermissionEnum.Editable;
                        }
                    }
                    else
                    {
                        // Modified and Cancelled allowed before 17.00 day before Collection Date
                        // No modification or Cancellation allowed after that
                        DateTime stopDate = this.collectionDate.AddDays(-1);
                        // Example: collection on Monday gives a stop at Sunday 17:00. No weekend
                        // shift is applied here, unlike IsBeforeCutoffDateForJobType.
                        stopDate = new DateTime(stopDate.Year, stopDate.Month, stopDate.Day, 17, 00, 00);

                        if (DateTime.Now < stopDate)
                        {
                            return ActionPermissionEnum.Editable;
                        }
                    }

                    // This owner never gets EditableNoCancellation: once its single deadline has
                    // passed, the result is ReadOnly.
                    break;
            }

            // if no match found return readonly
            return ActionPermissionEnum.ReadOnly;
        }

        public bool JobIsNotDeparted
        {
            get
            {
                return jobIsNotDeparted;
            }
            set
            {
                jobIsNotDeparted = value;
            }
        }

        public bool IsPODAvailable
        {
            get
            {
                return isPODAvailable;
            }
            set
            {
                isPODAvailable = value;
            }
        }

        /// <summary>
        /// Gated only, with no validation or change notice; GetActionPermission reads the value it
        /// holds.
        /// </summary>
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
                    this.jobType = value;
                }
            }
        }

        /// <summary>
        /// Raises validation and change notice; CopyValuesFromStandardJob sets it through this
        /// property, so that copy also runs these calls.
        /// </summary>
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
                    OnValidateProperty("WorkType");
                    OnPropertyChanged("WorkType");
                }
            }
        }

        public DateTime CutoffDateTime
        {
            get { return cutoffDateTime; }
            set 
            {
                if (OnPropertyChanging(this.cutoffDateTime, value))
                {
                    this.cutoffDateTime = value;
                    OnValidateProperty("CutoffDateTime");
                    OnPropertyChanged("CutoffDateTime");
                }
            }
        }

        /// <summary>
        /// Sets fields directly rather than through the properties, except Manpack3JobNumber. IsNew
        /// and MarkClean come last, after all the placeholder values are in place.
        /// </summary>
        public ElvoniaOrderLine()
        {
            // Guid.ToString() gives the 36-character hyphenated form, so the id is 38 characters
            // including the braces.
            this.id = "{" + Guid.NewGuid().ToString() + "}";
            this.deliveryDestination = "";
            this.routingCode = "";
            this.numberOfPallets = 0;
            this.numberOfCases = 0;
            this.totalLoadWeight = 0;
            this.custRef = "";
            this.ref2 = "";
            // Day and month are both 01, so the same date results whether the current culture
            // reads day first or month first.
            this.collectionDate = DateTime.Parse("01/01/1900");
            this.collectionTime = "00:00";
            this.deliveryDate = DateTime.Parse("01/01/1900");
            this.deliveryTime = "00:00";
            this.notes = "";
            // Goes through the property setter and its OnPropertyChanging gate, unlike the direct
            // field assignments around it.
            this.Manpack3JobNumber = "";
            // Both addresses are created here and tagged with their AddressType, so
            // CopyValuesFromStandardJob always has an instance to copy into.
            this.collectionAddress = new Address() { AddressType = AddressType.Collection };
            this.deliveryAddress = new Address() { AddressType = AddressType.Delivery };
            this.cancelled = false;
            this.confirmed = "No";
            this.goods1 = "";
            this.goods2 = "";
            this.goods3 = "";
            this.goods4 = "";
            this.goods5 = "";
            this.goods6 = "";
            this.goods7 = "";
            this.goods8 = "";
            this.goods9 = "";
            this.goods10 = "";
            this.configStr1 = "";
            this.configStr2 = "";
            this.jobIsNotDeparted = false;
            this.isPODAvailable = false;
            this.jobType = "";
            this.workType = "";

            // Placed after every assignment, including the Manpack3JobNumber setter call above.
            this.IsNew = true;
            this.MarkClean();
        }

        /// <summary>
        /// Adds no rules of its own beyond those of the base class.
        /// </summary>
        public override void InitializeBusinessRules()
        {
            base.InitializeBusinessRules();
        }

        /// <summary>
        /// Returns true while the current local time has not passed the job's cutoff. Unlike
        /// GetActionPermission, the cutoff comes from a collection date passed in, not from this
        /// instance.
        /// </summary>
        public static bool IsBeforeCutoffDateForJobType(string jobType, DateTime collectionDate)
        {
            try
            {
                // The cutoff keeps the time of day of collectionDate; for a date with no time
                // part, that is midnight.
                DateTime cutoffDate = collectionDate;

                // A 3pt job always has a cutoff one day before collection, even on Sunday or
                // Monday.
                if (jobType.ToLower() == "3pt")
                {
                    cutoffDate = cutoffDate.AddDays(-1);
                }
                else if (cutoffDate.DayOfWeek == DayOfWeek.Sunday)
                {
                    // Sunday collection: cutoff falls back to Friday at the same clock time.
                    cutoffDate = cutoffDate.AddDays(-2);
                }
                else if (cutoffDate.DayOfWeek == DayOfWeek.Monday)
                {
                    // Monday collection also falls back to Friday. For example, collection Monday
                    // 00:00 gives a cutoff of Friday 00:00, and at Friday 09:00 the method returns
                    // false.
                    cutoffDate = cutoffDate.AddDays(-3);
                }
                else
                {
                    cutoffDate = cutoffDate.AddDays(-1);
                }

                // Strictly after: a Now equal to the cutoff still counts as before it.
                if (DateTime.Now > cutoffDate)
                {
                    return false;
                }
            }
            catch
            {
            }

            // Also reached when any exception is swallowed, such as a null jobType, so a failed
            // check reports true.
            return true;
        }

        /// <summary>
        /// Overwrites most content from a template job but leaves id, JobId, CompanyId, CreatorId,
        /// UserId, RoutingCode, collectionDate and the cancel and confirm flags alone. Fields are
        /// set directly, except WorkType and Manpack3JobNumber, which go through their setters.
        /// </summary>
        public void CopyValuesFromStandardJob(StandardJob standardJob)
        {
            this.numberOfPallets = standardJob.Quantity1;
            this.numberOfCases = standardJob.Volume;
            this.totalLoadWeight = standardJob.Weight;
            this.custRef = standardJob.CustomerReference;
            this.ref2 = standardJob.Ref2;
            this.jobType = standardJob.JobType;
            this.WorkType = standardJob.WorkType;

            // Only 3pt jobs get a derived delivery date: collectionDate plus one day. Set
            // collectionDate first, or the constructor's placeholder date plus one day is used.
            // Other job types keep their current deliveryDate.
            if (standardJob.JobType.ToLower() == "3pt")
            {
                this.deliveryDate = this.collectionDate.AddDays(1);
            }

            // A missing time becomes "00:00", the same placeholder the constructor uses.
            if (!standardJob.CollectionTime.HasValue)
            {
                this.collectionTime = "00:00";
            }
            else
            {
                this.collectionTime = DateFunctions.TimeString(standardJob.CollectionTime.Value);
            }

            if (!standardJob.DeliveryTime.HasValue)
            {
                this.deliveryTime = "00:00";
            }
            else
            {
                this.deliveryTime = DateFunctions.TimeString(standardJob.DeliveryTime.Value);
            }

            this.notes = standardJob.Notes;
            this.Manpack3JobNumber = "";
            // Copies into the existing Address objects instead of sharing the StandardJob's
            // instances.
            this.collectionAddress.CopyFromAddress(standardJob.CollectionAddress);
            this.deliveryAddress.CopyFromAddress(standardJob.DeliveryAddress);
            this.goods1 = standardJob.Goods1;
            this.goods2 = standardJob.Goods2;
            this.goods3 = standardJob.Goods3;
            this.goods4 = standardJob.Goods4;
            this.goods5 = standardJob.Goods5;
            this.goods6 = standardJob.Goods6;
            this.goods7 = standardJob.Goods7;
            this.goods8 = standardJob.Goods8;
            this.goods9 = standardJob.Goods9;
            this.goods10 = standardJob.Goods10;
            this.configStr1 = standardJob.ConfigString1;
            this.configStr2 = standardJob.ConfigString2;

            // Called once at the end, after all fields are written directly.
            this.MarkDirty();
        }

        /// <summary>
        /// This is used to internally store reference values.
        /// </summary>
        private class Reference : BaseObject
        {
            /// <summary>
            /// Gets or sets the first part of the reference.
            /// </summary>
            private string partOne;
            /// <summary>
            /// Gets or sets the second part of the reference
            /// </summary>
            private string partTwo;
            /// <summary>
            /// Gets or sets the third part of the reference.
            /// </summary>
            private string partThree;

            /// <summary>
            /// Gets or sets the first part of the reference.
            /// </summary>
            public string PartOne
            {
                get
                {
                    return this.partOne;
                }
                set
                {
                    // Each part setter runs the same steps: the gate, then ValidateReference, then
                    // OnPropertyChanged with the part's name.
                    if (OnPropertyChanging(this.partOne, value))
                    {
                        this.partOne = value;
                        ValidateReference();
                        OnPropertyChanged("PartOne");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the second part of the reference.
            /// </summary>
            public string PartTwo
            {
                get
                {
                    return this.partTwo;
                }
                set
                {
                    if (OnPropertyChanging(this.partTwo, value))
                    {
                        this.partTwo = value;
                        ValidateReference();
                        OnPropertyChanged("PartTwo");
                    }
                }
            }

            /// <summary>
            /// Gets or sets the third part of the reference.
            /// </summary>
            public string PartThree
            {
                get
                {
                    return this.partThree;
                }
                set
                {
                    if (OnPropertyChanging(this.partThree, value))
                    {
                        this.partThree = value;
                        ValidateReference();
                        OnPropertyChanged("PartThree");
                    }
                }
            }
            
            /// <summary>
            /// Constructor.
            /// </summary>
            public Reference()
            {
                // Initialise and prepare
                this.partOne = "";
                this.partTwo = "";
                this.partThree = "";               
            }

            private void ValidateReference()
            {
            }

            /// <summary>
            /// Returns the reference.
            /// </summary>
            /// <returns>A <see cref="String"/> representing the reference.</returns>
            public override string ToString()
            {
                // Joins the non-empty parts with "/": parts "A", "B" and "C" give "A/B/C", and "A"
                // and "B" with an empty third part give "A/B".
                string reference = this.partOne;

                if (this.partTwo != "")
                {
                    reference = reference + "/" + this.partTwo;
                }

                if (this.partThree != "")
                {
                    reference = reference + "/" + this.partThree;
                }

                return reference;
            }

            /// <summary>
            /// Parses the passed reference.
            /// </summary>
            /// <param name="reference">The reference to parse.</param>
            public void Parse(string reference)
            {
                // Walks the text one character at a time, collecting characters into sample and
                // storing it at each "/" by position. For "A/B/C", the first slash stores "A" as
                // partOne, the second stores "B" as partTwo, and the tail "C" becomes partThree.
                // Fields are written directly, so no change notices are raised.
                int current = 0;
                string sample = "";

                foreach (char character in reference.ToCharArray())
                {
                    if (character == '/')
                    {
                        if (current == 0)
                        {
                            this.partOne = sample;
                        }

                        if (current == 1)
                        {
                            this.partTwo = sample;
                        }

                        sample = "";
                        current++;
                    }
                    else
                    {
                        sample = sample + character.ToString();
                    }

                }

                // Text after the last slash is stored only when non-empty, so "A/B/" leaves
                // partThree unchanged.
                if (sample != "")
                {
                    if (current == 1)
                    {
                        this.partTwo = sample;
                    }

                    if (current == 2)
                    {
                        this.partThree = sample;
                    }
                }
            }

            /// <summary>
            /// This method validates this instance of a reference.
            /// </summary>
            /// <exception cref="Exception">Thrown where the reference is invalid.</exception>
            public override void Validate()
            {
                // Runs the base checks first, then turns any collected errors into one exception
                // whose message starts with "Order number invalid." followed by a line break.
                base.Validate();

                if (base.Errors.Count != 0)
                {
                    throw new Exception("Order number invalid.\r\n" + base.ErrorMessage());
                }
            }
        }
    }
}
