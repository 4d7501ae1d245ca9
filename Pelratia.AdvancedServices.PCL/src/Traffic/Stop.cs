/*
 * Holds one stop as a bindable data object: job, stage and load identifiers, its load sequence and
 * stop number, a rate area, a web identifier, lists of geofences and alerts, two nullable arrival
 * estimates and country and area text. Location, date, time and contact data come from StopBase,
 * whose constructor runs before this one. Every property setter here passes the old and new values
 * to OnPropertyChanging and, only when that returns true, stores the value, validates it under the
 * property name and then raises the change notice. Clone returns a shallow copy.
 */
using System;
using System.Collections.Generic;
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.Spatial;



namespace Pelratia.AdvancedServices.Traffic
{
    public class Stop : StopBase
    {
        /// <summary>
        /// Only the constructor writes these backing fields directly; all other writes shown go
        /// through the setters below.
        /// </summary>
        private long jobId;
        private long stageId;
        private long loadId;
        private int loadSequence;
        private int stopNumber;
        private long rateAreaId;
        private string webGuid;
        private List<StageGeofence> geoFenceCollection;
        private List<StopAlert> stopAlertCollection;
        private DateTime? eTA;
        private DateTime? firstETA;
        private string countryCode;
        private string countryName;
        private string areaCode;
        private string areaDescription;

        /// <summary>
        /// Validation runs after the field is assigned, so the rule for JobId sees the new value;
        /// when OnPropertyChanging returns false nothing is stored, validated or announced.
        /// </summary>
        public long JobId 
        {
            get { return jobId; }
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
        public long StageId
        {
            get { return stageId; }
            set
            {
                if (OnPropertyChanging(stageId, value))
                {
                    stageId = value;
                    OnValidateProperty("StageId");
                    OnPropertyChanged("StageId");
                }
            }
        }
        public long LoadId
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
        public int LoadSequence
        {
	        get
            { 
                return loadSequence;
            }
	        set
            { 
                if (OnPropertyChanging(loadSequence, value))
                {
                    loadSequence = value;
                    OnValidateProperty("LoadSequence");
                    OnPropertyChanged("LoadSequence");
                }				
            }
        }
        public int StopNumber
        {
            get { return stopNumber; }
            set
            {
                if (OnPropertyChanging(stopNumber, value))
                {
                    stopNumber = value;
                    OnValidateProperty("StopNumber");
                    OnPropertyChanged("StopNumber");
                }
            }
        }
        public long RateAreaId
        {
            get { return rateAreaId; }
            set
            {
                if (OnPropertyChanging(rateAreaId, value))
                {
                    rateAreaId = value;
                    OnValidateProperty("RateAreaId");
                    OnPropertyChanged("RateAreaId");
                }
            }
        }
        public string WebGuid
        {
            get { return webGuid; }
            set
            {
                if (OnPropertyChanging(webGuid, value))
                {
                    webGuid = value;
                    OnValidateProperty("WebGuid");
                    OnPropertyChanged("WebGuid");
                }
            }
        }
        /// <summary>
        /// This setter validates and notifies under the name "GeoFenceCollection",
        /// so bindings to the property name get a change notice. Adding or removing items in the
        /// list raises nothing, because only replacing the list goes through here.
        /// </summary>
        public List<StageGeofence> GeoFenceCollection
        {
            get { return geoFenceCollection; }
            set
            {
                if (OnPropertyChanging(geoFenceCollection, value))
                {
                    geoFenceCollection = value;
                    OnValidateProperty("GeoFenceCollection");
                    OnPropertyChanged("GeoFenceCollection");
                }
            }
        }
        /// <summary>
        /// As with GeoFenceCollection, only replacing the whole list raises a notice. The property
        /// shares its name with the StopAlertCollection class, but its type is a plain
        /// List&lt;StopAlert&gt;.
        /// </summary>
        public List<StopAlert> StopAlertCollection
        {
            get { return stopAlertCollection; }
            set
            {
                if (OnPropertyChanging(stopAlertCollection, value))
                {
                    stopAlertCollection = value;
                    OnValidateProperty("StopAlertCollection");
                    OnPropertyChanged("StopAlertCollection");
                }
            }
        }
        /// <summary>
        /// Null means no estimate is held; ETA and FirstETA both start null because the constructor
        /// leaves them unset.
        /// </summary>
        public DateTime? ETA
        {
            get { return eTA; }
            set
            {
                if (OnPropertyChanging(eTA, value))
                {
                    eTA = value;
                    OnValidateProperty("ETA");
                    OnPropertyChanged("ETA");
                }
            }
        }
        public DateTime? FirstETA
        {
            get { return firstETA; }
            set
            {
                if (OnPropertyChanging(firstETA, value))
                {
                    firstETA = value;
                    OnValidateProperty("FirstETA");
                    OnPropertyChanged("FirstETA");
                }
            }
        }
        /// <summary>
        /// CountryCode, CountryName, AreaCode and AreaDescription start as empty strings from the
        /// constructor, so a new stop reads "" rather than null for them.
        /// </summary>
        public string CountryCode
        {
            get { return countryCode; }
            set
            {
                if (OnPropertyChanging(countryCode, value))
                {
                    countryCode = value;
                    OnValidateProperty("CountryCode");
                    OnPropertyChanged("CountryCode");
                }
            } 
        }
        public string CountryName
        {
            get { return countryName; }
            set
            {
                if (OnPropertyChanging(countryName, value))
                {
                    countryName = value;
                    OnValidateProperty("CountryName");
                    OnPropertyChanged("CountryName");
                }
            }
        }
        public string AreaCode
        {
            get { return areaCode; }
            set
            {
                if (OnPropertyChanging(areaCode, value))
                {
                    areaCode = value;
                    OnValidateProperty("AreaCode");
                    OnPropertyChanged("AreaCode");
                }
            }
        }
        public string AreaDescription
        {
            get { return areaDescription; }
            set
            {
                if (OnPropertyChanging(areaDescription, value))
                {
                    areaDescription = value;
                    OnValidateProperty("AreaDescription");
                    OnPropertyChanged("AreaDescription");
                }
            }
        }



        /// <summary>
        /// The fields are written directly, so no change notice or validation runs while the object
        /// is built. Each new stop gets its own WebGuid from PelratiaGuid.Generate and its own
        /// empty lists, so callers can add geofences or alerts without a null check.
        /// </summary>
        public Stop()
        {
            webGuid = Pelratia.Base.PelratiaGuid.Generate();

            geoFenceCollection = new List<StageGeofence>();
            stopAlertCollection = new List<StopAlert>();

            countryCode = "";
            countryName = "";

            areaCode = "";
            areaDescription = "";
        }

        /// <summary>
        /// MemberwiseClone copies every field, including those of StopBase, without running a
        /// constructor. The copy keeps the same WebGuid and refers to the very same geofence and
        /// alert List instances, so adding an alert through one stop shows up in the other.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
