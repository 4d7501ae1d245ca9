/*
 * Lets the job scheduler run synchronisation through the job base class, sharing the one
 * SynchronisationShared instance and its state with the started service.
 */
using Android.App;

namespace Pelratia.Base.Support.Services
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    [Service(Label = "Synchronisation Job Service", Permission = "android.permission.BIND_JOB_SERVICE")]
    public class SynchronisationJobService : BaseJobService
    {
        public override PelratiaSharedService Service { get { return SynchronisationShared.Service; } }
    }
}
