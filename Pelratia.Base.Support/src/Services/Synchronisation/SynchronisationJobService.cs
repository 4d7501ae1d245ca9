/*
 * Android job service, bound only through the BIND_JOB_SERVICE permission, that hands the
 * synchronisation singleton to BaseJobService as the work it runs.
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

namespace Pelratia.Base.Support.Services.Synchronisation
{
    [Service(Label = "Synchronisation Job Service", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class SynchronisationJobService : BaseJobService
    {
        public override PelratiaSharedService Service
        {
            get
            {
                // Returns the same instance that SynchronisationService uses, so both entry points
                // share its timer, flags and result state.
                return SynchronisationShared.Service;
            }
        }
    }
}
