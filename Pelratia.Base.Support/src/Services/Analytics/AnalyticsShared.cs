/*
 * Background service that syncs analytics data through Insights.Sync on the thread pool. It relies
 * on the base class for timing, locking and notifications. Authentication and the web-server check
 * are overridden to pass, so a run goes straight from the network check to the sync.
 */
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.AdvancedServices.PDA;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.Analytics;
using Pelratia.Base.DataAccess;
using Resource = Pelratia.Base.Support.Resource;
using System.Threading.Tasks;
using Android.Graphics;
using Pelratia.Base.Support.Services.Base;

namespace Pelratia.Base.Support.Services.Analytics
{
    public class AnalyticsShared : PelratiaSharedService
    {
        private static AnalyticsShared service;
        public static AnalyticsShared Service
        {
            get
            {
                if (service == null)
                {
                    service = new AnalyticsShared();
                }

                return service;
            }
        }

        public override int Id
        {
            // This value is the notification id, and it differs from the synchronisation service's
            // 1, so each service shows its own notification.
            get { return 2; }
        }

        public AnalyticsShared()
        {
            // Assigning the static field here means any direct construction replaces the instance
            // that Service hands out.
            service = this;
            serviceName = "Pelratia - Analytic Service";
        }

        protected override Task OnPerformWork()
        {
            // The sync runs on a thread pool thread, and PerformWork awaits this task while it
            // still holds the shared work semaphore.
            return Task.Run(() =>
            {
                Insights.Sync();
            });
        }

        public override bool OnAuthenticate()
        {
            return true;
        }

        public override bool OnSetWebServer()
        {
            return true;
        }
    }
}
