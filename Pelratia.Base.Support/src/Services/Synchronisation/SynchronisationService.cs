/*
 * Started Android service that runs the synchronisation singleton through BaseService and turns
 * its notifications on.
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
    [Service(Label = "Synchronisation Service")]
    public class SynchronisationService : BaseService
    {
        public override PelratiaSharedService Service
        {
            get
            {
                return SynchronisationShared.Service;
            }
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            // Notifications are enabled only on this started-service path, and the flag is set
            // before the base start handling runs, so the first run can already post
            // notifications.
            Service.ShowNotifications = true;
            return base.OnStartCommand(intent, flags, startId);
        }
    }
}
