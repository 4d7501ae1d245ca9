/*
 * Holds the details returned about one tracking device: owning company, a link, the IMEI, the last
 * timestamp and address, group, speed, source and revision. It also holds the CAN, battery and
 * power-supply types and the time of the last good report. Every setter follows the same sequence:
 * assign only when OnPropertyChanging returns true, then call OnValidateProperty and
 * OnPropertyChanged with the property's name. TrackerResponseCollection is a plain typed
 * collection of these objects.
 */
using System;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Tracking
{
    
    /// <summary>
    /// Each setter passes its own property name as a string literal, twice, so renaming a property
    /// means updating both strings in its setter to keep validation and notification pointing at
    /// it.
    /// </summary>
    public  class TrackerResponse : DataObject                                     
    {
        #region Members

        private int companyId;
        private string companyName;
        private string hyperLink;
        private string imei;
        /// <summary>
        /// Nullable, so a response can carry no timestamp at all; the constructor leaves it null.
        /// </summary>
        private DateTime? timestamp;
        /// <summary>
        /// Holds an Address object rather than text. The constructor creates one, so Address is not
        /// null on a new instance unless it is set to null later.
        /// </summary>
        private Address address;
        private string groupName;
        private decimal speed;
        private string source;
        private double revision;
        private string canType;
        private string batteryType;
        private string powerSupplyType;
        /// <summary>
        /// Stays null until a value is assigned; the constructor sets it to null explicitly along
        /// with the other defaults.
        /// </summary>
        private DateTime? lastGoodReport;
        
        #endregion

        #region Properties

        public int CompanyId
        {
            get { return companyId; }
            set
            {
                // Assignment, validation and notification all sit inside this check, so when
                // OnPropertyChanging returns false the field keeps its old value and nothing
                // fires. Every other setter here repeats this pattern.
                if (OnPropertyChanging(companyId, value))
                {
                    companyId = value;
                    OnValidateProperty("CompanyId");
                    this.OnPropertyChanged("CompanyId");
                }
            }
        }

        public string CompanyName
        {
            get { return companyName; }
            set
            {
                if (OnPropertyChanging(companyName, value))
                {
                    companyName = value;
                    OnValidateProperty("CompanyName");
                    this.OnPropertyChanged("CompanyName");
                }
            }
        }


        public string HyperLink
        {
            get { return hyperLink; }
            set
            {
                if (OnPropertyChanging(hyperLink, value))
                {
                    hyperLink = value;
                    OnValidateProperty("HyperLink");
                    this.OnPropertyChanged("HyperLink");
                }
            }
        }


        public string Imei
        {
            get { return imei; }
            set
            {
                if (OnPropertyChanging(imei, value))
                {
                    imei = value;
                    OnValidateProperty("Imei");
                    this.OnPropertyChanged("Imei");
                }
            }
        }

        public DateTime? Timestamp
        {
            get { return timestamp; }
            set
            {
                if (OnPropertyChanging(timestamp, value))
                {
                    timestamp = value;
                    OnValidateProperty("Timestamp");
                    this.OnPropertyChanged("Timestamp");
                }
            }
        }

        /// <summary>
        /// Replacing the whole Address goes through the change check. Editing values inside the
        /// existing Address object does not pass through this setter.
        /// </summary>
        public Address Address
        {
            get { return address; }
            set
            {
                if (OnPropertyChanging(address, value))
                {
                    address = value;
                    OnValidateProperty("Address");
                    this.OnPropertyChanged("Address");
                }
            }
        }

        public string GroupName
        {
            get { return groupName; }
            set
            {
                if (OnPropertyChanging(groupName, value))
                {
                    groupName = value;
                    OnValidateProperty("GroupName");
                    this.OnPropertyChanged("GroupName");
                }
            }
        }

        public decimal Speed
        {
            get { return speed; }
            set
            {
                if (OnPropertyChanging(speed, value))
                {
                    speed = value;
                    OnValidateProperty("Speed");
                    this.OnPropertyChanged("Speed");
                }
            }
        }

        public string Source
        {
            get { return source; }
            set
            {
                if (OnPropertyChanging(source, value))
                {
                    source = value;
                    OnValidateProperty("Source");
                    this.OnPropertyChanged("Source");
                }
            }
        }     

        public double Revision
        {
            get { return revision; }
            set
            {
                if (OnPropertyChanging(revision, value))
                {
                    revision = value;
                    OnValidateProperty("Revision");
                    this.OnPropertyChanged("Revision");
                }
            }
        }  

        public string CanType
        {
            get { return canType; }
            set
            {
                if (OnPropertyChanging(canType, value))
                {
                    canType = value;
                    OnValidateProperty("CanType");
                    this.OnPropertyChanged("CanType");
                }
            }
        }

        public string BatteryType
        {
            get { return batteryType; }
            set
            {
                if (OnPropertyChanging(batteryType, value))
                {
                    batteryType = value;
                    OnValidateProperty("BatteryType");
                    this.OnPropertyChanged("BatteryType");
                }
            }
        }

        public string PowerSupplyType
        {
            get { return powerSupplyType; }
            set
            {
                if (OnPropertyChanging(powerSupplyType, value))
                {
                    powerSupplyType = value;
                    OnValidateProperty("PowerSupplyType");
                    this.OnPropertyChanged("PowerSupplyType");
                }
            }
        }

        public DateTime? LastGoodReport
        {
            get { return lastGoodReport; }
            set
            {
                if (OnPropertyChanging(lastGoodReport, value))
                {
                    lastGoodReport = value;
                    OnValidateProperty("LastGoodReport");
                    this.OnPropertyChanged("LastGoodReport");
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Writes defaults straight to the fields, so no setter's change, validation or
        /// notification calls run during construction. Strings become empty, Address gets a new
        /// instance and revision becomes 0. companyId and speed stay 0, and timestamp and
        /// lastGoodReport stay null.
        /// </summary>
        public TrackerResponse()
        {
            companyName = "";
            hyperLink = "";
            imei = "";
            address = new Address();
            groupName = "";
            source = "";
            revision = 0;
            canType = "";
            batteryType = "";
            powerSupplyType = "";
            lastGoodReport = null;
        }
        #endregion
    }

    /// <summary>
    /// A collection of <see cref="TrackerResponse"/> objects
    /// </summary>
    /// <seealso cref="TrackerResponse">TrackerResponse Object</seealso>
    public class TrackerResponseCollection : BaseObjectCollection<TrackerResponse>
    {
    }
}
