using Xamarin.Forms;
using Pelratia.Base.Log;
using Pelratia.Common.Xml.Reader;
using Pelratia.AdvancedServices.Common;
using Pelratia.AdvancedServices.Tracking.Data;

namespace Pelratia.AdvancedServices.Tracking.UI {
	/// <summary>
	/// Holds no state and does nothing beyond construction.
	/// </summary>
	public class TrackingIconManager {
		public TrackingIconManager () {
		}
	}
}
