/*
 * Runs analytics syncing through the shared service machinery. AnalyticsShared supplies the work,
 * which syncs the collected insights. The started service and the job service both return its
 * single lazily created instance, so either entry point uses one shared state. Its Id of 2 becomes
 * the notification ID, which keeps it apart from synchronisation's 1.
 */
using Android.App;

namespace Pelratia.Base.Support.Services
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    [Service(Label = "Analytic Service")]
    public class AnalyticsService : BaseService
    {
        public override PelratiaSharedService Service { get { return AnalyticsShared.Service; } }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    public class AnalyticsShared : PelratiaSharedService
    {
        private static AnalyticsShared service = null;
        /// <summary>
        /// Created on first access and reused afterwards, so both wrappers in this file work on one
        /// object.
        /// </summary>
        public static AnalyticsShared Service { get { if (service == null) { service = new AnalyticsShared(); } return service; } }
        public override int Id { get { return 2; } }

        public AnalyticsShared() : base()
        {
            serviceName = "Pelratia - Analytic Service";
        }

        protected override void OnPerformWork()
        {
            Pelratia.Base.Analytics.Insights.Sync();
            if (isAborted) { return; }
        }
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    [Service(Label = "Analytic Job Service", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class AnalyticsJobService : BaseJobService
    {
        public override PelratiaSharedService Service { get { return AnalyticsShared.Service; } }
    }
}
