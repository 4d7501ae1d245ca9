/*
 * Data object holding per-user request counters for a named service method: a daily limit, today's
 * count and the time of the last request. Only ServiceName goes through the change, validate and
 * notify sequence; the other properties are plain assignments. No code here compares RequestsToday
 * with MaxRequestsPerDay.
 */
using System;
using Pelratia.AdvancedServices.Core.ObjectModel;

namespace Pelratia.AdvancedServices.Settings
{
	public class ThirdPartyServiceRequests : CompanyDataObject
    {
        private string userName;
        private long maxRequestsPerDay;
        private DateTime? lastRequest;
        private long requestsToday;
        private string serviceMethod;
        private string serviceName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        public long MaxRequestsPerDay
        {
            get { return maxRequestsPerDay; }
            set { maxRequestsPerDay = value; }
        }

        public DateTime? LastRequest
        {
            get { return lastRequest; }
            set { lastRequest = value; }
        }

        public long RequestsToday
        {
            get { return requestsToday; }
            set { requestsToday = value; }
        }

        public string ServiceMethod
        {
            get { return serviceMethod; }
            set { serviceMethod = value; }
        }

        public string ServiceName
        {
            get { return serviceName; }
            set
            {
                // The only setter in this class that consults OnPropertyChanging and raises
                // validation and change notification.
                if (OnPropertyChanging(serviceName, value))
                {
                    serviceName = value;
                    OnValidateProperty("ServiceName");
                    OnPropertyChanged("ServiceName");
                }
            }
        }
        
        public ThirdPartyServiceRequests()
        {
            // CompanyId is set through the inherited property. serviceName is left null while the
            // other strings start empty.
            CompanyId = 0;
            userName = "";
            // The daily limit starts at -1 rather than zero.
            maxRequestsPerDay = -1;
            lastRequest = null;
            requestsToday = 0;
            serviceMethod = "";
        }
    }
}
