/*
 * Holds three string values (SessionId, Back, Settings) as a DataObject. Each setter hands the old
 * and new value to OnPropertyChanging, and only when that returns true does it store the value,
 * run validation and raise the change by property name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
    public class UrlParameters : DataObject
    {
        private string sessionId;
        private string back;
        private string settings;
        public string SessionId
        {
            get
            {
                return sessionId;
            }
            set
            {
                // When this returns false, the field keeps its old value and neither validation
                // nor notification runs.
                if (OnPropertyChanging(sessionId, value))
                {
                    sessionId = value;
                    OnValidateProperty(nameof(SessionId));
                    OnPropertyChanged(nameof(SessionId));
                }
            }
        }
        public string Back
        {
            get
            {
                return back;
            }
            set
            {
                if (OnPropertyChanging(back, value))
                {
                    back = value;
                    OnValidateProperty(nameof(Back));
                    OnPropertyChanged(nameof(Back));
                }
            }
        }
        public string Settings
        {
            get
            {
                return settings;
            }
            set
            {
                if (OnPropertyChanging(settings, value))
                {
                    settings = value;
                    OnValidateProperty(nameof(Settings));
                    OnPropertyChanged(nameof(Settings));
                }
            }
        }
        public UrlParameters()
        {
            // Fields start as empty strings rather than null, and they are written directly, so no
            // change hooks fire during construction.
            sessionId = "";
            back = "";
            settings = "";
        }
    }
}
