/*
 * Stores one ping history entry: a vehicle registration, a device type and an ActualDateTime
 * value. The constructor sets the two strings to empty and the time to null through the setters,
 * inside a BeginInitialize/EndInitialize bracket, and then flags the item new and clean.
 * PDAPingHistoryItemCollection provides a typed list of these entries.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.PDA
{
    public class PDAPingHistoryItem : CompanyDataObject
    {
        #region Fields

        private string vehicleReg;
        private string deviceType;
        private DateTime? actualDateTime;

        #endregion

        #region Properties

        public string VehicleReg
        {
            get { return vehicleReg; }
            set { if (OnPropertyChanging(vehicleReg, value)) { vehicleReg = value; OnValidateProperty("VehicleReg"); OnPropertyChanged("VehicleReg"); } }
        }

        public string DeviceType
        {
            get { return deviceType; }
            set { if (OnPropertyChanging(deviceType, value)) { deviceType = value; OnValidateProperty("DeviceType"); OnPropertyChanged("DeviceType"); } }
        }

        public DateTime? ActualDateTime
        {
            get { return actualDateTime; }
            set { if (OnPropertyChanging(actualDateTime, value)) { actualDateTime = value; OnValidateProperty("ActualDateTime"); OnPropertyChanged("ActualDateTime"); } }
        }


        #endregion

        #region Constructors

        public PDAPingHistoryItem()
        {
            BeginInitialize();

            CompanyId = Application.CompanyId;
            this.VehicleReg = "";
            this.DeviceType = "";
            // ActualDateTime starts null, so a new entry carries no time until one is assigned.
            this.ActualDateTime = null;
            

            IsNew = true;
            MarkClean();
            EndInitialize();
        }

        #endregion
    }

    public class PDAPingHistoryItemCollection : BaseObjectCollection<PDAPingHistoryItem> { }
}
