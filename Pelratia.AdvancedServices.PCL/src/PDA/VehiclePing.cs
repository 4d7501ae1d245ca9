/*
 * Carries one status report from a vehicle device: vehicle and user ids, device, model, serial,
 * manufacturer, CPU and OS details, app version, battery level, position, two timestamps and the
 * web server. Each setter writes only when OnPropertyChanging agrees, then validates and raises
 * PropertyChanged. The class registers no business rules of its own. VehiclePingCollection groups
 * the reports.
 */
using System;
using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;

namespace Pelratia.AdvancedServices.PDA {
    public class VehiclePing : CompanyDataObject {

        /// <summary>
        /// Fields are assigned directly, so no change, validation or notification logic runs.
        /// Unlike the other data objects here, it does not call BeginInitialize, set IsNew or call
        /// MarkClean, so those keep their base class defaults.
        /// </summary>
        public VehiclePing() {
            // Most strings start as "" rather than null, so callers can compare or concatenate
            // them without a null check. osVersion and application are not set here and start
            // null.
            this.vehicleId = "";
            this.deviceType = "";
            this.versionNumber = "";
            this.batteryLevel = "";
            // Starts as a default-constructed GeoPoint rather than null.
            this.geoPoint = new GeoPoint();
            // Both timestamps are nullable and start null, so a missing time is null rather than
            // DateTime.MinValue.
            this.actualDateTime = null;
            this.gpsDateTime = null;
            this.webServer = "";
            this.userId = "";
            this.model = "";
            this.serial = "";
            this.manufacturer = "";
            this.cpuType = "";
        }


        /// <summary>
        /// The vehicle id is held as a string, empty by default, not as a numeric key.
        /// </summary>
        private string vehicleId;
        public string VehicleId {
            get { return vehicleId; }
            set {
                if (OnPropertyChanging(vehicleId, value)) {
                    vehicleId = value;
                    OnValidateProperty("VehicleId");
                    OnPropertyChanged("VehicleId");
                }
            }
        }

        private string deviceType;
        public string DeviceType {
            get { return deviceType; }
            set {
                if (OnPropertyChanging(deviceType, value)) {
                    deviceType = value;
                    OnValidateProperty("DeviceType");
                    OnPropertyChanged("DeviceType");
                }
            }
        }

        private DateTime? actualDateTime;
        public DateTime? ActualDateTime {
            get { return actualDateTime; }
            set {
                if (OnPropertyChanging(actualDateTime, value)) {
                    actualDateTime = value;
                    OnValidateProperty("ActualDateTime");
                    OnPropertyChanged("ActualDateTime");
                }
            }
        }

        private string versionNumber;
        public string VersionNumber {
            get { return versionNumber; }
            set {
                if (OnPropertyChanging(versionNumber, value)) {
                    versionNumber = value;
                    OnValidateProperty("VersionNumber");
                    OnPropertyChanged("VersionNumber");
                }
            }
        }

        /// <summary>
        /// Assigning a new point raises change events. Editing a property inside the existing
        /// GeoPoint does not pass through this setter.
        /// </summary>
        private GeoPoint geoPoint;
        public GeoPoint GeoPoint {
            get { return geoPoint; }
            set {
                if (OnPropertyChanging(geoPoint, value)) {
                    geoPoint = value;
                    OnValidateProperty("GeoPoint");
                    OnPropertyChanged("GeoPoint");
                }
            }
        }

        /// <summary>
        /// The battery level is stored as text, so any numeric comparison needs a parse first.
        /// </summary>
        private string batteryLevel;
        public string BatteryLevel {
            get { return batteryLevel; }
            set {
                if (OnPropertyChanging(batteryLevel, value)) {
                    batteryLevel = value;
                    OnValidateProperty("BatteryLevel");
                    OnPropertyChanged("BatteryLevel");
                }
            }
        }

        private DateTime? gpsDateTime;
        public DateTime? GpsDateTime {
            get { return gpsDateTime; }
            set {
                if (OnPropertyChanging(gpsDateTime, value)) {
                    gpsDateTime = value;
                    OnValidateProperty("GpsDateTime");
                    OnPropertyChanged("GpsDateTime");
                }
            }
        }

        /// <summary>
        /// Not set by the constructor, so it reads null on a new ping while most of the other
        /// strings read "".
        /// </summary>
        private string osVersion;
        public string OsVersion {
            get { return osVersion; }
            set {
                if (OnPropertyChanging(osVersion, value)) {
                    osVersion = value;
                    OnValidateProperty("OsVersion");
                    OnPropertyChanged("OsVersion");
                }
            }
        }

        private string webServer;
        public string WebServer {
            get { return webServer; }
            set {
                if (OnPropertyChanging(webServer, value)) {
                    webServer = value;
                    OnValidateProperty("WebServer");
                    OnPropertyChanged("WebServer");
                }
            }
        }

        private string userId;
        public string UserId {
            get { return userId; }
            set {
                if (OnPropertyChanging(userId, value)) {
                    userId = value;
                    OnValidateProperty("UserId");
                    OnPropertyChanged("UserId");
                }
            }
        }

        private string model;
        public string Model {
            get { return model; }
            set {
                if (OnPropertyChanging(model, value)) {
                    model = value;
                    OnValidateProperty("Model");
                    OnPropertyChanged("Model");
                }
            }
        }

        private string serial;
        public string Serial {
            get { return serial; }
            set {
                if (OnPropertyChanging(serial, value)) {
                    serial = value;
                    OnValidateProperty("Serial");
                    OnPropertyChanged("Serial");
                }
            }
        }

        private string manufacturer;
        public string Manufacturer {
            get { return manufacturer; }
            set {
                if (OnPropertyChanging(manufacturer, value)) {
                    manufacturer = value;
                    OnValidateProperty("Manufacturer");
                    OnPropertyChanged("Manufacturer");
                }
            }
        }

        private string cpuType;
        public string CpuType {
            get { return cpuType; }
            set {
                if (OnPropertyChanging(cpuType, value)) {
                    cpuType = value;
                    OnValidateProperty("CpuType");
                    OnPropertyChanged("CpuType");
                }
            }
        }

        /// <summary>
        /// Starts null, like OsVersion. Inside this class the simple name Application refers to
        /// this property, so reaching Core.Application needs a qualified name.
        /// </summary>
        private string application;
        public string Application {
            get { return application; }
            set {
                if (OnPropertyChanging(application, value)) {
                    application = value;
                    OnValidateProperty("Application");
                    OnPropertyChanged("Application");
                }
            }
        }

    }

    public class VehiclePingCollection : BaseObjectCollection<VehiclePing> {
    }
}
