/*
 * Holds one delivery record (consignment, POD name, date, time, PIN, signature, device, driver,
 * vehicle, position and processing state) as a change-tracked object derived from
 * CompanyDataObject. The constructor writes every field directly with empty or zero defaults
 * inside a BeginInitialize/EndInitialize pair, flags the object as new and calls MarkClean. After
 * that, every public setter runs the same sequence: OnPropertyChanging, then assignment,
 * OnValidateProperty and OnPropertyChanged. SetLorvarixCoordinatesWithGeopoint is the only method
 * that derives values. It turns a GeoPoint's decimal degrees into hemisphere letters plus degree,
 * minute and second strings, which it stores in the position properties.
 */
using System;
using Pelratia.Base.Spatial;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;

namespace Pelratia.AdvancedServices.Torvelin
{
    public class DeliveryData : CompanyDataObject
    {
        #region Constructors + Destructors
        /// <summary>
        /// The fields are assigned directly, not through the properties, so no change, validation
        /// or notification hooks run for the defaults. IsNew and MarkClean come after every
        /// assignment and before EndInitialize, so all defaults are already in place when the
        /// object is marked.
        /// </summary>
        public DeliveryData() : base()
        {
            this.BeginInitialize();
            
            this.uid = 0;
            this.torvelinId = "";
            this.consignmentNumber = "";
            this.podName = "";
            this.podDate = "";
            this.podTime = "";
            this.pinEntered = "";
            this.signature = "";
            this.deviceId = "";
            this.driverId = "";
            this.vehicleId = "";
            // Position strings start empty and stay empty until SetLorvarixCoordinatesWithGeopoint
            // is given a point with a value.
            this.longitude = "";
            this.longitudeHemisphere = "";
            this.latitude = "";
            this.latitudeHemisphere = "";
            this.stageId = "";
            this.refId = "";
            this.processed = 0;
            // The processed date starts at the local time of construction, not at
            // DateTime.MinValue, while the processed counter starts at 0.
            this.processedDate = DateTime.Now;

            this.IsNew = true;
            this.MarkClean();

            this.EndInitialize();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Converts the point's latitude and longitude into degrees, minutes and whole seconds. A
        /// null point, or one whose HasValue is false, returns at once and leaves any earlier
        /// position untouched. The hemisphere letters are written to the fields directly, while
        /// Latitude and Longitude go through their setters, so only those two raise change
        /// notifications.
        /// </summary>
        public void SetLorvarixCoordinatesWithGeopoint(GeoPoint geopoint)
        {
            try
            {
                if (geopoint == null || !geopoint.HasValue) { return; }

                //Latitude
                this.latitudeHemisphere = (geopoint.Lat >= 0) ? "N" : "S";
                // Zero counts as north. The sign is dropped here so the arithmetic below works on
                // the magnitude only.
                var intermediate = Math.Abs(geopoint.Lat);
                // Subtracting the whole degrees leaves the fraction, and multiplying that by 60
                // gives minutes. The division by 1 leaves the value unchanged.
                var intermediate2 = (intermediate - Math.Truncate(intermediate) / 1) * 60;
                // The same step applied to the minutes gives seconds; for example, 51.5 gives 30
                // minutes and 0 seconds.
                var intermediate3 = (intermediate2 - Math.Truncate(intermediate2) / 1) * 60;
                // The string is whole degrees padded to two digits, whole minutes padded to two, a
                // dot, then whole seconds padded to two, so 51.5 becomes "5130.00" with hemisphere
                // N. Each part is truncated, never rounded, and PadLeft only widens, so a longer
                // number keeps all its digits.
                this.Latitude = Math.Truncate(intermediate).ToString().PadLeft(2, '0') + Math.Truncate(intermediate2).ToString().PadLeft(2, '0') + "." + Math.Truncate(intermediate3).ToString().PadLeft(2, '0');

                //Longitude
                this.longitudeHemisphere = (geopoint.Long >= 0) ? "E" : "W";
                // This is the same conversion as for latitude, and zero counts as east here.
                intermediate = Math.Abs(geopoint.Long);
                intermediate2 = (intermediate - Math.Truncate(intermediate) / 1) * 60;
                intermediate3 = (intermediate2 - Math.Truncate(intermediate2) / 1) * 60;
                // Degrees are padded to three digits, matching longitude's range up to 180. For
                // example, -2.25 gives hemisphere W and "00215.00": 2 degrees, 15 minutes, 0
                // seconds.
                this.Longitude = Math.Truncate(intermediate).ToString().PadLeft(3, '0') + Math.Truncate(intermediate2).ToString().PadLeft(2, '0') + "." + Math.Truncate(intermediate3).ToString().PadLeft(2, '0');
            }
            catch (Exception ex)
            {
                // Any exception is logged and swallowed, so the caller gets no signal. Values
                // assigned before the failure, such as a latitude already written, stay set.
                Pelratia.AdvancedServices.Core.Application.WriteLog(ex);
            }
        }
        #endregion

        #region Private Members
        private long uid;
        private string torvelinId;
        private string consignmentNumber;
        private string podName;
        private string podDate;
        private string podTime;
        private string pinEntered;
        private string signature;
        private string deviceId;
        private string driverId;
        private string vehicleId;
        private string latitude;
        private string latitudeHemisphere;
        private string longitude;
        private string longitudeHemisphere;
        private string stageId;
        private string refId;
        private int processed;
        private DateTime processedDate;
        #endregion

        #region Public Members
        /// <summary>
        /// Every setter in this class follows this pattern. OnPropertyChanging receives the old and
        /// new values, and only when it returns true is the field assigned, then validated and
        /// announced under the property's own name. The getters are plain reads of the field.
        /// </summary>
        public long UID
        {
            get { return this.uid; }
            set
            {
                if (this.OnPropertyChanging(this.uid, value))
                {
                    this.uid = value;
                    this.OnValidateProperty("UID");
                    this.OnPropertyChanged("UID");
                }
            }
        }
        public string TorvelinId
        {
            get { return this.torvelinId; }
            set
            {
                if (this.OnPropertyChanging(this.torvelinId, value))
                {
                    this.torvelinId = value;
                    this.OnValidateProperty("TorvelinId");
                    this.OnPropertyChanged("TorvelinId");
                }
            }
        }
        public string ConsignmentNumber
        {
            get { return this.consignmentNumber; }
            set
            {
                if (this.OnPropertyChanging(this.consignmentNumber, value))
                {
                    this.consignmentNumber = value;
                    this.OnValidateProperty("ConsignmentNumber");
                    this.OnPropertyChanged("ConsignmentNumber");
                }
            }
        }
        public string PodName
        {
            get { return this.podName; }
            set
            {
                if (this.OnPropertyChanging(this.podName, value))
                {
                    this.podName = value;
                    this.OnValidateProperty("PodName");
                    this.OnPropertyChanged("PodName");
                }
            }
        }
        public string PodDate
        {
            get { return this.podDate; }
            set
            {
                if (this.OnPropertyChanging(this.podDate, value))
                {
                    this.podDate = value;
                    this.OnValidateProperty("PodDate");
                    this.OnPropertyChanged("PodDate");
                }
            }
        }
        public string PodTime
        {
            get { return this.podTime; }
            set
            {
                if (this.OnPropertyChanging(this.podTime, value))
                {
                    this.podTime = value;
                    this.OnValidateProperty("PodTime");
                    this.OnPropertyChanged("PodTime");
                }
            }
        }
        public string PinEntered
        {
            get { return this.pinEntered; }
            set
            {
                if (this.OnPropertyChanging(this.pinEntered, value))
                {
                    this.pinEntered = value;
                    this.OnValidateProperty("PinEntered");
                    this.OnPropertyChanged("PinEntered");
                }
            }
        }
        public string Signature
        {
            get { return this.signature; }
            set
            {
                if (this.OnPropertyChanging(this.signature, value))
                {
                    this.signature = value;
                    this.OnValidateProperty("Signature");
                    this.OnPropertyChanged("Signature");
                }
            }
        }
        public string DeviceId
        {
            get { return this.deviceId; }
            set
            {
                if (this.OnPropertyChanging(this.deviceId, value))
                {
                    this.deviceId = value;
                    this.OnValidateProperty("DeviceId");
                    this.OnPropertyChanged("DeviceId");
                }
            }
        }
        public string DriverId
        {
            get { return this.driverId; }
            set
            {
                if (this.OnPropertyChanging(this.driverId, value))
                {
                    this.driverId = value;
                    this.OnValidateProperty("DriverId");
                    this.OnPropertyChanged("DriverId");
                }
            }
        }
        public string VehicleId
        {
            get { return this.vehicleId; }
            set
            {
                if (this.OnPropertyChanging(this.vehicleId, value))
                {
                    this.vehicleId = value;
                    this.OnValidateProperty("VehicleId");
                    this.OnPropertyChanged("VehicleId");
                }
            }
        }
        /// <summary>
        /// SetLorvarixCoordinatesWithGeopoint fills this with a degrees-minutes-seconds string, but
        /// this setter does no formatting of its own.
        /// </summary>
        public string Latitude
        {
            get { return this.latitude; }
            set
            {
                if (this.OnPropertyChanging(this.latitude, value))
                {
                    this.latitude = value;
                    this.OnValidateProperty("Latitude");
                    this.OnPropertyChanged("Latitude");
                }
            }
        }
        /// <summary>
        /// Holds "N" or "S" after SetLorvarixCoordinatesWithGeopoint, which assigns the field
        /// directly, so that path raises no notification for this property.
        /// </summary>
        public string LatitudeHemisphere
        {
            get { return this.latitudeHemisphere; }
            set
            {
                if (this.OnPropertyChanging(this.latitudeHemisphere, value))
                {
                    this.latitudeHemisphere = value;
                    this.OnValidateProperty("LatitudeHemisphere");
                    this.OnPropertyChanged("LatitudeHemisphere");
                }
            }
        }
        public string Longitude
        {
            get { return this.longitude; }
            set
            {
                if (this.OnPropertyChanging(this.longitude, value))
                {
                    this.longitude = value;
                    this.OnValidateProperty("Longitude");
                    this.OnPropertyChanged("Longitude");
                }
            }
        }
        /// <summary>
        /// Holds "E" or "W" after SetLorvarixCoordinatesWithGeopoint, which also bypasses this
        /// setter.
        /// </summary>
        public string LongitudeHemisphere
        {
            get { return this.longitudeHemisphere; }
            set
            {
                if (this.OnPropertyChanging(this.longitudeHemisphere, value))
                {
                    this.longitudeHemisphere = value;
                    this.OnValidateProperty("LongitudeHemisphere");
                    this.OnPropertyChanged("LongitudeHemisphere");
                }
            }
        }
        public string StageId
        {
            get { return this.stageId; }
            set
            {
                // The current value is passed through the StageId getter, which returns the same
                // field, so the outcome matches the other setters.
                if (this.OnPropertyChanging(StageId, value))
                {
                    this.stageId = value;
                    this.OnValidateProperty("StageId");
                    this.OnPropertyChanged("StageId");
                }
            }
        }
        public string RefId
        {
            get { return this.refId; }
            set
            {
                if (this.OnPropertyChanging(this.refId, value))
                {
                    this.refId = value;
                    this.OnValidateProperty("RefId");
                    this.OnPropertyChanged("RefId");
                }
            }
        }
        public int Processed
        {
            get { return this.processed; }
            set
            {
                if (this.OnPropertyChanging(this.processed, value))
                {
                    this.processed = value;
                    this.OnValidateProperty("Processed");
                    this.OnPropertyChanged("Processed");
                }
            }
        }
        public DateTime ProcessedDate
        {
            get { return this.processedDate; }
            set
            {
                if (this.OnPropertyChanging(this.processedDate, value))
                {
                    this.processedDate = value;
                    this.OnValidateProperty("ProcessedDate");
                    this.OnPropertyChanged("ProcessedDate");
                }
            }
        }
        #endregion
    }
}
