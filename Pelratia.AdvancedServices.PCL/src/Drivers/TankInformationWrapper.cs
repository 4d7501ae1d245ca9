using Pelratia.AdvancedServices.Core.ObjectModel;
using System;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Drivers
{
    /// <summary>
    /// Represents the collection of Tank information data used for tank Load/Unload
    /// </summary>
    public class TankInformationWrapper : CompanyDataObject
    {
        /// <summary>
        /// Gets or sets the load date.
        /// </summary>
        /// <value>
        /// The load date.
        /// </value>
        public DateTime LoadDate
        {
            get { return loadDate; }
            set
            {
                // Every setter in this class follows the same pattern: assign and raise the
                // validate and changed events only when OnPropertyChanging accepts the new value.
                if (OnPropertyChanging(loadDate, value))
                {
                    loadDate = value;
                    OnValidateProperty("LoadDate");
                    OnPropertyChanged("LoadDate");
                }
            }
        }
        private DateTime loadDate;

        /// <summary>
        /// Gets or sets the load id.
        /// </summary>
        /// <value>
        /// The load id.
        /// </value>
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
        private string loadId;

        /// <summary>
        /// Gets or sets the vehicle registration.
        /// </summary>
        /// <value>
        /// The vehicle registration.
        /// </value>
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
        private string vehicleRegistration;

        /// <summary>
        /// Gets or sets the driver code.
        /// </summary>
        /// <value>
        /// The driver code.
        /// </value>
        public string DriverCode
        {
            get { return driverCode; }
            set
            {
                if (OnPropertyChanging(driverCode, value))
                {
                    driverCode = value;
                    OnValidateProperty("DriverCode");
                    OnPropertyChanged("DriverCode");
                }
            }
        }
        private string driverCode;

        /// <summary>
        /// Gets or sets the collected tank information.
        /// </summary>
        /// <value>
        /// The collected tank information.
        /// </value>
        public List<TankInformation> CollectedTankInformation
        {
            get { return collectedTankInformation; }
            set
            {
                if (OnPropertyChanging(collectedTankInformation, value))
                {
                    collectedTankInformation = value;
                    OnValidateProperty("CollectedTankInformation");
                    OnPropertyChanged("CollectedTankInformation");
                }
            }
        }
        /// <summary>
        /// Starts as an empty list, so readers can enumerate it without a null check unless a
        /// caller assigns null.
        /// </summary>
        private List<TankInformation> collectedTankInformation = new List<TankInformation>();
    }
}
