/*
 * Renders Forms labels so that web addresses in their text become tappable links. The links stay
 * off when a company setting, chosen by the running application identifier, disables them.
 */
namespace Pelratia.Base.Support
{
	using Android.Content;
	using Xamarin.Forms;
	using Xamarin.Forms.Platform.Android;
	using AdvancedServices.DataClient;
	using AdvancedServices.Core;

	public class HtmlLabelRenderer : LabelRenderer
	{
		public HtmlLabelRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);
			// A null new element means the renderer is being detached, so nothing is configured.
			if (e.NewElement == null)
				return;

			// Any failure while reading settings leaves the label without links.
			try
			{
				if (base.Control != null)
				{
					bool disableWebsiteNavigation = false;

					// Each known app reads its own setting, defaulting to false. For example, in
					// the manifest hub a stored true for DisableWebsiteNavigationManifests leaves
					// links plain. Unknown identifiers keep links enabled.
					switch (MasApplication.Current.ApplicationIdentifier)
					{
						case "com.pelratia.advancedservices.behaviourhub":
							disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationBehaviour", false);
							break;
						case "com.pelratia.advancedservices.manifesthub":
							disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationManifests", false);
							break;
						case "com.pelratia.advancedservices.drivertraininghub":
							disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationDriverTraining", false);
							break;
						case "com.pelratia.advancedservices.locationtracker":
							disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationMtSmart", false);
							break;
						case "com.pelratia.advancedservices.subcontractorhub":
							disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationSubcontractors", false);
							break;
						case "com.pelratia.advancedservices.customerserviceshub":
							disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationTrackAndTrace", false);
							break;
						case "com.pelratia.advancedservices.applicationhub":
							disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationTracking", false);
							break;
						case "com.pelratia.advancedservices.inspectionshub":
							disableWebsiteNavigation = ClientDataCache.GetCompanySettingToType<bool>("DisableWebsiteNavigationVehicleChecks", false);
							break;
						default:
							disableWebsiteNavigation = false;
							break;
					}

					if (!disableWebsiteNavigation)
					{
						base.Control.LinksClickable = true;
						// WebUrls makes only web addresses linkable, not phone numbers or email
						// addresses.
						base.Control.AutoLinkMask = Android.Text.Util.MatchOptions.WebUrls;
					}
				}
			}
			catch
			{
			}
		}
	}
}
