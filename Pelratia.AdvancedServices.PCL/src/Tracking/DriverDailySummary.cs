/*
 * Holds one day's summary for a driver: driver id, TachoCardIn and TachoCardOut times, employee
 * reference and name, a destination address and postcode, driver type, shift pattern, job type,
 * depot and vehicle registration. It derives from CompanyDataObject and has no logic beyond its
 * properties. Each property stores a value only if OnPropertyChanging approves, then calls
 * OnValidateProperty and OnPropertyChanged with its own name. The constructor flags the object as
 * new and calls MarkClean inside the BeginInitialize and EndInitialize bracket.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Pelratia.Base;
using Pelratia.Base.DataAccess;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    public class DriverDailySummary : CompanyDataObject
    {
        /// <summary>
        /// Fields have no initializers, so strings start as null and the two DateTimes as
        /// DateTime.MinValue, unlike the empty-string defaults in the other tracking objects.
        /// </summary>
        private long driverId;
        /// <summary>
        /// Card-in and card-out are stored independently. Nothing here checks that TachoCardOut
        /// comes after TachoCardIn, so a duration computed from them can be negative.
        /// </summary>
        private DateTime tachoCardIn;
        private DateTime tachoCardOut;
        private string employeeReference;
        private string driverName;
        /// <summary>
        /// ToAddress and ToPostcode are plain strings set separately, not an Address object.
        /// </summary>
        private string toAddress;
        private string toPostcode;
        private string driverType;
        private string shiftPattern;
        private string jobType;
        private string depot;
        /// <summary>
        /// Registration is held as text only; nothing here links it to a vehicle object.
        /// </summary>
        private string vehicleReg;

        public long DriverId
        {
            get { return this.driverId; }
            set
            {
                // OnPropertyChanging gates the update; when it returns false, the assignment,
                // validation and notification are all skipped.
                if (OnPropertyChanging(this.driverId, value))
                {
                    this.driverId = value;
                    OnValidateProperty("DriverId");
                    // OnPropertyChanged is called through base, so if it is virtual, an override
                    // in a subclass of this type is bypassed for this property.
                    base.OnPropertyChanged("DriverId");
                }
            }
        }

        public DateTime TachoCardIn
        {
            get { return this.tachoCardIn; }
            set
            {
                if (OnPropertyChanging(this.tachoCardIn, value))
                {
                    this.tachoCardIn = value;
                    OnValidateProperty("TachoCardIn");
                    base.OnPropertyChanged("TachoCardIn");
                }
            }
        }

        public DateTime TachoCardOut
        {
            get { return this.tachoCardOut; }
            set
            {
                if (OnPropertyChanging(this.tachoCardOut, value))
                {
                    this.tachoCardOut = value;
                    OnValidateProperty("TachoCardOut");
                    base.OnPropertyChanged("TachoCardOut");
                }
            }
        }

        public string EmployeeReference
        {
            get { return this.employeeReference; }
            set
            {
                if (OnPropertyChanging(this.employeeReference, value))
                {
                    this.employeeReference = value;
                    OnValidateProperty("EmployeeReference");
                    base.OnPropertyChanged("EmployeeReference");
                }
            }
        }

        public string DriverName
        {
            get { return this.driverName; }
            set
            {
                if (OnPropertyChanging(this.driverName, value))
                {
                    this.driverName = value;
                    OnValidateProperty("DriverName");
                    base.OnPropertyChanged("DriverName");
                }
            }
        }

        public string ToAddress
        {
            get { return this.toAddress; }
            set
            {
                if (OnPropertyChanging(this.toAddress, value))
                {
                    this.toAddress = value;
                    OnValidateProperty("ToAddress");
                    base.OnPropertyChanged("ToAddress");
                }
            }
        }

        public string ToPostcode
        {
            get { return this.toPostcode; }
            set
            {
                if (OnPropertyChanging(this.toPostcode, value))
                {
                    this.toPostcode = value;
                    OnValidateProperty("ToPostcode");
                    base.OnPropertyChanged("ToPostcode");
                }
            }
        }

        public string DriverType
        {
            get { return this.driverType; }
            set
            {
                if (OnPropertyChanging(this.driverType, value))
                {
                    this.driverType = value;
                    OnValidateProperty("DriverType");
                    base.OnPropertyChanged("DriverType");
                }
            }
        }

        public string ShiftPattern
        {
            get { return this.shiftPattern; }
            set
            {
                if (OnPropertyChanging(this.shiftPattern, value))
                {
                    this.shiftPattern = value;
                    OnValidateProperty("ShiftPattern");
                    base.OnPropertyChanged("ShiftPattern");
                }
            }
        }

        public string JobType
        {
            get { return this.jobType; }
            set
            {
                if (OnPropertyChanging(this.jobType, value))
                {
                    this.jobType = value;
                    OnValidateProperty("JobType");
                    base.OnPropertyChanged("JobType");
                }
            }
        }

        public string Depot
        {
            get { return this.depot; }
            set
            {
                if (OnPropertyChanging(this.depot, value))
                {
                    this.depot = value;
                    OnValidateProperty("Depot");
                    base.OnPropertyChanged("Depot");
                }
            }
        }

        public string VehicleReg
        {
            get { return this.vehicleReg; }
            set
            {
                if (OnPropertyChanging(this.vehicleReg, value))
                {
                    this.vehicleReg = value;
                    OnValidateProperty("VehicleReg");
                    base.OnPropertyChanged("VehicleReg");
                }
            }
        }

        /// <summary>
        /// IsNew and MarkClean are applied before EndInitialize, so the object leaves the
        /// constructor flagged new with every field at its type default.
        /// </summary>
        public DriverDailySummary()
        {
            //call Initialize method
            BeginInitialize();
            IsNew = true;
            MarkClean();
            //call EndInitialize method
            EndInitialize();
        }
    }
}
