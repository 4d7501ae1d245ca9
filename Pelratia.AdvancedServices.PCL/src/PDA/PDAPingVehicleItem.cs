/*
 * Holds the details reported for one vehicle device: registration, device type, two timestamps,
 * software version, location, battery level, server, user and hardware details. All fourteen
 * properties use the shared setter pattern of OnPropertyChanging, field write, validation and
 * change notification. Inside BeginInitialize/EndInitialize, the constructor sets CompanyId and
 * only some of the defaults, then flags the item new and clean. PDAPingVehicleItemCollection wraps
 * a typed list of them.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.PDA
{
    public class PDAPingVehicleItem : CompanyDataObject
    {
        #region Fields

        private string vehicleReg;
        private string deviceType;
        private DateTime? actualDateTime;
        private string versionNumber;
        /// <summary>
        /// The constructor creates an empty GeoPoint, so GeoPoint is non-null on a new item.
        /// </summary>
        private GeoPoint geoPoint;
        /// <summary>
        /// Battery level is stored as a string, not a number, so any comparison or arithmetic on it
        /// needs parsing by the caller.
        /// </summary>
        private string batteryLevel;
        private DateTime? gpsDateTime;
        private string webServer;
        private string userId;
        private string model;
        private string serial;
        private string manufacturer;
        private string cpuType;
        /// <summary>
        /// The property named Application hides the Core Application type inside this class; see
        /// the constructor.
        /// </summary>
        private string application;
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

        public string VersionNumber
        {
            get { return versionNumber; }
            set { if (OnPropertyChanging(versionNumber, value)) { versionNumber = value; OnValidateProperty("VersionNumber"); OnPropertyChanged("VersionNumber"); } }
        }

        public GeoPoint GeoPoint
        {
            get { return geoPoint; }
            set { if (OnPropertyChanging(geoPoint, value)) { geoPoint = value; OnValidateProperty("GeoPoint"); OnPropertyChanged("GeoPoint"); } }
        }

        public string BatteryLevel
        {
            get { return batteryLevel; }
            set { if (OnPropertyChanging(batteryLevel, value)) { batteryLevel = value; OnValidateProperty("BatteryLevel"); OnPropertyChanged("BatteryLevel"); } }
        }
                
        public DateTime? GpsDateTime
        {
            get { return gpsDateTime; }
            set { if (OnPropertyChanging(gpsDateTime, value)) { gpsDateTime = value; OnValidateProperty("GpsDateTime"); OnPropertyChanged("GpsDateTime"); } }
        }

        public string WebServer
        {
            get { return webServer; }
            set { if (OnPropertyChanging(webServer, value)) { webServer = value; OnValidateProperty("WebServer"); OnPropertyChanged("WebServer"); } }
        }

        public string UserId
        {
            get { return userId; }
            set { if (OnPropertyChanging(userId, value)) { userId = value; OnValidateProperty("UserId"); OnPropertyChanged("UserId"); } }
        }

        public string Model
        {
              get { return model; }
              set { if (OnPropertyChanging(model, value)) { model = value; OnValidateProperty("Model"); OnPropertyChanged("Model"); } }
        }

        public string Serial
        {
              get { return serial; }
              set { if (OnPropertyChanging(serial, value)) { serial = value; OnValidateProperty("Serial"); OnPropertyChanged("Serial"); } }
        }

        public string Manufacturer
        {
              get { return manufacturer; }
              set { if (OnPropertyChanging(manufacturer, value)) { manufacturer = value; OnValidateProperty("Manufacturer"); OnPropertyChanged("Manufacturer"); } }
        }

        public string CpuType
        {
              get { return cpuType; }
              set { if (OnPropertyChanging(cpuType, value)) { cpuType = value; OnValidateProperty("CpuType"); OnPropertyChanged("CpuType"); } }
        }

        public string Application
        {
              get { return application; }
              set { if (OnPropertyChanging(application, value)) { application = value; OnValidateProperty("Application"); OnPropertyChanged("Application"); } }
        }


        #endregion

        #region Constructors

        public PDAPingVehicleItem()
        {
            BeginInitialize();

            // Fully qualified because inside this class the simple name Application binds to the
            // string property, which has no CompanyId member.
            CompanyId = AdvancedServices.Core.Application.CompanyId;
            this.VehicleReg = "";
            this.DeviceType = "";
            this.ActualDateTime = null;
            this.VersionNumber = "";
            // batteryLevel and geoPoint are written straight to their fields, skipping validation
            // and notification. The four lines above go through the setters instead.
            this.batteryLevel = "";
            // GpsDateTime and the seven strings from WebServer to Application are not assigned
            // here, so they start null rather than empty.
            this.geoPoint = new GeoPoint();

            IsNew = true;
            MarkClean();
            EndInitialize();
        }

        #endregion
    }

    public class PDAPingVehicleItemCollection : BaseObjectCollection<PDAPingVehicleItem> { }
}
