/*
 * Holds settings made of a user name and password, a last processed timestamp, a last processed
 * status id and an alternative lookup field. Each value changes through change-checked setters
 * that validate and notify. A new instance starts with empty strings, a zero id and the
 * construction time as its timestamp.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System;

namespace Pelratia.AdvancedServices.Torvelin
{
    public class WebServiceConfig : CompanyDataObject
    {
        /// <summary>
        /// Setters assign, validate and notify only when OnPropertyChanging returns true for the
        /// old and new values.
        /// </summary>
        private string torvelinUserName;
        public string TorvelinUserName
        {
            get { return torvelinUserName; }
            set
            {
                if (OnPropertyChanging(torvelinUserName, value))
                {
                    torvelinUserName = value;
                    OnValidateProperty("PLUserName");
                    OnPropertyChanged("PLUserName");
                }
            }
        }

        private string torvelinPassword;
        public string TorvelinPassword
        {
            get { return torvelinPassword; }
            set
            {
                if (OnPropertyChanging(torvelinPassword, value))
                {
                    torvelinPassword = value;
                    OnValidateProperty("PLPassword");
                    OnPropertyChanged("PLPassword");
                }
            }
        }

        /// <summary>
        /// Defaults to the local clock at construction rather than DateTime.MinValue, so a new
        /// instance starts from the moment it was created.
        /// </summary>
        private DateTime lastTimeStampProcessed;
        public DateTime LastTimeStampProcessed
        {
            get { return lastTimeStampProcessed; }
            set
            {
                if (OnPropertyChanging(lastTimeStampProcessed, value))
                {
                    lastTimeStampProcessed = value;
                    OnValidateProperty("LastTimeStampProcessed");
                    OnPropertyChanged("LastTimeStampProcessed");
                }
            }
        }

        private long lastPeractoStatusId;
        public long LastPeractoStatusId
        {
            get { return lastPeractoStatusId; }
            set
            {
                if (OnPropertyChanging(lastPeractoStatusId, value))
                {
                    lastPeractoStatusId = value;
                    OnValidateProperty("LastPeractoStatusID");
                    OnPropertyChanged("LastPeractoStatusID");
                }
            }
        }

        private string alternativeLookupField;
        public string AlternativeLookupField
        {
            get { return alternativeLookupField; }
            set
            {
                if (OnPropertyChanging(alternativeLookupField, value))
                {
                    alternativeLookupField = value;
                    OnValidateProperty("AlternativeLookupField");
                    OnPropertyChanged("AlternativeLookupField");
                }
            }
        }

        /// <summary>
        /// Defaults go straight into the fields inside the initialize bracket, so no setter runs.
        /// MarkClean after them leaves the new instance with no pending changes.
        /// </summary>
        public WebServiceConfig()
            : base()
        {
            BeginInitialize();

            torvelinUserName = "";
            torvelinPassword = "";
            lastTimeStampProcessed = DateTime.Now;
            lastPeractoStatusId = 0;
            alternativeLookupField = "";

            IsNew = true;
            MarkClean();
            EndInitialize();
        }
    }
}
