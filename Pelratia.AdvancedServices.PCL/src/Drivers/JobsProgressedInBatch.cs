/*
 * Groups a status string, its code and extra text, two lists of GUID strings for stages and jobs,
 * and a name/value collection of additional data. Each setter assigns only when OnPropertyChanging
 * returns true, then calls OnValidateProperty and then OnPropertyChanged with the property name.
 */
using Pelratia.AdvancedServices.Core.ObjectModel;
using Pelratia.Base.ObjectModel;
using System.Collections.Generic;

namespace Pelratia.AdvancedServices.Drivers
{
    public class JobsProgressedInBatch : CompanyDataObject
    {
        private string status;
        private string statusCode;
        private string statusExtra;
        /// <summary>
        /// No constructor creates these lists or the collection, so all three stay null until
        /// assigned. Code that reads them has to allow for null.
        /// </summary>
        private List<string> stageGuidList;
        private List<string> jobGuidList;
        private NameValueItemCollection additionalData;

        public string Status
        {
            get { return status; }
            set
            {
                if (OnPropertyChanging(status, value))
                {
                    status = value;
                    OnValidateProperty("Status");
                    OnPropertyChanged("Status");
                }
            }
        }

        public string StatusCode
        {
            get { return statusCode; }
            set
            {
                if (OnPropertyChanging(statusCode, value))
                {
                    statusCode = value;
                    OnValidateProperty("StatusCode");
                    OnPropertyChanged("StatusCode");
                }
            }
        }

        public string StatusExtra
        {
            get { return statusExtra; }
            set
            {
                if (OnPropertyChanging(statusExtra, value))
                {
                    statusExtra = value;
                    OnValidateProperty("StatusExtra");
                    OnPropertyChanged("StatusExtra");
                }
            }
        }

        public List<string> StageGuidList
        {
            get { return stageGuidList; }
            set
            {
                // Only replacing the whole list goes through this setter. Adding or removing items
                // on the list returned by the getter changes it in place, with no change,
                // validation or notification call.
                if (OnPropertyChanging(stageGuidList, value))
                {
                    stageGuidList = value;
                    OnValidateProperty("StageGuidList");
                    OnPropertyChanged("StageGuidList");
                }
            }
        }

        public List<string> JobGuidList
        {
            get { return jobGuidList; }
            set
            {
                if (OnPropertyChanging(jobGuidList, value))
                {
                    jobGuidList = value;
                    OnValidateProperty("JobGuidList");
                    OnPropertyChanged("JobGuidList");
                }
            }
        }

        public NameValueItemCollection AdditionalData
        {
            get { return additionalData; }
            set
            {
                // The collection is stored by reference. Later edits made through the caller's
                // instance show up here as well, and they too raise no change notification.
                if (OnPropertyChanging(additionalData, value))
                {
                    additionalData = value;
                    OnValidateProperty("AdditionalData");
                    OnPropertyChanged("AdditionalData");
                }
            }
        }
    }
}
