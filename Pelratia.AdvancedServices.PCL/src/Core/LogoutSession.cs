/*
 * Holds a session that is to be closed: its identifier, the device it runs on and when it ends.
 * Every setter runs the same sequence through methods inherited from CompanyDataObject:
 * OnPropertyChanging gates the write, then the field is stored, validated by name and the change
 * is announced.
 */
using System;
using System.Xml.Serialization;

using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Core
{
    /// <summary>
    /// Object of session that we want to close
    /// </summary>
    public class LogoutSession : CompanyDataObject
    {
        #region Properties
        private string sessionId;
        /// <summary>
        /// Id of session that we want to close
        /// </summary>
        public string SessionID
        {
            get
            {
                return sessionId;
            }
            set
            {
                // The field is written only when OnPropertyChanging returns true; otherwise the
                // old value stays and no validation or notification runs.
                if (OnPropertyChanging(sessionId, value))
                {
                    sessionId = value;
                    // Validation runs after the field holds the new value and before
                    // PropertyChanged is raised; the string must match the property name.
                    OnValidateProperty("SessionID");
                    OnPropertyChanged("SessionID");
                }
            }
        }

        private DeviceInformation deviceInformation;
        /// <summary>
        /// Device information of the session
        /// </summary>
        public DeviceInformation DeviceInformation
        {
            get
            {
                return deviceInformation;
            }
            set
            {
                if (OnPropertyChanging(deviceInformation, value))
                {
                    deviceInformation = value;
                    OnValidateProperty("DeviceInformation");
                    OnPropertyChanged("DeviceInformation");
                }
            }
        }

        /// <summary>
        /// A DateTime field is a value type, so it holds DateTime.MinValue until a value is set.
        /// </summary>
        private DateTime logoutDateTime;
        /// <summary>
        /// DateTime when will session be closed
        /// </summary>
        public DateTime LogoutDateTime
        {
            get
            {
                return logoutDateTime;
            }
            set
            {
                if (OnPropertyChanging(logoutDateTime, value))
                {
                    logoutDateTime = value;
                    OnValidateProperty("LogoutDateTime");
                    OnPropertyChanged("LogoutDateTime");
                }
            }
        }
        #endregion
    }
}
