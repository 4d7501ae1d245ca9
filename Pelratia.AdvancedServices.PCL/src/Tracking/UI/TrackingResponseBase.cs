/*
 * Declares TrackingResponseBase, a BaseObject subclass that adds nothing beyond a constructor
 * calling the base one.
 */
using Xamarin.Forms;

using Pelratia.Base.ObjectModel;
using Pelratia.Base.Spatial;

using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Jobs;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class TrackingResponseBase : BaseObject
    {
        public TrackingResponseBase()
            : base()
        {
        }
    }
}
