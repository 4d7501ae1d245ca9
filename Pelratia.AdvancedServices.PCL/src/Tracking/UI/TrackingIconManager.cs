/*
 * Declares a class whose only member is an empty parameterless constructor.
 */
using Xamarin.Forms;

namespace Pelratia.AdvancedServices.Tracking.UI {
	public class TrackingIconManager {
		public TrackingIconManager () {
		}
	}
}
