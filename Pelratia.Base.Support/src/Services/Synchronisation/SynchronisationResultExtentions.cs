/*
 * Chooses the notification icon for a synchronisation result from its state.
 */
using Pelratia.AdvancedServices.Synchronisation;
using Pelratia.Base.Support;

namespace Pelratia.Base.Support.Services.Synchronisation
{
    public static class SynchronisationResultExtentions
    {
        public static int GenerateIconId(this SynchronisationResult result)
        {
            int iconId = Resource.Drawable.service_error;

            // Failed, NoInternet and Unauthenticated map to the error icon, and InProgress maps to
            // the busy icon. Every other state, including Cancelled and any unlisted state such as
            // Stopped, falls through to the success icon.
            switch (result.State)
            {
                case ResultType.Failed:
                case ResultType.NoInternet:
                case ResultType.Unauthenticated:
                    iconId = Resource.Drawable.service_error;
                    break;
                case ResultType.InProgress:
                    iconId = Resource.Drawable.service_busy;
                    break;
                case ResultType.Cancelled:
                case ResultType.Nothing:
                case ResultType.Success:
                default:
                    iconId = Resource.Drawable.service_success;
                    break;
            }

            return iconId;
        }
    }
}
