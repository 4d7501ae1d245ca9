/*
 * Started synchronisation service that runs SynchronisationShared through the base service and
 * always asks for a status notification.
 */
using Android.App;
using Android.Content;
using Android.Runtime;

namespace Pelratia.Base.Support.Services
{
    [System.Diagnostics.CodeAnalysis.SuppressMessage(" ", " ")]
    [Service(Label = "Synchronisation Service")]
    public class SynchronisationService : BaseService
    {
        public override PelratiaSharedService Service { get { return SynchronisationShared.Service; } }

        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            // Set before the base runs, so that below Android O the running notification is posted
            // too.
            Service.ShowNotifications = true;

            return base.OnStartCommand(intent, flags, startId);
        }
    }
}
