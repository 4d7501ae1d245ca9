/*
 * Declares TrackingResponseManager with only an empty public constructor; it has no state or
 * behaviour.
 */
using Xamarin.Forms;

using Pelratia.Base.Spatial;
using Pelratia.Base.ObjectModel;

using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Settings;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class TrackingResponseManager
    {
        public TrackingResponseManager()
        {
        }
    }
}
