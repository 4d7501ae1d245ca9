/*
 * Started Android service that hands the analytics singleton to BaseService as the work it runs.
 */
using Android.Content;
using Android.OS;
using Android.App;
using Android.Support.V4.App;
using Android.Util;
using Pelratia.AdvancedServices.PDA;
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.Analytics;
using Pelratia.Base.DataAccess;
using static Android.Manifest;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.DataClient;
using Pelratia.Base.Support.Services.Base;

namespace Pelratia.Base.Support.Services.Analytics
{
    [Service(Label = "Analytic Service")]
    public class AnalyticsService : BaseService
    {
        public override PelratiaSharedService Service
        {
            get
            {
                // Shares one AnalyticsShared instance with AnalyticsJobService.
                return AnalyticsShared.Service;
            }
        }
    }
}
