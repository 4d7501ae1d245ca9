/*
 * Declares TrackingManager, a class with only an empty public constructor and no fields,
 * properties or methods.
 */
using Xamarin.Forms;

using Pelratia.Base.ObjectModel;
using Pelratia.AdvancedServices;
using Pelratia.AdvancedServices.Jobs;
using Pelratia.AdvancedServices.Core;
using Pelratia.AdvancedServices.Vehicles;

namespace Pelratia.AdvancedServices.Tracking.UI
{
    public class TrackingManager
    {
        public TrackingManager()
        {
        }
    }
}
